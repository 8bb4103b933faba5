using System;

namespace Pridevex.ZWave.Devices
{
    /// <summary>
    /// A node mask as CommandClassesStore keeps it: node n is bit (n &amp; 7) of byte (n &gt;&gt; 3).
    /// </summary>
    public class NodeBitmask
    {
        private byte[] mMask;

        public NodeBitmask(byte length)
        {
            mMask = new byte[length];
        }

        public void ZWaveNodeMaskSetBit(byte nodeId)
        {
            mMask[nodeId >> 3] |= (byte)(1 << (nodeId & 0x07));
        }

        public void ZWaveNodeMaskClearBit(byte nodeId)
        {
            mMask[nodeId >> 3] &= (byte)~(1 << (nodeId & 0x07));
        }

        public void ZWaveNodeMaskClear()
        {
            Array.Clear(mMask, 0, mMask.Length);
        }

        public bool ZWaveNodeMaskNodeIn(byte nodeId)
        {
            return (mMask[nodeId >> 3] & (1 << (nodeId & 0x07))) != 0;
        }

        /// <summary>
        /// The byte that holds the node's bit.
        /// </summary>
        public byte Get(byte nodeId)
        {
            return mMask[nodeId >> 3];
        }

        /// <summary>
        /// The whole mask.
        /// </summary>
        public byte[] Get()
        {
            return mMask;
        }

        /// <summary>
        /// Copies a mask read back from storage.
        /// </summary>
        public void Store(byte[] mask)
        {
            Array.Copy(mask, mMask, Math.Min(mask.Length, mMask.Length));
        }
    }
}
