using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using Pridevex.Framework;
using Pridevex.ZWave.Devices;
using Pridevex.ZWave.Enums;
using Pridevex.ZWave.Events;

namespace Pridevex.ZWave.SerialPortApplication.Devices
{
    /// <summary>
    /// The base of every device class: a Z-Wave device reached through the session layer.
    /// </summary>
    public class Device : DeviceInfo, IDevice
    {
        /// <summary>
        /// A wait for a status frame ends after this many milliseconds even when none came.
        /// </summary>
        private const int SIGNAL_WAIT_TIME = 60000;

        private ISessionLayer mSessionLayer;
        private VersionInfo mVersion;
        private string mSerialPort;
        private DeviceLedCollection mLeds = new DeviceLedCollection();
        private IDeviceMemory mMemory;
        /// <summary>
        /// The function mask SERIAL_API_GET_CAPABILITIES gave at Open; null before.
        /// </summary>
        private byte[] mSupportedFunctions;
        private ManualResetEvent mSignalResponseReceived = new ManualResetEvent(false);

        protected Device()
        {
        }

        /// <summary>
        /// Creates a device joined to the session layer; the frames no request takes reach
        /// OnSessionLayerResponseReceivedCustomActions.
        /// </summary>
        public Device(ISessionLayer sessionLayer)
        {
            mSessionLayer = sessionLayer;
            mMemory = new DeviceMemory(sessionLayer, this);
            if (sessionLayer != null)
            {
                sessionLayer.ResponseReceived += new ResponseReceivedEventHandler(OnSessionLayerResponseReceivedCustomActions);
            }
        }

        protected ISessionLayer SessionLayer
        {
            get { return mSessionLayer; }
        }

        public VersionInfo Version
        {
            get { return mVersion; }
            set { mVersion = value; }
        }

        public string SerialPort
        {
            get { return mSerialPort; }
            set { mSerialPort = value; }
        }

        public DeviceLedCollection Leds
        {
            get { return mLeds; }
        }

        public IDeviceMemory Memory
        {
            get { return mMemory; }
        }

        /// <summary>
        /// Opens the port and reads the version, the function mask, the home id and the node id.
        /// </summary>
        public void Open(string portName)
        {
            SerialPort = portName;
            SessionLayer.Open(portName);
            Version = GetVersion();
            byte[] capabilities = SessionLayer.ExecuteRequest(SerialApiCommands.SERIAL_API_GET_CAPABILITIES, null);
            mSupportedFunctions = capabilities.Skip(8).ToArray();
            Memory.GetId();
        }

        public void Close()
        {
            SessionLayer.Close();
        }

        /// <summary>
        /// ZW_GET_VERSION: 12 bytes of text, then the library type.
        /// </summary>
        public VersionInfo GetVersion()
        {
            byte[] result = SessionLayer.ExecuteRequest(SerialApiCommands.ZW_GET_VERSION, null);
            return new VersionInfo { Version = Encoding.ASCII.GetString(result, 0, 12).TrimEnd('\0'), Library = (Libraries)result[12] };
        }

        public virtual LearnMode SetLearnMode(bool learnMode)
        {
            LogTopSession();
            SessionLayer.ExecuteNonRequest(SerialApiCommands.ZW_SET_LEARN_MODE, new byte[] { Convert.ToByte(learnMode), SessionLayer.SequenceNumber });
            return LearnMode.Started;
        }

        public virtual void SetDefault()
        {
            LogTopSession();
            SessionLayer.ExecuteRequest(SerialApiCommands.ZW_SET_DEFAULT, new byte[] { SessionLayer.SequenceNumber });
        }

        /// <summary>
        /// Writes the calling method's name to the diagnostic log.
        /// </summary>
        protected void LogTopSession([CallerMemberName] string caller = "")
        {
            Tools._writeDebugDiagnosticMessage(GetType().Name + "." + caller, true, true);
        }

        /// <summary>
        /// True when the function's bit is set in the mask read at Open, or when no mask was read.
        /// </summary>
        /// <param name="command">Serial API function id.</param>
        /// <param name="writeToLog">Log the function when it is not supported.</param>
        protected bool IsSupportedSerialApiCommand(byte command, bool writeToLog)
        {
            int index = (command - 1) >> 3;
            bool supported = mSupportedFunctions == null || (command > 0 && index < mSupportedFunctions.Length && (mSupportedFunctions[index] & (1 << ((command - 1) & 0x07))) != 0);
            if (!supported && writeToLog)
            {
                Tools._writeDebugDiagnosticMessage("Serial API function " + Tools.ToHexString(command) + " is not supported", true, true);
            }
            return supported;
        }

        /// <summary>
        /// SERIAL_API_GET_INIT_DATA; capabilities bit 0 tells a slave API.
        /// </summary>
        protected byte[] SerialApiInitData()
        {
            byte[] result = SessionLayer.ExecuteRequest(SerialApiCommands.SERIAL_API_GET_INIT_DATA, null);
            IsSlaveApi = (result[1] & 0x01) != 0;
            return result;
        }

        protected void ResetSignalResponseReceived()
        {
            mSignalResponseReceived.Reset();
        }

        protected void SetSignalResponseReceived()
        {
            mSignalResponseReceived.Set();
        }

        /// <summary>
        /// Waits for the signal, at most SIGNAL_WAIT_TIME milliseconds.
        /// </summary>
        protected bool WaitOneSignalResponseReceived()
        {
            return mSignalResponseReceived.WaitOne(SIGNAL_WAIT_TIME);
        }

        /// <summary>
        /// Called with every frame the session layer raises.
        /// </summary>
        protected virtual void OnSessionLayerResponseReceivedCustomActions(ResponseReceivedEventArgs args)
        {
        }
    }
}
