using System.ComponentModel;
using Pridevex.ZWave.Enums;
using Pridevex.ZWave.Events;
using Pridevex.ZWave.Logging;

namespace Pridevex.ZWave
{
    /// <summary>
    /// Builds, checks and acknowledges the frames the transport layer carries.
    /// </summary>
    public interface IFrameLayer
    {
        event FrameReceivedEventHandler FrameReceived;
        event FrameReceivedEventHandler AcknowledgeReceived;
        event ExceptionReceivedEventHandler ExceptionReceived;
        bool RetransmissionQueueLocked { get; set; }
        void Init(ITransportLayer transportLayer, BindingList<LogPacket> logDataSource);
        void Open(string portName);
        void Close();
        int Write(byte[] data);
        int Write(IDataFrame frame);
        IDataFrame CreateDataFrame(FrameTypes frameType, byte commandType, params byte[] parameters);
    }

    /// <summary>
    /// One data frame: its type, its command and the payload behind them.
    /// </summary>
    public interface IDataFrame
    {
        FrameTypes Type { get; set; }
        byte Command { get; set; }
        byte[] GetPayload();
    }
}
