/*
 * Event payload for a response: the data bytes, the command type as a raw byte, and the frame
 * buffer, all stored as given.
 */
using System;

namespace Pridevex.ZWave.Events
{
    public class ResponseReceivedEventArgs : EventArgs
    {

        public byte[] Data;
        public byte CommandType;
        public byte[] FrameBuffer;

        public ResponseReceivedEventArgs(byte[] data, byte commandType, byte[] frameBuffer)
        {
            Data = data;
            CommandType = commandType;
            FrameBuffer = frameBuffer;
        }
    }
}
