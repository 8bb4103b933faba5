using Pridevex.ZWave.Enums;

namespace Pridevex.ZWave.Devices
{
    /// <summary>
    /// A Z-Wave device on a serial port.
    /// </summary>
    public interface IDevice : IDeviceInfo
    {
        VersionInfo Version { get; set; }
        string SerialPort { get; set; }
        DeviceLedCollection Leds { get; }
        IDeviceMemory Memory { get; }
        void Open(string portName);
        void Close();
        VersionInfo GetVersion();
        LearnMode SetLearnMode(bool learnMode);
        void SetDefault();
    }

    /// <summary>
    /// The memory functions of a device.
    /// </summary>
    public interface IDeviceMemory
    {
        byte[] GetId();
        void PutByte(uint offset, byte value);
        byte[] GetBuffer(uint offset, byte length);
        void PutBuffer(uint offset, byte[] buffer, uint length);
    }

    /// <summary>
    /// A LED of a device.
    /// </summary>
    public interface IDeviceLed
    {
        LedTypes Type { get; set; }
        void SetState(bool state);
    }

    /// <summary>
    /// A timer of a device.
    /// </summary>
    public interface IDeviceTimer
    {
        void Start();
        void Restart();
        void Stop();
    }

    /// <summary>
    /// Flash settings of a device.
    /// </summary>
    public interface IFlashSettings
    {
    }

    /// <summary>
    /// A slave device.
    /// </summary>
    public interface ISlave : IDevice
    {
        void Support9600Only();
    }

    /// <summary>
    /// A routing slave device.
    /// </summary>
    public interface IRoutingSlave : ISlave
    {
        void RequestNewRouteDestinations();
        void IsNodeWithinDirectRange();
    }

    /// <summary>
    /// An enhanced slave device.
    /// </summary>
    public interface IEnhancedSlave : IRoutingSlave
    {
    }

    /// <summary>
    /// A routing slave with Zensor-Net functions.
    /// </summary>
    public interface IZensorNetRoutingSlave : IDevice
    {
        void ZensorNetBind();
        void ZensorSendDataFlood();
        void ZensorGetID();
    }
}
