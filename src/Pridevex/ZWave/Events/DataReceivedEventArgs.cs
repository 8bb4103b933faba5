/*
 * Carries a received byte array to event handlers, stored as given.
 */
using System;

namespace Pridevex.ZWave.Events
{
    public class DataReceivedEventArgs : EventArgs
    {
        public byte[] Data;

        public DataReceivedEventArgs(byte[] data)
        {
            Data = data;
        }
    }
}
