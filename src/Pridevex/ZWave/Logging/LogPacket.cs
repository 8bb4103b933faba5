using System;

namespace Pridevex.ZWave.Logging
{
    /// <summary>
    /// One logged piece of serial traffic, with its command name and parameter text.
    /// </summary>
    public class LogPacket
    {
        private byte[] mPayload;
        private bool mIsPut;
        private bool mIsRequest;
        private DateTime mTime;
        private byte mCommand;
        private Type mEnumType;

        public LogPacket(byte[] payload, bool isPut, bool isRequest, DateTime time, byte command, Type enumType)
        {
            mPayload = payload;
            mIsPut = isPut;
            mIsRequest = isRequest;
            mTime = time;
            mCommand = command;
            mEnumType = enumType;
        }

        public byte[] Payload { get { return mPayload; } }

        /// <summary>
        /// True for traffic from the host to the device.
        /// </summary>
        public bool IsPut { get { return mIsPut; } }

        public bool IsRequest { get { return mIsRequest; } }

        public DateTime Time { get { return mTime; } }

        public byte Command { get { return mCommand; } }

        public Type EnumType { get { return mEnumType; } }

        /// <summary>
        /// The command's name from EnumType, or the header name for a bare ACK, NAK or CAN.
        /// </summary>
        public string ApplicationString
        {
            get { return SerialApiParser.GetApplicationString(mCommand, mPayload, mEnumType); }
        }

        /// <summary>
        /// The payload's fields as "name=value; " text.
        /// </summary>
        public string ParameterString
        {
            get { return SerialApiParser.GetParameterString(mCommand, mPayload, mIsPut, mIsRequest); }
        }
    }
}
