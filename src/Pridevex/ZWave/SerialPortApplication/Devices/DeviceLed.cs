using System;
using Pridevex.ZWave.Enums;

namespace Pridevex.ZWave.SerialPortApplication.Devices
{
    /// <summary>
    /// Contains information about a Led device connected to a ZWave device.
    /// </summary>
    public class DeviceLed : Pridevex.ZWave.Devices.IDeviceLed
    {
        private ISessionLayer mSessionLayer;
        private LedTypes mType;

        /// <summary>
        /// Creates an instance of a device Led device.
        /// </summary>
        /// <param name="sessionLayer">Reference to session layer.</param>
        public DeviceLed(ISessionLayer sessionLayer)
        {
            // Type is left at the enum's zero value until it is assigned.
            mSessionLayer = sessionLayer;
        }
        /// <summary>
        /// Creates an instance of a device Led device.
        /// </summary>
        /// <param name="sessionLayer">Reference to session layer.</param>
        /// <param name="type">The Led device type.</param>
        public DeviceLed(ISessionLayer sessionLayer, LedTypes type)
        {
            Type = type;
            mSessionLayer = sessionLayer;
        }

        /// <summary>
        /// Manually set the state of the Led device.
        /// </summary>
        /// <param name="state">Turn led on or off.</param>
        public void SetState(bool state)
        {
            if (state)
            {
                // The payload is the lamp type, then 0xFF for on, then the session layer's current
                // sequence number. It is sent as command 0x53 through ExecuteNonRequest.
                mSessionLayer.ExecuteNonRequest(0x53, new byte[] { (byte)Type, 0xFF, mSessionLayer.SequenceNumber });
            }
            else
            {
                // This has the same three-byte layout as the on case, with 0x00 in the state
                // position.
                mSessionLayer.ExecuteNonRequest(0x53, new byte[] { (byte)Type, 0x00, mSessionLayer.SequenceNumber });
            }
        }

        /// <summary>
        /// Gets and sets the Led device type.
        /// </summary>
        public LedTypes Type
        {
            get
            {
                return mType;
            }
            set
            {
                mType = value;
            }
        }
    }
}
