/*
 * Builds every device kind over the one session layer handed to Init. Each kind has a bare Create
 * method and one taking a version and serial port name, and the port name comes back in the
 * device's SerialPort property.
 */
using Pridevex.ZWave.Devices;

namespace Pridevex.ZWave
{
    /// <summary>
    /// Factory for the device objects, all joined to one session layer.
    /// </summary>
    public interface IApplicationLayer
    {
        /// <summary>
        /// In the tests, setting it true before CreateController gives that controller a
        /// CommandClassesStore on external storage.
        /// </summary>
        bool UseExternalCommandClassesStorage { get; set; }
        /// <summary>
        /// Sets the session layer that every later device is built on, together with the storage
        /// flag.
        /// </summary>
        void Init(ISessionLayer sessionLayer, bool useExternalCommandClassesStorage);
        IController CreateController();
        IController CreateController(VersionInfo version, string serialPortName);
        IBridgeController CreateBridgeController();
        IBridgeController CreateBridgeController(VersionInfo version, string serialPortName);
        IDevice CreateDevice();
        IDevice CreateDevice(IDeviceInfo deviceInfo);
        IEnhancedSlave CreateEnhancedSlave();
        IEnhancedSlave CreateEnhancedSlave(VersionInfo version, string serialPortName);
        IInstallerController CreateInstallerController();
        IInstallerController CreateInstallerController(VersionInfo version, string serialPortName);
        IRoutingSlave CreateRoutingSlave();
        IRoutingSlave CreateRoutingSlave(VersionInfo version, string serialPortName);
        ISlave CreateSlave();
        ISlave CreateSlave(VersionInfo version, string serialPortName);
        IStaticUpdateController CreateStaticUpdateController();
        IStaticUpdateController CreateStaticUpdateController(VersionInfo version, string serialPortName);
        IZensorNetRoutingSlave CreateZensorNetRoutingSlave();
        IZensorNetRoutingSlave CreateZensorNetRoutingSlave(VersionInfo version, string serialPortName);
        IFlashSettings CreateFlashSettings();
    }
}
