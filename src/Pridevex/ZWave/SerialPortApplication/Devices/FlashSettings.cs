namespace Pridevex.ZWave.SerialPortApplication.Devices
{
    /// <summary>
    /// Flash settings of a device.
    /// </summary>
    public class FlashSettings : Pridevex.ZWave.Devices.IFlashSettings
    {
    }
}
