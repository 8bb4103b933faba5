using System;

namespace Pridevex.ZWave.Devices
{
    /// <summary>
    /// Indicates which nodes it is possible to communicate with.
    /// A series of flags in an array of bytes where nodeId == bit position in mask
    /// </summary>
    public class NodeMask
    {
        /// <summary>
        /// 29 bytes hold 232 bits, one per node id 1..232. Node id n maps to bit (n-1)&amp;7 of
        /// byte (n-1)&gt;&gt;3.
        /// </summary>
        private byte[] nodeMask;

        public NodeMask() 
        {
            nodeMask = new byte[29];
        }

        public NodeMask(byte [] _nodeMask)
        { 
            if(_nodeMask == null)
                throw new ArgumentNullException("_nodeMask");

            if (nodeMask == null)
                nodeMask = new byte[29];

            // A source whose length is not 29 is ignored and every bit stays clear. A matching
            // source is copied, so later changes to it do not show here.
            if (_nodeMask.Length == nodeMask.Length)
            {
                for (int i = 0; i < nodeMask.Length; nodeMask[i] = _nodeMask[i++]);
            }
        }

        /// <summary>
        /// Clears all bits in nodemask
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < 29; nodeMask[i++] = 0);
        }

        /// <summary>
        /// Returns status 
        /// </summary>
        /// <param name="nodeId">Pridevex.ZWave.Devices.NodeId</param>
        /// <returns>true if the nodeId exists in the node mask</returns>
        public bool Get(int nodeId)
        {
            // Return if id not valid!    
            if (nodeId <= 0 || nodeId > 232)
                return false;

            // Node 10 reads byte 9>>3 = 1, bit 9&7 = 1, mask 0x02.
            return (nodeMask[(nodeId - 1) >> 3] & (1 << ((nodeId - 1) & 0x07))) != 0;
        }

        /// <summary>
        /// Sets a bit in the node mask
        /// </summary>
        /// <param name="nodeId">Pridevex.ZWave.Devices.NodeId</param>
        ///  <param name="value">True to set or False to clear from bit position</param>
        public bool Set(int nodeId, bool value)
        {
            // Return if id not valid!
            if (nodeId <= 0 || nodeId > 232)
                return false;

            // The byte casts cannot truncate, since nodeId-1 is at most 231 here.
            if (value)
                nodeMask[(byte)(nodeId - 1) >> 3] |= (byte)(1 << ((byte)(nodeId - 1) & 0x07));
            else
                nodeMask[(byte)(nodeId - 1) >> 3] &= (byte)~(1 << ((byte)(nodeId - 1) & 0x07));
            return true;
        }
    }
}
