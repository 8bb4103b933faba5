using System;

namespace Pridevex.ZWave.Events
{
    /// <summary>
    /// Carries the bytes that were being written and the exception the transport threw.
    /// </summary>
    public class ExceptionReceivedEventArgs : EventArgs
    {
        public byte[] Data;
        public Exception Exception;

        public ExceptionReceivedEventArgs(byte[] data, Exception exception)
        {
            Data = data;
            Exception = exception;
        }
    }
}
