using System;
using System.Linq;
using Pridevex.ZWave.Devices;
using Pridevex.ZWave.Enums;
using Pridevex.ZWave.Events;

namespace Pridevex.ZWave.SerialPortApplication.Devices
{
    /// <summary>
    /// Slave object enables the developer to comunicate with a slave in a Z-Wave network. The Slave object inherits generic functions from the <see cref="Device"/>, which means that
    /// a lot of functionality is available without having to implement it in this class.
    /// </summary>
    public class Slave : Device, ISlave
    {
        /// <summary>
        /// Serial API function IDs. Each is sent only when IsSupportedSerialApiCommand accepts it.
        /// </summary>
        private const byte SerialApiSetLearnMode = 0x50;
        private const byte SerialApiSetDefault = 0x42;

        /// <summary>
        /// Internal, so slaves are created through ApplicationLayer, which passes its session
        /// layer.
        /// </summary>
        internal Slave(ISessionLayer sessionLayer)
            : base(sessionLayer)
        {
        }

        /// <summary>
        /// This is a dummy method.
        /// </summary>
        public void Support9600Only()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Sets the slave into learn mode or not.
        /// </summary>
        /// <param name="learnMode">True if learn mode is to be activated.</param>
        /// <returns>Always <see cref="LearnMode.Done"/>.</returns>
        public override LearnMode SetLearnMode(bool learnMode)
        {
            LogTopSession();
            // If the command is not supported, nothing is sent, but LearnMode.Done is still
            // returned.
            if (IsSupportedSerialApiCommand(SerialApiSetLearnMode, true))
            {
                // The payload is the flag as 1 or 0, followed by the session sequence number.
                SessionLayer.ExecuteNonRequest(SerialApiSetLearnMode, new byte[] { Convert.ToByte(learnMode), this.SessionLayer.SequenceNumber });
            }
            return LearnMode.Done;
        }

        /// <summary>
        /// Resets the slave to factory default.
        /// </summary>
        public override void SetDefault()
        {
            LogTopSession();
            if (IsSupportedSerialApiCommand(SerialApiSetDefault, true))
            {
                // The payload carries only the session sequence number.
                SessionLayer.ExecuteRequest(SerialApiSetDefault, new byte[] { this.SessionLayer.SequenceNumber });
            }
        }

        /// <summary>
        /// This will execute tasks specific for the object that implements this interface when response events are raised from the command queue via the application layer.
        /// </summary>
        /// <param name="args">Event structure containing the event data.</param>
        protected override void OnSessionLayerResponseReceivedCustomActions(ResponseReceivedEventArgs args)
        {
        }
    }
}
