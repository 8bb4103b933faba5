using System;

namespace Pridevex.ZWave.Exceptions
{
    /// <summary>
    /// Application Layer exception is a general exception that is thrown by the application layer.
    /// </summary>
    public class ApplicationLayerException : Exception 
    {
        /// <summary>
        /// Class Constructor - Initializes an instance of the ApplicationLayerException class
        /// </summary>
        public ApplicationLayerException()
            : base()
        {
        }

        /// <summary>
        /// Class Constructor - Initializes an instance of the ApplicationLayerException class using source string 
        /// </summary>
        /// <param name="describe">Logical describe about the exception</param>
        public ApplicationLayerException(string describe)
            : base(describe)
        {
        }

        /// <summary>
        /// Class Constructor - Initializes an instance of the ApplicationLayerException class taking arguments to help with
        /// exception processing.
        /// </summary>
        /// <param name="describe">Logical describe about the exception</param>
        /// <param name="innerException">An exception that causes the current exception</param>
        public ApplicationLayerException(string describe, Exception innerException)
            : base(describe, innerException)
        {
        }
    }
}
