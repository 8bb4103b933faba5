using System;
using Pridevex.ZWave.SerialPortApplication.Devices;
using Pridevex.ZWave.Devices;

namespace Pridevex.ZWave.SerialPortApplication
{
    /// <summary>
    /// Factory for device objects. Each object gets the session layer set by Init, so Init must run
    /// before any Create call or the objects receive null.
    /// </summary>
    public class ApplicationLayer : IApplicationLayer
    {
        private ISessionLayer mSessionLayer;
        /// <summary>
        /// Only controller types take this flag. Slaves and plain devices are built without it.
        /// </summary>
        private bool mUseExternalCommandClassesStorage;

        /// <summary>
        /// Creates an empty Controller object.
        /// </summary>
        public IController CreateController()
        {
            // The flag's value is copied when the controller is built, so changing
            // UseExternalCommandClassesStorage later leaves existing controllers unchanged.
            Controller c = new Controller(mSessionLayer, UseExternalCommandClassesStorage);
            return c;
        }

        /// <summary>
        /// Creates an initialized Controller object.
        /// </summary>
        public IController CreateController(VersionInfo version, string serialPortName)
        {
            // Version and SerialPort are assigned by the initializer after the constructor runs,
            // so the constructor never sees them.
            return new Controller(mSessionLayer, UseExternalCommandClassesStorage) { Version = version, SerialPort = serialPortName };
        }

        /// <summary>
        /// This will initialize the object by setting a reference to the session layer.
        /// </summary>
        /// <param name="sessionLayer">Reference to an instance that implements <see cref="ISessionLayer"/>.</param>
        /// <param name="useExternalCommandClassesStorage">If true: The command class actions must be handled by the application.
        /// False: The command class meta data will be send on normal events by the session layer.</param>
        public void Init(ISessionLayer sessionLayer, bool useExternalCommandClassesStorage)
        {
            // Only affects objects created after this call. Objects created earlier were given the
            // previous session layer.
            mSessionLayer = sessionLayer;
            mUseExternalCommandClassesStorage = useExternalCommandClassesStorage;
        }

        /// <summary>
        /// Creates an empty BridgeController object.
        /// </summary>
        public IBridgeController CreateBridgeController()
        {
            BridgeController c = new BridgeController(mSessionLayer, UseExternalCommandClassesStorage);
            return c;
        }

        /// <summary>
        /// Creates an initialized BridgeController object.
        /// </summary>
        public IBridgeController CreateBridgeController(VersionInfo version, string serialPortName)
        {
            return new BridgeController(mSessionLayer, UseExternalCommandClassesStorage) { Version = version, SerialPort = serialPortName };
        }

        /// <summary>
        /// Creates an empty Device object.
        /// </summary>
        public IDevice CreateDevice()
        {
            Device d;
            // Leds = { ... } adds to the collection Device already holds rather than replacing it.
            // Both CreateDevice overloads add the same three LEDs in the order Pass, Error, Busy.
            d = new Device(mSessionLayer) {
                Leds = {
                    new DeviceLed(mSessionLayer, Pridevex.ZWave.Enums.LedTypes.Pass),
                    new DeviceLed(mSessionLayer, Pridevex.ZWave.Enums.LedTypes.Error),
                    new DeviceLed(mSessionLayer, Pridevex.ZWave.Enums.LedTypes.Busy)
                }
            };
            return d;
        }

        /// <summary>
        /// Creates a Device based on device information.
        /// </summary>
        /// <param name="deviceInfo">An IDeviceInfo object.</param>
        public IDevice CreateDevice(IDeviceInfo deviceInfo)
        {
            Device d;
            // Copies every IDeviceInfo field except Type and CommandQueueOverrided. HomeId and
            // SupportedCommandClasses share their arrays with deviceInfo. A null deviceInfo throws
            // NullReferenceException.
            d = new Device(mSessionLayer) {
                Leds = {
                    new DeviceLed(mSessionLayer, Pridevex.ZWave.Enums.LedTypes.Pass),
                    new DeviceLed(mSessionLayer, Pridevex.ZWave.Enums.LedTypes.Error),
                    new DeviceLed(mSessionLayer, Pridevex.ZWave.Enums.LedTypes.Busy)
                },
                Basic = deviceInfo.Basic, 
                Capability = deviceInfo.Capability, 
                Generic = deviceInfo.Generic, 
                HomeId = deviceInfo.HomeId, 
                Id = deviceInfo.Id, 
                IsSlaveApi = deviceInfo.IsSlaveApi, 
                IsVirtual = deviceInfo.IsVirtual, 
                Reserved = deviceInfo.Reserved, 
                Security = deviceInfo.Security, 
                Specific = deviceInfo.Specific, 
                SupportedCommandClasses = deviceInfo.SupportedCommandClasses
            };
            return d;
        }

        /// <summary>
        /// Creates an EnhancedSlave object.
        /// </summary>
        public IEnhancedSlave CreateEnhancedSlave()
        {
            // Slaves take only the session layer, not the command-class storage flag.
            Pridevex.ZWave.SerialPortApplication.Devices.EnhancedSlave d = new Pridevex.ZWave.SerialPortApplication.Devices.EnhancedSlave(mSessionLayer);
            return d;
        }

        /// <summary>
        /// Creates an initialized EnhancedSlave object.
        /// </summary>
        public IEnhancedSlave CreateEnhancedSlave(VersionInfo version, string serialPortName)
        {
            return new Pridevex.ZWave.SerialPortApplication.Devices.EnhancedSlave(mSessionLayer) { Version = version, SerialPort = serialPortName };
        }

        /// <summary>
        /// Creates an empty InstallerController object.
        /// </summary>
        public IInstallerController CreateInstallerController()
        {
            InstallerController d = new InstallerController(mSessionLayer, UseExternalCommandClassesStorage);
            return d;
        }

        /// <summary>
        /// Creates an initialized InstallerController object.
        /// </summary>
        public IInstallerController CreateInstallerController(VersionInfo version, string serialPortName)
        {
            return new InstallerController(mSessionLayer, UseExternalCommandClassesStorage) { Version = version, SerialPort = serialPortName };
        }

        /// <summary>
        /// Creates an RoutingSlave object.
        /// </summary>
        public IRoutingSlave CreateRoutingSlave()
        {
            Pridevex.ZWave.SerialPortApplication.Devices.RoutingSlave d = new Pridevex.ZWave.SerialPortApplication.Devices.RoutingSlave(mSessionLayer);
            return d;
        }

        /// <summary>
        /// Creates an initialized RoutingSlave object.
        /// </summary>
        public IRoutingSlave CreateRoutingSlave(VersionInfo version, string serialPortName)
        {
            return new Pridevex.ZWave.SerialPortApplication.Devices.RoutingSlave(mSessionLayer) { Version = version, SerialPort = serialPortName };
        }

        /// <summary>
        /// Creates an Slave object.
        /// </summary>
        public ISlave CreateSlave()
        {
            Pridevex.ZWave.SerialPortApplication.Devices.Slave d = new Slave(mSessionLayer);
            return d;
        }

        /// <summary>
        /// Creates an initialized Slave object.
        /// </summary>
        public ISlave CreateSlave(VersionInfo version, string serialPortName)
        {
            return new Slave(mSessionLayer) { Version = version, SerialPort = serialPortName };
        }

        /// <summary>
        /// Creates an empty StaticUpdateController object.
        /// </summary>
        public IStaticUpdateController CreateStaticUpdateController()
        {
            StaticUpdateController d = new StaticUpdateController(mSessionLayer, UseExternalCommandClassesStorage);
            return d;
        }

        /// <summary>
        /// Creates an initialized StaticUpdateController object.
        /// </summary>
        public IStaticUpdateController CreateStaticUpdateController(VersionInfo version, string serialPortName)
        {
            return new StaticUpdateController(mSessionLayer, UseExternalCommandClassesStorage) { Version = version, SerialPort = serialPortName };
        }

        /// <summary>
        /// Creates a ZensorNetRoutingSlave object.
        /// </summary>
        public IZensorNetRoutingSlave CreateZensorNetRoutingSlave()
        {
            ZensorNetRoutingSlave d = new ZensorNetRoutingSlave(mSessionLayer);
            return d;
        }

        /// <summary>
        /// Creates an initialized ZensorNetRoutingSlave object.
        /// </summary>
        public IZensorNetRoutingSlave CreateZensorNetRoutingSlave(VersionInfo version, string serialPortName)
        {
            return new ZensorNetRoutingSlave(mSessionLayer) { Version = version, SerialPort = serialPortName };
        }

        /// <summary>
        /// Creates a FlashSettings object.
        /// </summary>
        public IFlashSettings CreateFlashSettings()
        {
            // FlashSettings is the one product here that is built without the session layer.
            return new Pridevex.ZWave.SerialPortApplication.Devices.FlashSettings();
        }

        /// <summary>
        /// If true: The command class actions must be handled by the application.
        /// If false: The command class meta data will be send on normal events by the session layer.
        /// </summary>
        public bool UseExternalCommandClassesStorage
        {
            get
            {
                return mUseExternalCommandClassesStorage;
            }
            set
            {
                // Affects only controllers created after this set.
                mUseExternalCommandClassesStorage = value;
            }
        }
    }
}
