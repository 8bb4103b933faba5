using System;
using System.Collections;
using System.ComponentModel;
using System.Threading;
using Pridevex.ZWave.Enums;
using Pridevex.ZWave.Logging;

namespace Pridevex.ZWave.SerialPortFrame
{
    /// <summary>
    /// Transmitted frame container.
    /// </summary>
    internal class TransmittedDataFrame
    {
        /// <summary>
        /// Transmission retries.
        /// </summary>
        public int retries;
        /// <summary>
        /// The Frame that was transmitted.
        /// </summary>
        public DataFrame frame;
        /// <summary>
        /// Creates an instance of the Transmitted data frame container.
        /// </summary>
        /// <param name="frame">The Frame that was transmited.</param>
        public TransmittedDataFrame(DataFrame frame)
        {
            this.frame = frame;
        }
    }
	/// <summary>
	/// Value Added to 8 bit serial ports. Creates frames.
	/// </summary>
	internal class FrameLayer : IFrameLayer
	{
		#region Events
        /// <summary>
        /// Event containing a data frame.
        /// </summary>
        public event Events.FrameReceivedEventHandler FrameReceived;
        /// <summary>
        /// Event containing an acknowledge frame.
        /// </summary>
        public event Events.FrameReceivedEventHandler AcknowledgeReceived;
        /// <summary>
        /// Event containing an exception.
        /// </summary>
        public event Events.ExceptionReceivedEventHandler ExceptionReceived;
        #endregion
        #region Variables
        #region ThreadRelated
        /// <summary>
        /// The wait is in milliseconds, as Timer.Change expects. An unacknowledged frame is resent
        /// 2000 ms after the last send.
        /// </summary>
        private const int ACK_WAIT_TIME = 2000;
        private System.Threading.Timer mRetransmissionTimeoutTimer;
        #endregion
        #region FrameRelated
        /// <summary>
        /// Holds a stack of Transmitted frames.
        /// </summary>
        private Stack mRetransmissionStack = new Stack();
        private FrameReceiveState mParserState;
        private DataFrame mCurrentDataFrame;
        /// <summary>
        /// A frame is popped after its third counted resend. With the first send, that is at most
        /// four transmissions.
        /// </summary>
        private const int MAX_RETRANSMISSION = 3;
        #endregion
        #region PortRelated
        /// <summary>
        /// The current com port.
        /// </summary>
        private ITransportLayer mTransportLayer;
        #endregion
        #region private const
        /// <summary>
        /// The length byte must lie between 3 and 88. Three counted bytes are not payload, so a
        /// length of 5 leaves 2 payload bytes.
        /// </summary>
        private const byte MAX_FRAME_SIZE = 88;
        private const byte MIN_FRAME_SIZE = 3;
        #endregion
        #endregion
        #region Log related
        /// <summary>
        /// Log packets between port and First Application Layer.
        /// </summary>
        private BindingList<LogPacket> mLogDataSource;
        #endregion
        #region Initialization
        /// <summary>
        /// Initialize the frame layer by setting and creating all necessary components
        /// </summary>
        /// <param name="transportLayer">The communication port to use.</param>
        /// <param name="logDataSource">Log all the packets it receives and transmits.</param>
        public void Init(ITransportLayer transportLayer, BindingList<LogPacket> logDataSource)
        {
            mTransportLayer = transportLayer;
            mLogDataSource = logDataSource;
            // The timer callback runs on a thread-pool thread, while Write and the receive handler
            // push and pop from other threads.
            mRetransmissionStack = Stack.Synchronized(mRetransmissionStack);
            TimerCallback tc = new TimerCallback(this.ReTransmissionTimeOutCallbackHandler);
            // The timer is created disarmed. Only Write and CheckRetransmission arm it.
            mRetransmissionTimeoutTimer = new Timer(tc, this, Timeout.Infinite, Timeout.Infinite);

        }

        private void ReTransmissionTimeOutCallbackHandler(object handler)
        {
            CheckRetransmission(true);
        }
        #endregion
        #region Frame Manipulation methods
        /// <summary>
        /// Close down the frame layer.
        /// </summary>
        public void Close()
        {
            // A new delegate instance still removes the handler, because delegate equality
            // compares target and method.
            mTransportLayer.DataReceived -= new Pridevex.ZWave.Events.DataReceivedEventHandler(mTransportLayer_DataReceived);
            mTransportLayer.Close();
            // This stops timed resends. Pending frames stay on the stack until the next Open
            // clears them.
            mRetransmissionTimeoutTimer.Change(Timeout.Infinite, Timeout.Infinite);
        }
        /// <summary>
        /// Write a packet to the port.
        /// </summary>
        /// <param name="data">The packet to write to the port.</param>
        public int Write(byte[] data)
        {
            // The method returns -1 when the transport throws. The exception only reaches
            // ExceptionReceived and is dropped if nobody has subscribed.
            int bytesWritten = -1;
            try
            {
                bytesWritten = mTransportLayer.Write(data);
            }
            catch (Exception ex)
            {
                if (this.ExceptionReceived != null)
                {
                    this.ExceptionReceived(new ZWave.Events.ExceptionReceivedEventArgs(data, ex));
                }
            }
            return bytesWritten;
        }
        /// <summary>
        /// Create and retur a dataframe. It will not be transmitted, you have to pass it to Write(..) to move it down in the layers.
        /// </summary>
        /// <param name="frameType">Request or Response</param>
        /// <param name="commandType">What command to use for the dataframe</param>
        /// <param name="parameters">Parameters</param>
        /// <returns>The created dataframe</returns>
        public IDataFrame CreateDataFrame(FrameTypes frameType, byte commandType, params byte[] parameters)
        {
            DataFrame _frame = new DataFrame();
            _frame.Command = commandType;
            _frame.Type = frameType;
            // A null parameter list gives a frame with an empty payload.
            if (parameters != null)
            {
                _frame.AddPayload(parameters);
            }
            return _frame;
        }
        /// <summary>
        /// Write a dataframe down to the physical layer.
        /// </summary>
        /// <param name="frame">The dataframe to write.</param>
        public int Write(IDataFrame frame)
        {
            AddLogPacket(frame, true, null);
            
            TransmittedDataFrame dataFrame = new TransmittedDataFrame((DataFrame)frame);
            // The frame is pushed before writing, so an ACK that arrives quickly finds it on the
            // stack. An ACK pops the most recently pushed frame. The push takes the lock that
            // CheckRetransmission holds, so its Peek and Pop see the same frame.
            lock (this)
                mRetransmissionStack.Push(dataFrame);
            int retVal = Write(((DataFrame)frame).GetFrameBuffer());
            // Arming after the write restarts any wait already running.
            mRetransmissionTimeoutTimer.Change(ACK_WAIT_TIME, Timeout.Infinite);
            return retVal;
        }

		private void AddLogPacket(IDataFrame frame, bool isPut, string comment)
		{
			mLogDataSource.Add(new LogPacket(frame.GetPayload(), isPut, frame.Type == FrameTypes.Request, Framework.Tools.CurrentDateTime, frame.Command, typeof(CommandTypes)));
		}
		/// <summary>
        /// Opens the supplied port. Will close the current port if any.
		/// </summary>
		/// <param name="portName">The port to open.</param>
		public void Open(string portName)
		{
            mTransportLayer.Open(portName);

            // The handler is removed before it is added, so a second Open without a Close still
            // parses every incoming byte once.
            mTransportLayer.DataReceived -= new Pridevex.ZWave.Events.DataReceivedEventHandler(mTransportLayer_DataReceived);
            mTransportLayer.DataReceived+=new Pridevex.ZWave.Events.DataReceivedEventHandler(mTransportLayer_DataReceived);

			// Frames left from a previous session are discarded and never resent.
			mRetransmissionStack.Clear(); //if we are reopening we most likely have to do a reinclusion.
            mRetransmissionTimeoutTimer.Change(Timeout.Infinite, Timeout.Infinite);
		}

        private void mTransportLayer_DataReceived(Pridevex.ZWave.Events.DataReceivedEventArgs e)
        {
            // Bytes are fed one at a time. Parser state survives between calls, so a frame split
            // across several chunks is still assembled.
            foreach (byte item in e.Data)
            {
                ParseRawData(item);
            }
		}

        
        private bool mRetransmissionQueueLocked = false;
        /// <summary>
        /// While this is true, CheckRetransmission neither resends nor re-arms the timer, so a
        /// pending timeout fires once and then stays off.
        /// </summary>
        public bool RetransmissionQueueLocked
        {
            get { return mRetransmissionQueueLocked; }
            set { mRetransmissionQueueLocked = value; }
        }

        /// <summary>
        /// Parse one byte of information and base on that create a dataframe and send it to the first application layer.
        /// </summary>
        /// <param name="buffer">The byte to parse.</param>
        private bool ParseRawData(byte buffer)
        {
            switch (mParserState)
            {
                case FrameReceiveState.FRS_SOF_HUNT:
                    //look for a frame start (SOF, ACK, NAK or CAN byte is allowed here)
                    if (Header.SOF == buffer)
                    {
                        //got a start of frame
                        mParserState = FrameReceiveState.FRS_LENGTH;
                    }
                    else if (Header.ACK == buffer)
                    {
                        mLogDataSource.Add(new LogPacket(new byte[] { buffer }, false, false, Framework.Tools.CurrentDateTime, buffer, typeof(HeaderTypes)));
                        // This is the same lock CheckRetransmission holds, so the Count check and
                        // the Pop cannot interleave with a timed resend. The synchronized wrapper
                        // only makes single calls atomic.
                        lock (this)
                        {
                            if (mRetransmissionStack.Count > 0)
                            {
                                // The timer is not stopped here. Its next firing resends whatever
                                // is still stacked, or disarms itself if the stack is empty.
                                mRetransmissionStack.Pop(); //we got a acknowledge so we pop the big queue
                            }
                        }
                        if (AcknowledgeReceived != null)
                        {
                            this.AcknowledgeReceived(new ZWave.Events.FrameReceivedEventArgs(new byte[] { buffer }, false, 0, new byte[1]));
                        }
                    }
                    else if (Header.NAK == buffer)
                    {
                        mLogDataSource.Add(new LogPacket(new byte[] { buffer }, false, false, Framework.Tools.CurrentDateTime, buffer, typeof(HeaderTypes)));
                        // A NAK resends the top frame at once and counts as a retry.
                        CheckRetransmission(true);
                    }
                    else if (Header.CAN == buffer)
                    {
                        // A CAN is only logged. The frame stays stacked and is resent when the
                        // timer fires.
                        mLogDataSource.Add(new LogPacket(new byte[] { buffer }, false, false, Framework.Tools.CurrentDateTime, buffer, typeof(HeaderTypes)));
                    }                         
                    break;
                case FrameReceiveState.FRS_LENGTH:
                    //got the first byte of the frame, look for a new SOF
                    if (buffer < MIN_FRAME_SIZE || buffer > MAX_FRAME_SIZE)
                    {
                        //invalid length, hunt SOF again
                        mParserState = FrameReceiveState.FRS_SOF_HUNT;
                    }
                    else
                    {
                        mCurrentDataFrame = new DataFrame((byte)(buffer - MIN_FRAME_SIZE));
                        mParserState = FrameReceiveState.FRS_TYPE;
                    }
                    break;
                case FrameReceiveState.FRS_TYPE:
                    // The cast accepts any byte, so the value is checked next.
                    mCurrentDataFrame.Type = (FrameTypes)buffer;
                    if (mCurrentDataFrame.Type == FrameTypes.Request ||
                        mCurrentDataFrame.Type == FrameTypes.Response)
                    {
                        mParserState = FrameReceiveState.FRS_COMMAND;
                    }
                    else
                    {
                        //invalid type, hunt SOF again
                        mParserState = FrameReceiveState.FRS_SOF_HUNT;
                    }
                    break;
                case FrameReceiveState.FRS_COMMAND:
                    mCurrentDataFrame.Command = buffer;
                    // With a zero-length payload the parser goes straight to the checksum.
                    if (mCurrentDataFrame.IsPayloadFull())
                    {
                        mParserState = FrameReceiveState.FRS_CHECKSUM;
                    }
                    else
                    {
                        mParserState = FrameReceiveState.FRS_DATA;
                    }
                    break;
                case FrameReceiveState.FRS_DATA:
                    // A false return means the payload is already full, so the frame is dropped.
                    if (!mCurrentDataFrame.AddPayload(buffer))
                    {
                        //payload overrun, start from scratch
                        mParserState = FrameReceiveState.FRS_SOF_HUNT;
                    }
                    else if(mCurrentDataFrame.IsPayloadFull())
                    {
                        mParserState = FrameReceiveState.FRS_CHECKSUM;
                    }
                    break;
                case FrameReceiveState.FRS_CHECKSUM:
                    if (mCurrentDataFrame.IsChecksumValid(buffer))
                    {
                        // The ACK is written before FrameReceived is raised, so handler time never
                        // delays it. CheckRetransmission then resends the top pending frame, if
                        // any, and counts that as a retry.
                        AddLogPacket(mCurrentDataFrame, false, null);
                        TransmitACK();
                        CheckRetransmission(true);
                        if (FrameReceived != null)
                        {
                            FrameReceived(new ZWave.Events.FrameReceivedEventArgs(mCurrentDataFrame.GetPayloadBuffer(), false, mCurrentDataFrame.Command, mCurrentDataFrame.GetFrameBuffer()));
                        }
                    }
                    else
                    {
                        // A frame with a bad checksum is discarded after the NAK.
                        TransmitNAK();
                    }
                    // Every outcome returns to hunting for the next start byte.
                    mParserState = FrameReceiveState.FRS_SOF_HUNT;
                    break;
                // The timeout state and any unknown value reset the parser.
                case FrameReceiveState.FRS_RX_TIMEOUT:
               default:
                    mParserState = FrameReceiveState.FRS_SOF_HUNT;
                    break;
            }
            return true;
        }
        private void TransmitACK()
        {
            mLogDataSource.Add(new LogPacket(new byte[] { Header.ACK }, true, false, Framework.Tools.CurrentDateTime, 0x06, typeof(HeaderTypes)));
            mTransportLayer.Write(new byte[] { Header.ACK });
        }
        private void TransmitNAK()
        {
            mLogDataSource.Add(new LogPacket(new byte[] { Header.NAK }, true, false, Framework.Tools.CurrentDateTime, 0x15, typeof(HeaderTypes)));
            mTransportLayer.Write(new byte[] { Header.NAK });
        }


        /// <summary>
        /// The frame is written before the retry check, so the third counted resend still goes out
        /// before the frame is popped. The timer stays armed while any frame remains.
        /// </summary>
        private bool CheckRetransmission(bool isretry)
        {
            if (!RetransmissionQueueLocked) //If we have reset
            {
                try
                {
                    lock (this)
                    {
                        if (mRetransmissionStack.Count > 0)
                        {
                            TransmittedDataFrame currentData = (TransmittedDataFrame)mRetransmissionStack.Peek();
                            AddLogPacket(currentData.frame, true, "retransmition");
                            mTransportLayer.Write(currentData.frame.GetFrameBuffer());
                            if (isretry)
                            {
                                currentData.retries = currentData.retries + 1;
                                // After a pop, the next frame down becomes the top and is resent
                                // at the next timeout.
                                if (currentData.retries >= MAX_RETRANSMISSION)
                                {
                                    mRetransmissionStack.Pop();
                                }
                            }
                        }
                        if (mRetransmissionStack.Count > 0)
                        {
                            mRetransmissionTimeoutTimer.Change(ACK_WAIT_TIME, Timeout.Infinite);

                        }
                        else
                        {
                            mRetransmissionTimeoutTimer.Change(Timeout.Infinite, Timeout.Infinite);
                        }

                    }
                }                
#pragma warning disable 1058
                catch
                {
                    // The exception is rethrown unchanged. The lock is released on the way out.
                    throw;
                }                
#pragma warning restore 1058
            }
            return true;
        }
        #endregion
    }
}
