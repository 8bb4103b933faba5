using System;
using Pridevex.ZWave.Devices;

namespace Pridevex.ZWave.SerialPortApplication.Devices
{
    /// <summary>
    /// This class can be used to execute tasks at an especial interval.
    /// </summary>
    public class DeviceTimer : IDeviceTimer
    {
        /// <summary>
        /// This is a dummy method.
        /// </summary>
        public void Start()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// This is a dummy method.
        /// </summary>
        public void Restart()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// This is a dummy method.
        /// </summary>
        public void Stop()
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
