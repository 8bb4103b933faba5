/*
 * Declares what a controller offers on top of IDevice: network management calls that block and
 * return a status or node info, and events that report progress and traffic the controller did not
 * ask for. Bridge, installer and static update controllers extend it, and only the bridge adds a
 * member. Several calls return nothing and leave their answer in a property instead, so callers
 * read that property after the call.
 */
using System.Collections.Generic;
using Pridevex.ZWave.Enums;
using Pridevex.ZWave.Events;

namespace Pridevex.ZWave.Devices
{
    /// <summary>
    /// A controller and the network functions it offers.
    /// </summary>
    public interface IController : IDevice
    {
        /// <summary>
        /// Per the tests, handlers get the whole received serial frame, framing bytes included, not
        /// just the command bytes.
        /// </summary>
        event UnsolititedFrameReceivedEventHandler UnsolititedFrameReceived;
        event ControllerUpdatedEventHandler ControllerUpdated;
        event NodeStatusChangedEventHandler NodeStatusChanged;
        event FailedNodeStatusChangedEventHandler FailedNodeStatusChanged;
        event LearnModeStatusChangedEventHandler LearnModeStatusChanged;
        byte SucNodeId { get; set; }
        List<IDeviceInfo> IncludedNodes { get; set; }
        CommandClassesStore CommandClassesStore { get; set; }
        /// <summary>
        /// Flags combined with |; the tests see it change after GetControllerCapabilities and after
        /// SetSelfAsSUC.
        /// </summary>
        ControllerRoles NetworkRole { get; }
        IDeviceInfo GetProtocolInfo(byte nodeId, bool checkIfVirtual);
        bool IsVirtualNode(byte nodeId);
        IDeviceInfo AddNodeToNetworkWide();
        IDeviceInfo AddNodeToNetwork();
        IDeviceInfo AddNodeToNetwork(Mode mode);
        IDeviceInfo RemoveNodeFromNetwork();
        IDeviceInfo RequestNodeInfo(byte nodeId);
        void ControllerChange(ControllerChangeMode controllerChangeMode);
        /// <summary>
        /// Returns nothing; the answer is stored in NetworkRole.
        /// </summary>
        void GetControllerCapabilities();
        TransmitStatuses ReplicationSend(byte destNodeID, byte[] data, TransmitOptions txOptions);
        void ReplicationReceiveComplete();
        TransmitStatuses AssignReturnRoute(byte srcNodeId, byte destNodeId);
        void CreateNewPrimaryCtrl(CreateNewPrimaryControllerMode mode);
        TransmitStatuses DeleteReturnRoute(byte srcNodeId);
        FailedNodeStatus RemoveFailedNodeID(byte nodeId);
        bool IsFailedNode(byte nodeId);
        void IsPrimaryController();
        IDeviceInfo ReplaceFailedNode(byte nodeId);
        void GetNeighborCount();
        void AreNodesNeighbours();
        RequestNeighborUpdateStatuses RequestNodeNeighborUpdate(byte nodeId);
        byte[] RequestNodeNeighborUpdateMR(byte nodeId, byte[] nodeMask);
        byte[] GetRoutingInfo(byte nodeId, byte removeBad, byte removeNonReps);
        bool SetRoutingInfo(byte nodeId, byte[] nodeMask);
        /// <summary>
        /// Returns nothing; the answer is stored in SucNodeId.
        /// </summary>
        void GetSUCNodeID();
        SetSucReturnValue SetSUCNodeID(byte nodeId, bool sucState, TransmitOptions txOptions, byte capabilities);
        TransmitStatuses SendSUCID(byte nodeId, TransmitOptions txOptions);
        TransmitStatuses AssignSUCReturnRoute(byte srcNodeId);
        TransmitStatuses DeleteSUCReturnRoute(byte nodeId);
        List<IDeviceInfo> GetNodes();
        /// <summary>
        /// Takes a Serial API function id, as in SerialApiCommands; in the tests, calling it from
        /// another thread releases a call blocked waiting on that function.
        /// </summary>
        void StopRequest(byte commandType);
        bool SetSelfAsSUC(bool sucState, byte capabilities);
        bool EnableSUC(bool enable, byte capabilities);
        bool VerifyNodeInfo();
    }

    /// <summary>
    /// A bridge controller, which also keeps virtual nodes.
    /// </summary>
    public interface IBridgeController : IController
    {
        /// <summary>
        /// In the tests, node id 0 with Add asks for a new virtual node, and byte 3 of the returned
        /// response holds its id.
        /// </summary>
        byte[] SetSlaveLearnMode(byte nodeId, SlaveLearnMode mode);
    }

    /// <summary>
    /// An installer controller.
    /// </summary>
    public interface IInstallerController : IController
    {
    }

    /// <summary>
    /// A static update controller.
    /// </summary>
    public interface IStaticUpdateController : IController
    {
    }
}
