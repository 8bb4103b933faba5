// Part of the controller stand-in (see ControllerStandIn.cs): one node of its simulated network.
using System.Collections.Generic;

namespace ZWaveControllerStandIn
{
    /// <summary>
    /// A node of the simulated network: its protocol info, command classes, failed flag, routing
    /// mask and virtual flag.
    /// </summary>
    public class StandInNode
    {
        private byte mId;
        private byte mCapability;
        private byte mBasic;
        private byte mGeneric;
        private byte mSpecific;
        private byte[] mCommandClasses;
        private bool mIsFailed;
        private bool mIsVirtual;
        private byte[] mRoutingMask = new byte[29];

        public StandInNode(byte capability, byte basic, byte generic, byte specific, params byte[] commandClasses)
        {
            mCapability = capability;
            mBasic = basic;
            mGeneric = generic;
            mSpecific = specific;
            mCommandClasses = commandClasses;
        }

        public byte Id
        {
            get { return mId; }
            set { mId = value; }
        }

        public byte Capability { get { return mCapability; } }

        public byte Basic { get { return mBasic; } }

        public byte Generic { get { return mGeneric; } }

        public byte Specific { get { return mSpecific; } }

        public byte[] CommandClasses { get { return mCommandClasses; } }

        /// <summary>
        /// A failed node answers nothing, as a node whose battery has run out.
        /// </summary>
        public bool IsFailed
        {
            get { return mIsFailed; }
            set { mIsFailed = value; }
        }

        public bool IsVirtual
        {
            get { return mIsVirtual; }
            set { mIsVirtual = value; }
        }

        /// <summary>
        /// The node's neighbours, one bit a node id, bit 0 of byte 0 being node 1.
        /// </summary>
        public byte[] RoutingMask
        {
            get { return mRoutingMask; }
            set { mRoutingMask = value; }
        }

        /// <summary>
        /// Basic types 0x01 (controller) and 0x02 (static controller).
        /// </summary>
        public bool IsController
        {
            get { return mBasic == 0x01 || mBasic == 0x02; }
        }

        /// <summary>
        /// Length, basic, generic, specific and command classes, as a node information frame carries them.
        /// </summary>
        public byte[] NodeInformation()
        {
            List<byte> info = new List<byte> { (byte)(3 + mCommandClasses.Length), mBasic, mGeneric, mSpecific };
            info.AddRange(mCommandClasses);
            return info.ToArray();
        }
    }
}
