using System.Collections.Generic;
using Pridevex.ZWave.Enums;

namespace Pridevex.ZWave.SerialPortFrame
{
    /// <summary>
    /// A data frame: SOF, LEN (payload length + 3), TYPE, CMD, payload, CHECKSUM, where CHECKSUM
    /// is 0xFF xor LEN xor TYPE xor CMD xor every payload byte.
    /// </summary>
    internal class DataFrame : IDataFrame
    {
        private FrameTypes mType;
        private byte mCommand;
        private List<byte> mPayload = new List<byte>();
        /// <summary>
        /// The payload length a received frame announced; -1 while a frame to send is built.
        /// </summary>
        private int mPayloadLength = -1;

        /// <summary>
        /// Creates a frame to send; its payload grows with AddPayload.
        /// </summary>
        public DataFrame()
        {
        }

        /// <summary>
        /// Creates a received frame whose payload holds payloadLength bytes.
        /// </summary>
        public DataFrame(byte payloadLength)
        {
            mPayloadLength = payloadLength;
        }

        public FrameTypes Type
        {
            get { return mType; }
            set { mType = value; }
        }

        public byte Command
        {
            get { return mCommand; }
            set { mCommand = value; }
        }

        /// <summary>
        /// Adds one payload byte; false when the payload is already full.
        /// </summary>
        public bool AddPayload(byte value)
        {
            if (IsPayloadFull())
            {
                return false;
            }
            mPayload.Add(value);
            return true;
        }

        public void AddPayload(byte[] values)
        {
            mPayload.AddRange(values);
        }

        public bool IsPayloadFull()
        {
            return mPayloadLength >= 0 && mPayload.Count >= mPayloadLength;
        }

        /// <summary>
        /// The payload without TYPE and CMD.
        /// </summary>
        public byte[] GetPayload()
        {
            return mPayload.ToArray();
        }

        public byte[] GetPayloadBuffer()
        {
            return GetPayload();
        }

        /// <summary>
        /// The whole frame as it goes on the wire.
        /// </summary>
        public byte[] GetFrameBuffer()
        {
            List<byte> buffer = new List<byte> { Header.SOF, (byte)(mPayload.Count + 3), (byte)mType, mCommand };
            buffer.AddRange(mPayload);
            buffer.Add(CalculateChecksum());
            return buffer.ToArray();
        }

        public bool IsChecksumValid(byte checksum)
        {
            return checksum == CalculateChecksum();
        }

        private byte CalculateChecksum()
        {
            byte checksum = (byte)(0xFF ^ (mPayload.Count + 3) ^ (byte)mType ^ mCommand);
            foreach (byte value in mPayload)
            {
                checksum ^= value;
            }
            return checksum;
        }
    }

    /// <summary>
    /// The first byte of a frame.
    /// </summary>
    internal static class Header
    {
        public const byte SOF = (byte)HeaderTypes.SOF;
        public const byte ACK = (byte)HeaderTypes.ACK;
        public const byte NAK = (byte)HeaderTypes.NAK;
        public const byte CAN = (byte)HeaderTypes.CAN;
    }

    /// <summary>
    /// States of the frame layer's receive parser.
    /// </summary>
    internal enum FrameReceiveState
    {
        FRS_SOF_HUNT,
        FRS_LENGTH,
        FRS_TYPE,
        FRS_COMMAND,
        FRS_DATA,
        FRS_CHECKSUM,
        FRS_RX_TIMEOUT
    }
}
