/*
 * Event payload for a received frame: the data bytes, an ACK flag, the command type as a raw byte,
 * and the full frame buffer.
 */
using System;

namespace Pridevex.ZWave.Events
{
    public class FrameReceivedEventArgs : EventArgs
    {
        public byte[] Data;
        public bool IsACK;
        public byte CommandType;
        public byte[] FrameBuffer;

        public FrameReceivedEventArgs(byte[] data, bool isAck, byte commandType, byte[] frameBuffer)
        {
            Data = data;
            IsACK = isAck;
            CommandType = commandType;
            FrameBuffer = frameBuffer;
        }
    }
}
