using System;

namespace Pridevex.ZWave.Enums
{
    /// <summary>
    /// Type byte of a data frame.
    /// </summary>
    public enum FrameTypes
    {
        Request = 0x00,
        Response = 0x01
    }

    /// <summary>
    /// First byte of every frame on the serial line.
    /// </summary>
    public enum HeaderTypes : byte
    {
        SOF = 0x01,
        ACK = 0x06,
        NAK = 0x15,
        CAN = 0x18
    }

    /// <summary>
    /// Serial API function ids, as the traffic log names them.
    /// </summary>
    public enum CommandTypes : byte
    {
        CmdSerialApiGetInitData = 0x02,
        CmdSerialApiApplNodeInformation = 0x03,
        CmdApplicationCommandHandler = 0x04,
        CmdZWaveGetControllerCapabilities = 0x05,
        CmdSerialApiGetCapabilities = 0x07,
        CmdZWaveSetRFReceiveMode = 0x10,
        CmdZWaveSetSleepMode = 0x11,
        CmdZWaveSendNodeInformation = 0x12,
        CmdZWaveSendData = 0x13,
        CmdZWaveSendDataMulti = 0x14,
        CmdZWaveGetVersion = 0x15,
        CmdZWaveRFPowerLevelSet = 0x17,
        CmdZWaveGetRandom = 0x1C,
        CmdMemoryGetId = 0x20,
        CmdMemoryGetByte = 0x21,
        CmdMemoryPutByte = 0x22,
        CmdMemoryGetBuffer = 0x23,
        CmdMemoryPutBuffer = 0x24,
        CmdZWaveGetNodeProtocolInfo = 0x41,
        CmdZWaveSetDefault = 0x42,
        CmdZWaveReplicationSendData = 0x45,
        CmdZWaveAssignReturnRoute = 0x46,
        CmdZWaveDeleteReturnRoute = 0x47,
        CmdZWaveRequestNodeNeighborUpdate = 0x48,
        CmdApplicationControllerUpdate = 0x49,
        CmdZWaveAddNodeToNetwork = 0x4A,
        CmdZWaveRemoveNodeFromNetwork = 0x4B,
        CmdZWaveCreateNewPrimary = 0x4C,
        CmdZWaveControllerChange = 0x4D,
        CmdZWaveSetLearnMode = 0x50,
        CmdZWaveAssignSucReturnRoute = 0x51,
        CmdZWaveEnableSuc = 0x52,
        CmdZWaveRequestNetworkUpdate = 0x53,
        CmdZWaveSetSucNodeId = 0x54,
        CmdZWaveDeleteSucReturnRoute = 0x55,
        CmdZWaveGetSucNodeId = 0x56,
        CmdZWaveSendSucId = 0x57,
        CmdZWaveRediscoveryNeeded = 0x59,
        CmdZWaveRequestNodeInfo = 0x60,
        CmdZWaveRemoveFailedNodeId = 0x61,
        CmdZWaveIsFailedNode = 0x62,
        CmdZWaveReplaceFailedNode = 0x63,
        CmdGetRoutingTableLine = 0x80,
        CmdGetTXCounter = 0x81,
        CmdResetTXCounter = 0x82,
        CmdStoreNodeInfo = 0x83,
        CmdStoreHomeId = 0x84,
        CmdSerialApiSlaveNodeInfo = 0xA0,
        CmdZWaveSendSlaveNodeInfo = 0xA2,
        CmdZWaveGetVirtualNodes = 0xA5,
        CmdZWaveIsVirtualNode = 0xA6,
        CmdApplicationCommandHandler_Bridge = 0xA8,
        CmdZWaveSendTestFrame = 0xBE,
        CmdZWaveSetPromiscuousMode = 0xD0
    }

    /// <summary>
    /// Status byte of the add, remove, controller change and new primary callbacks.
    /// </summary>
    public enum NodeStatuses
    {
        LearnReady = 1,
        NodeFound = 2,
        AddingRemovingSlave = 3,
        AddingRemovingController = 4,
        ProtocolDone = 5,
        Done = 6,
        Failed = 7
    }

    /// <summary>
    /// Status byte of the learn mode callback.
    /// </summary>
    public enum LearnMode
    {
        Started = 1,
        Done = 6,
        Failed = 7
    }

    /// <summary>
    /// Mode of ZW_SET_SLAVE_LEARN_MODE.
    /// </summary>
    public enum SlaveLearnMode
    {
        Disable = 0,
        Enable = 1,
        Add = 2,
        Remove = 3
    }

    /// <summary>
    /// Inclusion mode of ZW_ADD_NODE_TO_NETWORK.
    /// </summary>
    public enum Mode
    {
        NodeAny = 1,
        NodeController = 2,
        NodeSlave = 3,
        NodeExisting = 4,
        NodeStop = 5,
        NodeStopFailed = 6
    }

    /// <summary>
    /// Mode byte of ZW_ADD_NODE_TO_NETWORK.
    /// </summary>
    public enum AddNodeToNetworkStates
    {
        Any = 1,
        OptionStop = 5,
        OptionFailed = 6
    }

    /// <summary>
    /// Mode byte of ZW_REMOVE_NODE_FROM_NETWORK.
    /// </summary>
    public enum RemoveNodeFromNetworkStates
    {
        Any = 1,
        OptionStop = 5
    }

    /// <summary>
    /// Mode byte of ZW_CREATE_NEW_PRIMARY_CTRL.
    /// </summary>
    public enum CreateNewPrimaryModes
    {
        Any = 1,
        OptionStop = 5,
        OptionFailed = 6
    }

    /// <summary>
    /// Mode byte of ZW_CONTROLLER_CHANGE.
    /// </summary>
    public enum ControllerChangeMode
    {
        Start = 2,
        Stop = 5,
        StopFailed = 6
    }

    /// <summary>
    /// Mode byte of ZW_CREATE_NEW_PRIMARY_CTRL.
    /// </summary>
    public enum CreateNewPrimaryControllerMode
    {
        Start = 2,
        Stop = 5,
        StopFailed = 6
    }

    /// <summary>
    /// Status byte of ZW_APPLICATION_CONTROLLER_UPDATE.
    /// </summary>
    public enum ApplicationControllerUpdateStatuses : byte
    {
        SUC_ID = 0x10,
        DELETE_DONE = 0x20,
        ADD_DONE = 0x40,
        ROUTING_PENDING = 0x80,
        NODE_INFO_REQ_FAILED = 0x81,
        NODE_INFO_REQ_DONE = 0x82,
        NODE_INFO_RECEIVED = 0x84
    }

    /// <summary>
    /// Transmit status of a callback; ResMissing stands for a callback that never came.
    /// </summary>
    public enum TransmitStatuses : byte
    {
        CompleteOk = 0x00,
        CompleteNoAcknowledge = 0x01,
        CompleteFail = 0x02,
        RoutingNotIdle = 0x03,
        CompleteNoRoute = 0x04,
        ResMissing = 0xFF
    }

    /// <summary>
    /// Transmit options of a send.
    /// </summary>
    [Flags]
    public enum TransmitOptions : byte
    {
        TransmitOptionNone = 0x00,
        TransmitOptionAcknowledge = 0x01
    }

    /// <summary>
    /// Status of the failed node functions.
    /// </summary>
    public enum FailedNodeStatus
    {
        NodeOk = 0,
        FailedNodeRemoved = 1,
        FailedNodeNotRemoved = 2,
        FailedNodeReplace = 3,
        FailedNodeReplaceDone = 4,
        FailedNodeReplaceFailed = 5
    }

    /// <summary>
    /// Status of ZW_REQUEST_NODE_NEIGHBOR_UPDATE.
    /// </summary>
    public enum RequestNeighborUpdateStatuses
    {
        RequestNeighborUpdateStarted = 0x21,
        RequestNeighborUpdateDone = 0x22,
        RequestNeighborUpdateFailed = 0x23
    }

    /// <summary>
    /// Result of ZW_SET_SUC_NODE_ID.
    /// </summary>
    public enum SetSucReturnValue
    {
        SucUndefined = 0,
        SucSetSucceeded = 5,
        SucSetFailed = 6
    }

    /// <summary>
    /// Roles a controller has in its network.
    /// </summary>
    [Flags]
    public enum ControllerRoles
    {
        None = 0x00,
        Secondary = 0x01,
        OtherNetwork = 0x02,
        NodeIdServerPresent = 0x04,
        RealPrimary = 0x08,
        SUC = 0x10,
        SIS = 0x20,
        Inclusion = 0x40
    }

    /// <summary>
    /// Library type the device reports with its version.
    /// </summary>
    public enum Libraries
    {
        ControllerStaticLib = 1,
        ControllerLib = 2,
        SlaveEnhancedLib = 3,
        SlaveLib = 4,
        InstallerLib = 5,
        SlaveRoutingLib = 6,
        ControllerBridgeLib = 7
    }

    /// <summary>
    /// LEDs a device can have.
    /// </summary>
    public enum LedTypes
    {
        Pass = 0,
        Error = 1,
        Busy = 2
    }

    /// <summary>
    /// State of a long-running operation.
    /// </summary>
    public enum ProgressStatuses
    {
        None = 0
    }
}
