/*
 * Carries the data bytes of a received frame to handlers, unchanged.
 */
using System;

namespace Pridevex.ZWave.Events
{
    public class UnsolititedFrameReceivedArgs : EventArgs
    {
        public byte[] Data;

        public UnsolititedFrameReceivedArgs(byte[] data)
        {
            Data = data;
        }
    }
}
