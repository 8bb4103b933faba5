using System;
using Pridevex.ZWave.Devices;

namespace Pridevex.ZWave.SerialPortApplication.Devices
{
    /// <summary>
    /// Reflects the properties of a Z-Wave device
    /// </summary>
    public class DeviceInfo : IDeviceInfo
    {
        private byte mId;
        /// <summary>
        /// The array reference is stored as given, so later changes to the caller's array show
        /// through here.
        /// </summary>
        private byte[] mHomeId;
        private byte mCapability;
        private byte mSecurity;
        private byte mReserved;
        private byte mBasic;
        private byte mGeneric;
        private byte mSpecific;
        private bool mIsSlaveApi;
        private bool mIsVirtual;
        /// <summary>
        /// The array reference is stored as given and is not copied.
        /// </summary>
        private byte[] mSupportedCommandClasses;
        private string mType;
        /// <summary>
        /// Null means the information is unavailable. IsCommandQueueOverrided reads null as false.
        /// </summary>
        private bool? mCommandQueueOverrided;

        /// <summary>
        /// ID of the device.
        /// </summary>
        public byte Id
        {
            get { return mId; }
            set { mId = value; }
        }

        /// <summary>
        /// HomeID of the device.
        /// </summary>
        public byte[] HomeId
        {
            get { return mHomeId; }
            set { mHomeId = value; }
        }

        /// <summary>
        /// Capability.
        /// </summary>
        public byte Capability
        {
            get { return mCapability; }
            set { mCapability = value; }
        }

        /// <summary>
        /// Security status.
        /// </summary>
        public byte Security
        {
            get { return mSecurity; }
            set { mSecurity = value; }
        }

        /// <summary>
        /// Reserved for future use.
        /// </summary>
        public byte Reserved
        {
            get { return mReserved; }
            set { mReserved = value; }
        }

        /// <summary>
        /// Basic type of device.
        /// </summary>
        public byte Basic
        {
            get { return mBasic; }
            set { mBasic = value; }
        }

        /// <summary>
        /// Generic type of device.
        /// </summary>
        public byte Generic
        {
            get { return mGeneric; }
            set { mGeneric = value; }
        }

        /// <summary>
        /// Application specific.
        /// </summary>
        public byte Specific
        {
            get { return mSpecific; }
            set { mSpecific = value; }
        }

        /// <summary>
        /// True if the slave supports ApplicationSlave functions.
        /// </summary>
        public bool IsSlaveApi
        {
            get { return mIsSlaveApi; }
            set { mIsSlaveApi = value; }
        }

        /// <summary>
        /// True if the device is virtual.
        /// </summary>
        public bool IsVirtual
        {
            get { return mIsVirtual; }
            set { mIsVirtual = value; }
        }

        /// <summary>
        /// The command classes which this device supports.
        /// </summary>
        public byte[] SupportedCommandClasses
        {
            get { return mSupportedCommandClasses; }
            set { mSupportedCommandClasses = value; }
        }

        /// <summary>
        /// True if the device is on-line.
        /// </summary>
        public bool IsListening
        {
            get
            {
                // Only bit 7 of Capability counts. For example, 0x93 gives true and 0x13 gives
                // false.
                return (Capability & 0x80) == 0 ? false : true;
            }
        }

        /// <summary>
        /// Generic device type string for this node if provided by library.  Otherwise will return the 
        /// device class key in a string format.
        /// </summary>
        public string Type
        {
            get
            {
                // The derived name is cached in mType on first read. Changing Generic later does
                // not refresh it unless Type is first set to null or empty.
                if (string.IsNullOrEmpty(mType))
                {
                    GenericDevices.GenericDevice genericDevice = GenericDevices.FindByKey(Generic);
                    if (genericDevice != null)
                    {
                        // Help text is preferred over Name whenever it is non-empty.
                        mType = string.IsNullOrEmpty(genericDevice.Help) ? genericDevice.Name : genericDevice.Help;
                    }
                    else
                    {
                        // An unknown generic key gives text such as "Generic Device:0A" for 0x0A.
                        mType = "Generic Device:" + ToHexString(Generic);
                    }
                }
                return mType;
            }
            set
            {
                mType = value;
            }
        }

        /// <summary>
        /// Always returns two uppercase hex digits. For example, 0x05 gives "05" and 0xAB gives
        /// "AB".
        /// </summary>
        private string ToHexString(byte val)
        {
            string s = "";
            if (val < 0x10)
            {
                s += "0";
            }
            s += val.ToString("X");
            return s;
        }

        /// <summary>
        /// True if this device should have the command queue overridden.
        /// </summary>
        public bool IsCommandQueueOverrided
        {
            get
            {
                // Unknown (null) is treated as not overridden.
                if (!mCommandQueueOverrided.HasValue)
                {
                    return false;
                }
                return mCommandQueueOverrided.Value;
            }
        }

        /// <summary>
        /// This nullable property is used to set whether the device should always have the command queue overrided or not.
        /// A null value represents information is not available.
        /// </summary>
        public bool? CommandQueueOverrided
        {
            get { return mCommandQueueOverrided; }
            set { mCommandQueueOverrided = value; }
        }
    }
}
