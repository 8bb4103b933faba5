using System;
using System.Collections.Generic;
using Pridevex.ZWave.Events;

namespace Pridevex.ZWave
{
    /// <summary>
    /// Pairs requests with the frames that answer them.
    /// </summary>
    public interface ISessionLayer
    {
        /// <summary>
        /// Raised with every received frame that no pending request takes.
        /// </summary>
        event ResponseReceivedEventHandler ResponseReceived;
        void Init(IFrameLayer frameLayer);
        void Open(string portName);
        void Close();
        /// <summary>
        /// The next callback id, 1 to 255.
        /// </summary>
        byte SequenceNumber { get; }
        TimeSpan RequestTimeout { get; set; }
        /// <summary>
        /// Sends a request and returns the payload of the first frame with the same command.
        /// </summary>
        byte[] ExecuteRequest(byte commandType, byte[] data);
        /// <summary>
        /// Sends a request and returns the payloads of up to count frames with the same command.
        /// </summary>
        List<byte[]> ExecuteRequest(byte commandType, int count, int timeoutMs, byte[] data);
        /// <summary>
        /// Sends a request without waiting for an answer.
        /// </summary>
        void ExecuteNonRequest(byte commandType, byte[] data);
    }
}
