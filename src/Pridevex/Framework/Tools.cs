using System;
using System.Diagnostics;
using System.Globalization;

namespace Pridevex.Framework
{
    /// <summary>
    /// Small helpers shared by the Z-Wave layers: hex text, byte parsing, the clock and the diagnostic log.
    /// </summary>
    public static class Tools
    {
        /// <summary>
        /// Two upper-case hex digits, for example 0x0A gives "0A".
        /// </summary>
        public static string ToHexString(byte value)
        {
            return value.ToString("X2");
        }

        /// <summary>
        /// A byte from decimal text or from "0x" hex text, as the catalogue keeps some attributes.
        /// </summary>
        public static byte GetByte(string value)
        {
            string text = value.Trim();
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                return byte.Parse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            return byte.Parse(text, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The current local date and time.
        /// </summary>
        public static DateTime CurrentDateTime
        {
            get { return DateTime.Now; }
        }

        /// <summary>
        /// Writes a message to the diagnostic trace, optionally behind a time stamp and ended with a new line.
        /// </summary>
        public static void _writeDebugDiagnosticMessage(string message, bool addTimeStamp, bool addNewLine)
        {
            string text = addTimeStamp ? CurrentDateTime.ToString("HH:mm:ss.fff") + " " + message : message;
            if (addNewLine)
            {
                Trace.WriteLine(text);
            }
            else
            {
                Trace.Write(text);
            }
        }
    }
}
