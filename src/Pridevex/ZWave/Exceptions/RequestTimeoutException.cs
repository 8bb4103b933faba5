using System;

namespace Pridevex.ZWave.Exceptions
{
    /// <summary>
    /// Request timeout exception is thrown by session layer if any of the transport layers fails to deliver the message within
    /// the expected time
    /// </summary>
    public class RequestTimeoutException : Exception
    {
        /// <summary>
        /// Class Constructor - Initializes an instance of the RequestTimeoutException class
        /// </summary>
        public RequestTimeoutException():base()
        {
        }

        /// <summary>
        /// Class Constructor - Initializes an instance of the RequestTimeoutException class taking arguments to help with
        /// exception processing.
        /// </summary>
        /// <param name="describe">Logical describe about the exception</param>
        /// <param name="innerException">An exception that causes the current exception</param>
        public RequestTimeoutException(string describe, Exception innerException)
            :base(describe, innerException)
        {
        }

        /// <summary>
        /// Class Constructor - Initializes an instance of the RequestTimeoutException class using source string 
        /// </summary>
        /// <param name="describe">Logical describe about the exception</param>
        public RequestTimeoutException(string describe) : base(describe)
        {
        }
    }
}
