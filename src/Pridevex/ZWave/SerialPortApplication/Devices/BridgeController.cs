using Pridevex.ZWave.Devices;
using Pridevex.ZWave.Enums;

namespace Pridevex.ZWave.SerialPortApplication.Devices
{
    /// <summary>
    /// A bridge controller, which also keeps virtual nodes.
    /// </summary>
    public class BridgeController : Controller, IBridgeController
    {
        public BridgeController(ISessionLayer sessionLayer, bool useExternalCommandClassesStorage)
            : base(sessionLayer, useExternalCommandClassesStorage)
        {
        }

        /// <summary>
        /// Sets a virtual node's learn mode and returns the callback: callback id, status, old
        /// node id, new node id; null when none came.
        /// </summary>
        public byte[] SetSlaveLearnMode(byte nodeId, SlaveLearnMode mode)
        {
            LogTopSession();
            slaveLearnModeResult = null;
            ResetSignalResponseReceived();
            if (IsSupportedSerialApiCommand(SerialApiCommands.ZW_SET_SLAVE_LEARN_MODE, true))
            {
                SessionLayer.ExecuteRequest(SerialApiCommands.ZW_SET_SLAVE_LEARN_MODE, new byte[] { nodeId, (byte)mode, SessionLayer.SequenceNumber });
                WaitOneSignalResponseReceived();
            }
            return slaveLearnModeResult;
        }
    }
}
