using System;
using Pridevex.ZWave.Devices;

namespace Pridevex.ZWave.SerialPortApplication.Devices
{
    /// <summary>
    /// ZensorNetRoutingSlave object enables the developer to comunicate with a routing slave in a Z-Wave network that implements Zensor-Net functionality.
    /// </summary>
    public class ZensorNetRoutingSlave : Device, IZensorNetRoutingSlave
    {
        /// <summary>
        /// Internal, so instances are created through ApplicationLayer, which supplies the session
        /// layer.
        /// </summary>
        internal ZensorNetRoutingSlave(ISessionLayer sessionLayer)
            : base(sessionLayer)
        {
        }

        /// <summary>
        /// This will execute the serial API command  - it is a dummy method
        /// </summary>
        public void ZensorNetBind()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// This will execute the serial API command  - it is a dummy method
        /// </summary>
        public void ZensorSendDataFlood()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// This will execute the serial API command  - it is a dummy method
        /// </summary>
        public void ZensorGetID()
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
