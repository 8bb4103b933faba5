using System;
using System.Linq;
using Pridevex.ZWave.Devices;

namespace Pridevex.ZWave.SerialPortApplication.Devices
{
    /// <summary>
    /// The memory functions of a device, over the session layer.
    /// </summary>
    public class DeviceMemory : IDeviceMemory
    {
        private ISessionLayer mSessionLayer;
        private IDeviceInfo mOwner;

        public DeviceMemory(ISessionLayer sessionLayer, IDeviceInfo owner)
        {
            mSessionLayer = sessionLayer;
            mOwner = owner;
        }

        /// <summary>
        /// MEMORY_GET_ID: sets the owner's home id and node id and returns the five bytes.
        /// </summary>
        public byte[] GetId()
        {
            byte[] result = mSessionLayer.ExecuteRequest(SerialApiCommands.MEMORY_GET_ID, null);
            mOwner.HomeId = result.Take(4).ToArray();
            mOwner.Id = result[4];
            return result;
        }

        public void PutByte(uint offset, byte value)
        {
            mSessionLayer.ExecuteRequest(SerialApiCommands.MEMORY_PUT_BYTE, new byte[] { (byte)(offset >> 8), (byte)offset, value });
        }

        public byte[] GetBuffer(uint offset, byte length)
        {
            return mSessionLayer.ExecuteRequest(SerialApiCommands.MEMORY_GET_BUFFER, new byte[] { (byte)(offset >> 8), (byte)offset, length });
        }

        /// <summary>
        /// MEMORY_PUT_BUFFER: offset, length, data and callback id; waits for the Response and the callback.
        /// </summary>
        public void PutBuffer(uint offset, byte[] buffer, uint length)
        {
            byte[] data = new byte[] { (byte)(offset >> 8), (byte)offset, (byte)(length >> 8), (byte)length }
                .Concat(buffer.Take((int)length)).Concat(new byte[] { mSessionLayer.SequenceNumber }).ToArray();
            mSessionLayer.ExecuteRequest(SerialApiCommands.MEMORY_PUT_BUFFER, 2, (int)mSessionLayer.RequestTimeout.TotalMilliseconds, data);
        }
    }
}
