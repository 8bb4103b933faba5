using System;
using System.Collections.Generic;
using System.Threading;
using Pridevex.ZWave.Enums;
using Pridevex.ZWave.Events;
using Pridevex.ZWave.Exceptions;

namespace Pridevex.ZWave.SerialPortSession
{
    /// <summary>
    /// Pairs requests with the frames that answer them. Requests run one at a time; a request is
    /// registered before its frame is written, takes the frames that come back with its command,
    /// and every other frame is raised as ResponseReceived on the receiving thread.
    /// </summary>
    public class SessionLayer : ISessionLayer
    {
        public event ResponseReceivedEventHandler ResponseReceived;

        private IFrameLayer mFrameLayer;
        private TimeSpan mRequestTimeout = TimeSpan.FromSeconds(10);
        private byte mSequenceNumber;
        /// <summary>
        /// Held for the whole of a request, so requests run one at a time.
        /// </summary>
        private object mRequestLock = new object();
        /// <summary>
        /// Guards the pending request; the receiving thread pulses it.
        /// </summary>
        private object mPendingLock = new object();
        private byte mPendingCommand;
        private int mPendingCount;
        private List<byte[]> mPendingResponses;

        public void Init(IFrameLayer frameLayer)
        {
            mFrameLayer = frameLayer;
            mFrameLayer.FrameReceived += new FrameReceivedEventHandler(mFrameLayer_FrameReceived);
        }

        public void Open(string portName)
        {
            mFrameLayer.Open(portName);
        }

        public void Close()
        {
            mFrameLayer.Close();
        }

        /// <summary>
        /// The next callback id: 1 to 255, never 0.
        /// </summary>
        public byte SequenceNumber
        {
            get
            {
                lock (mPendingLock)
                {
                    mSequenceNumber = (byte)(mSequenceNumber == 0xFF ? 1 : mSequenceNumber + 1);
                    return mSequenceNumber;
                }
            }
        }

        public TimeSpan RequestTimeout
        {
            get { return mRequestTimeout; }
            set { mRequestTimeout = value; }
        }

        /// <summary>
        /// Writes a request and returns the payload of the first frame that comes back with the
        /// same command; throws RequestTimeoutException when none comes within RequestTimeout.
        /// </summary>
        public byte[] ExecuteRequest(byte commandType, byte[] data)
        {
            List<byte[]> responses = ExecuteRequest(commandType, 1, (int)RequestTimeout.TotalMilliseconds, data);
            if (responses.Count == 0)
            {
                throw new RequestTimeoutException("No answer to command " + Pridevex.Framework.Tools.ToHexString(commandType));
            }
            return responses[0];
        }

        /// <summary>
        /// Writes a request and returns the payloads of up to count frames with the same command,
        /// fewer when timeoutMs runs out first.
        /// </summary>
        public List<byte[]> ExecuteRequest(byte commandType, int count, int timeoutMs, byte[] data)
        {
            lock (mRequestLock)
            {
                List<byte[]> responses = new List<byte[]>();
                lock (mPendingLock)
                {
                    mPendingCommand = commandType;
                    mPendingCount = count;
                    mPendingResponses = responses;
                }
                ExecuteNonRequest(commandType, data);
                lock (mPendingLock)
                {
                    DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
                    while (responses.Count < count && DateTime.Now < end)
                    {
                        Monitor.Wait(mPendingLock, end - DateTime.Now);
                    }
                    mPendingResponses = null;
                }
                return responses;
            }
        }

        /// <summary>
        /// Writes a request and returns at once.
        /// </summary>
        public void ExecuteNonRequest(byte commandType, byte[] data)
        {
            mFrameLayer.Write(mFrameLayer.CreateDataFrame(FrameTypes.Request, commandType, data));
        }

        private void mFrameLayer_FrameReceived(FrameReceivedEventArgs args)
        {
            lock (mPendingLock)
            {
                if (mPendingResponses != null && mPendingCommand == args.CommandType && mPendingResponses.Count < mPendingCount)
                {
                    mPendingResponses.Add(args.Data);
                    Monitor.PulseAll(mPendingLock);
                    return;
                }
            }
            if (ResponseReceived != null)
            {
                ResponseReceived(new ResponseReceivedEventArgs(args.Data, args.CommandType, args.FrameBuffer));
            }
        }
    }
}
