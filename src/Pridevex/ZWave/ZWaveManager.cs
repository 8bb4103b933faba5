using Pridevex.ZWave.Logging;

namespace Pridevex.ZWave
{
    /// <summary>
    /// Holds the four layers that RuntimeManager loads and joins them.
    /// </summary>
    public class ZWaveManager
    {
        private IApplicationLayer mApplicationLayer;
        private ITransportLayer mTransportLayer;
        private ISessionLayer mSessionLayer;
        private IFrameLayer mFrameLayer;
        private ThreadedBindingList<LogPacket> mLogDataSource = new ThreadedBindingList<LogPacket>();

        public IApplicationLayer ApplicationLayer
        {
            get { return mApplicationLayer; }
            set { mApplicationLayer = value; }
        }

        public ITransportLayer TransportLayer
        {
            get { return mTransportLayer; }
            set { mTransportLayer = value; }
        }

        public ISessionLayer SessionLayer
        {
            get { return mSessionLayer; }
            set { mSessionLayer = value; }
        }

        public IFrameLayer FrameLayer
        {
            get { return mFrameLayer; }
            set { mFrameLayer = value; }
        }

        /// <summary>
        /// The serial traffic the frame layer logs.
        /// </summary>
        public ThreadedBindingList<LogPacket> LogDataSource
        {
            get { return mLogDataSource; }
        }

        /// <summary>
        /// Joins the layers: transport under frame, frame under session, session under application.
        /// </summary>
        /// <param name="useExternalCommandClassesStorage">Passed to the application layer.</param>
        public void Init(bool useExternalCommandClassesStorage)
        {
            FrameLayer.Init(TransportLayer, LogDataSource);
            SessionLayer.Init(FrameLayer);
            ApplicationLayer.Init(SessionLayer, useExternalCommandClassesStorage);
        }
    }
}
