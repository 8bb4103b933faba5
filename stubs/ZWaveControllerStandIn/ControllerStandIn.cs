// Stand-in for a Z-Wave controller stick on a serial port. These machines have no such device, and
// Mono's SerialPort cannot open a pseudo-terminal, so this class takes the transport layer's place
// (RuntimeManager.LoadAssembly with Layers.TransportLayer). It is a plain simulated controller, not
// a rebuild of any product: it reads the frames the frame layer writes, ACKs or NAKs them, and
// answers each serial API function from the state it keeps (home id, node table, SUC, EEPROM, LEDs
// and the devices "in range" that an inclusion takes).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Pridevex.ZWave;
using Pridevex.ZWave.Enums;
using Pridevex.ZWave.Events;

namespace ZWaveControllerStandIn
{
    /// <summary>
    /// A simulated controller: the host's bytes go in through Write, its own frames come back
    /// through DataReceived from one worker thread, in order, never from inside Write.
    /// </summary>
    public class ControllerStandIn : ITransportLayer
    {
        public event DataReceivedEventHandler DataReceived;

        private const byte SOF = 0x01;
        private const byte ACK = 0x06;
        private const byte NAK = 0x15;
        private const byte REQUEST = 0x00;
        private const byte RESPONSE = 0x01;
        private const byte APPLICATION_COMMAND_HANDLER = 0x04;
        private const byte APPLICATION_CONTROLLER_UPDATE = 0x49;
        private const byte MASK_LENGTH = 29;
        /// <summary>
        /// Functions every library answers.
        /// </summary>
        private static readonly byte[] COMMON_FUNCTIONS = { 0x02, 0x07, 0x15, 0x20, 0x21, 0x22, 0x23, 0x24, 0x42, 0x50, 0x53 };
        /// <summary>
        /// Functions only a controller library answers.
        /// </summary>
        private static readonly byte[] CONTROLLER_FUNCTIONS = { 0x05, 0x1B, 0x41, 0x44, 0x45, 0x46, 0x47, 0x48, 0x4A, 0x4B, 0x4C, 0x4D, 0x51, 0x52, 0x54, 0x55, 0x56, 0x57, 0x5A, 0x60, 0x61, 0x62, 0x63, 0x80 };
        /// <summary>
        /// Functions only a bridge controller library answers.
        /// </summary>
        private static readonly byte[] BRIDGE_FUNCTIONS = { 0xA4, 0xA5, 0xA6 };

        private object mLock = new object();
        private BlockingCollection<byte[]> mOutput;
        private List<byte> mInput = new List<byte>();
        private Random mRandom = new Random();

        private Libraries mLibrary = Libraries.ControllerStaticLib;
        private string mVersionText = "Z-Wave 2.78";
        private byte[] mHomeId = new byte[4];
        private byte mNodeId;
        private SortedDictionary<byte, StandInNode> mNodes = new SortedDictionary<byte, StandInNode>();
        private List<StandInNode> mInRange = new List<StandInNode>();
        private byte mLastIncludedId;
        private byte mSucNodeId;
        private bool mSucIsSis;
        private bool mSucEnabled = true;
        private bool mIsSecondary;
        private byte[] mEeprom = new byte[0x10000];
        private bool[] mLeds = new bool[3];
        private int mReplicationsCompleted;

        /// <summary>
        /// Starts as a primary static controller, node 1, alone in its network, with a binary
        /// switch, a multilevel sensor and a portable controller in range.
        /// </summary>
        public ControllerStandIn()
        {
            ResetNetwork();
            mInRange.Add(new StandInNode(0xD3, 0x04, 0x10, 0x01, 0x25, 0x27, 0x72, 0x86));
            mInRange.Add(new StandInNode(0x53, 0x04, 0x21, 0x01, 0x31, 0x80, 0x84));
            mInRange.Add(new StandInNode(0x00, 0x01, 0x01, 0x01, 0x20, 0x72));
        }

        /// <summary>
        /// The library type ZW_GET_VERSION reports; it also decides which functions are answered.
        /// </summary>
        public Libraries Library
        {
            get { return mLibrary; }
            set { mLibrary = value; }
        }

        public byte[] HomeId { get { return mHomeId; } }

        public byte NodeId { get { return mNodeId; } }

        /// <summary>
        /// The node table, the stand-in itself included.
        /// </summary>
        public SortedDictionary<byte, StandInNode> Nodes { get { return mNodes; } }

        /// <summary>
        /// Devices whose button has been pressed: an inclusion takes the first that fits.
        /// </summary>
        public List<StandInNode> InRange { get { return mInRange; } }

        public byte SucNodeId { get { return mSucNodeId; } }

        public bool IsSecondary { get { return mIsSecondary; } }

        public byte[] Eeprom { get { return mEeprom; } }

        public int ReplicationsCompleted { get { return mReplicationsCompleted; } }

        public bool IsLedOn(LedTypes type)
        {
            return mLeds[(int)type];
        }

        /// <summary>
        /// The capability byte of ZW_GET_CONTROLLER_CAPABILITIES: 0x01 secondary, 0x04 a node id
        /// server (SIS) in the network, 0x08 real primary, 0x10 this controller is the SUC.
        /// </summary>
        public byte ControllerCapability
        {
            get
            {
                int capability = mIsSecondary ? 0x01 : 0x08;
                if (mSucNodeId != 0 && mSucIsSis)
                    capability |= 0x04;
                if (mSucNodeId == mNodeId)
                    capability |= 0x10;
                return (byte)capability;
            }
        }

        public void Open(string portName)
        {
            BlockingCollection<byte[]> output = new BlockingCollection<byte[]>();
            lock (mLock)
            {
                mOutput = output;
                mInput.Clear();
            }
            new Thread(() => Deliver(output)) { IsBackground = true }.Start();
        }

        public void Close()
        {
            lock (mLock)
            {
                if (mOutput != null)
                    mOutput.CompleteAdding();
                mOutput = null;
            }
        }

        /// <summary>
        /// Takes the host's bytes: every whole frame is ACKed (NAKed on a bad checksum) and, when
        /// it is a request, answered. ACK, NAK and CAN from the host are passed over.
        /// </summary>
        public int Write(byte[] data)
        {
            lock (mLock)
            {
                if (mOutput == null)
                    throw new InvalidOperationException("The port is not open.");
                mInput.AddRange(data);
                while (mInput.Count > 0)
                {
                    if (mInput[0] != SOF)
                    {
                        mInput.RemoveAt(0);
                        continue;
                    }
                    if (mInput.Count < 2 || mInput.Count < mInput[1] + 2)
                        break;
                    byte[] frame = mInput.GetRange(0, mInput[1] + 2).ToArray();
                    mInput.RemoveRange(0, frame.Length);
                    if (frame.Length < 5 || Checksum(frame) != frame[frame.Length - 1])
                    {
                        mOutput.Add(new byte[] { NAK });
                        continue;
                    }
                    mOutput.Add(new byte[] { ACK });
                    if (frame[2] == REQUEST)
                        Answer(frame[3], frame.Skip(4).Take(frame.Length - 5).ToArray());
                }
            }
            return data.Length;
        }

        /// <summary>
        /// A node sends a command unasked, as when a person works the device.
        /// </summary>
        public void SendFromNode(byte nodeId, params byte[] command)
        {
            lock (mLock)
            {
                Send(REQUEST, APPLICATION_COMMAND_HANDLER, new byte[] { 0x00, nodeId, (byte)command.Length }.Concat(command).ToArray());
            }
        }

        private void Deliver(BlockingCollection<byte[]> output)
        {
            foreach (byte[] chunk in output.GetConsumingEnumerable())
            {
                try
                {
                    DataReceivedEventHandler handler = DataReceived;
                    if (handler != null)
                        handler(new DataReceivedEventArgs(chunk));
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }
            }
        }

        private static byte Checksum(byte[] frame)
        {
            byte checksum = 0xFF;
            for (int i = 1; i < frame.Length - 1; i++)
                checksum ^= frame[i];
            return checksum;
        }

        private void Send(byte type, byte command, params byte[] payload)
        {
            byte[] frame = new byte[payload.Length + 5];
            frame[0] = SOF;
            frame[1] = (byte)(payload.Length + 3);
            frame[2] = type;
            frame[3] = command;
            payload.CopyTo(frame, 4);
            frame[frame.Length - 1] = Checksum(frame);
            mOutput.Add(frame);
        }

        private void Response(byte command, params byte[] payload)
        {
            Send(RESPONSE, command, payload);
        }

        private void Callback(byte command, params byte[] payload)
        {
            Send(REQUEST, command, payload);
        }

        private bool IsSlaveLibrary
        {
            get { return mLibrary == Libraries.SlaveLib || mLibrary == Libraries.SlaveRoutingLib || mLibrary == Libraries.SlaveEnhancedLib; }
        }

        private bool Supports(byte function)
        {
            return COMMON_FUNCTIONS.Contains(function)
                || (!IsSlaveLibrary && CONTROLLER_FUNCTIONS.Contains(function))
                || (mLibrary == Libraries.ControllerBridgeLib && BRIDGE_FUNCTIONS.Contains(function));
        }

        /// <summary>
        /// A node that answers: in the table and not failed.
        /// </summary>
        private bool IsReachable(byte nodeId)
        {
            return mNodes.ContainsKey(nodeId) && !mNodes[nodeId].IsFailed;
        }

        /// <summary>
        /// The transmit status of a frame to the node: OK, or no ACK.
        /// </summary>
        private byte TransmitStatus(byte nodeId)
        {
            return (byte)(IsReachable(nodeId) ? TransmitStatuses.CompleteOk : TransmitStatuses.CompleteNoAcknowledge);
        }

        private byte[] NodeMask(Func<StandInNode, bool> selector)
        {
            byte[] mask = new byte[MASK_LENGTH];
            foreach (StandInNode node in mNodes.Values.Where(selector))
                mask[(node.Id - 1) >> 3] |= (byte)(1 << ((node.Id - 1) & 0x07));
            return mask;
        }

        private byte NextFreeId()
        {
            byte id = 1;
            while (mNodes.ContainsKey(id))
                id++;
            return id;
        }

        private void AddToTable(StandInNode node, byte id)
        {
            node.Id = id;
            mNodes[id] = node;
        }

        /// <summary>
        /// Takes the first device in range that fits, or null.
        /// </summary>
        private StandInNode TakeInRange(Func<StandInNode, bool> fits)
        {
            StandInNode node = mInRange.FirstOrDefault(fits);
            if (node != null)
                mInRange.Remove(node);
            return node;
        }

        /// <summary>
        /// A new home id with the stand-in alone in it as node 1, the primary, with no SUC.
        /// </summary>
        private void ResetNetwork()
        {
            mRandom.NextBytes(mHomeId);
            mNodeId = 1;
            mNodes.Clear();
            AddToTable(new StandInNode(0xD2, 0x02, 0x02, 0x01, 0x20, 0x72, 0x86), mNodeId);
            mSucNodeId = 0;
            mSucIsSis = false;
            mIsSecondary = false;
        }

        private void Answer(byte function, byte[] d)
        {
            if (!Supports(function))
                return;
            switch (function)
            {
                case 0x02: // SERIAL_API_GET_INIT_DATA
                    byte capabilities = (byte)((IsSlaveLibrary ? 0x01 : 0x00) | (mIsSecondary ? 0x04 : 0x00) | (mSucNodeId == mNodeId && mSucIsSis ? 0x08 : 0x00));
                    Response(function, new byte[] { 0x05, capabilities, MASK_LENGTH }.Concat(NodeMask(node => true)).Concat(new byte[] { 0x03, 0x01 }).ToArray());
                    break;
                case 0x05: // ZW_GET_CONTROLLER_CAPABILITIES
                    Response(function, ControllerCapability);
                    break;
                case 0x07: // SERIAL_API_GET_CAPABILITIES
                    byte[] functions = new byte[32];
                    for (int id = 1; id < 256; id++)
                        if (Supports((byte)id))
                            functions[(id - 1) >> 3] |= (byte)(1 << ((id - 1) & 0x07));
                    Response(function, new byte[] { 0x01, 0x00, 0x00, 0x00, 0x00, 0x01, 0x00, 0x01 }.Concat(functions).ToArray());
                    break;
                case 0x15: // ZW_GET_VERSION
                    byte[] version = new byte[13];
                    System.Text.Encoding.ASCII.GetBytes(mVersionText).CopyTo(version, 0);
                    version[12] = (byte)mLibrary;
                    Response(function, version);
                    break;
                case 0x20: // MEMORY_GET_ID
                    Response(function, mHomeId.Concat(new byte[] { mNodeId }).ToArray());
                    break;
                case 0x21: // MEMORY_GET_BYTE
                    Response(function, mEeprom[d[0] << 8 | d[1]]);
                    break;
                case 0x22: // MEMORY_PUT_BYTE
                    mEeprom[d[0] << 8 | d[1]] = d[2];
                    Response(function, 0x01);
                    break;
                case 0x23: // MEMORY_GET_BUFFER
                    Response(function, mEeprom.Skip(d[0] << 8 | d[1]).Take(d[2]).ToArray());
                    break;
                case 0x24: // MEMORY_PUT_BUFFER
                    int length = d[2] << 8 | d[3];
                    Array.Copy(d, 4, mEeprom, d[0] << 8 | d[1], length);
                    Response(function, 0x01);
                    Callback(function, d[4 + length]);
                    break;
                case 0x41: // ZW_GET_NODE_PROTOCOL_INFO
                    StandInNode info = mNodes.ContainsKey(d[0]) ? mNodes[d[0]] : new StandInNode(0, 0, 0, 0);
                    Response(function, info.Capability, 0x00, 0x00, info.Basic, info.Generic, info.Specific);
                    break;
                case 0x42: // ZW_SET_DEFAULT
                    ResetNetwork();
                    Callback(function, d[0]);
                    break;
                case 0x44: // ZW_REPLICATION_COMMAND_COMPLETE
                    mReplicationsCompleted++;
                    break;
                case 0x45: // ZW_REPLICATION_SEND_DATA
                    Response(function, 0x01);
                    Callback(function, d[d.Length - 1], TransmitStatus(d[0]));
                    break;
                case 0x46: // ZW_ASSIGN_RETURN_ROUTE
                    Response(function, 0x01);
                    Callback(function, d[2], IsReachable(d[1]) ? TransmitStatus(d[0]) : (byte)TransmitStatuses.CompleteNoRoute);
                    break;
                case 0x47: // ZW_DELETE_RETURN_ROUTE
                case 0x55: // ZW_DELETE_SUC_RETURN_ROUTE
                    Response(function, 0x01);
                    Callback(function, d[1], TransmitStatus(d[0]));
                    break;
                case 0x48: // ZW_REQUEST_NODE_NEIGHBOR_UPDATE
                    Callback(function, d[1], (byte)RequestNeighborUpdateStatuses.RequestNeighborUpdateStarted);
                    Callback(function, d[1], (byte)(IsReachable(d[0]) ? RequestNeighborUpdateStatuses.RequestNeighborUpdateDone : RequestNeighborUpdateStatuses.RequestNeighborUpdateFailed));
                    break;
                case 0x4A: // ZW_ADD_NODE_TO_NETWORK
                    AddNode(function, d);
                    break;
                case 0x4B: // ZW_REMOVE_NODE_FROM_NETWORK
                    RemoveNode(function, d);
                    break;
                case 0x4C: // ZW_CREATE_NEW_PRIMARY_CTRL
                case 0x4D: // ZW_CONTROLLER_CHANGE
                    if ((d[0] & 0x0F) == (byte)ControllerChangeMode.Start)
                    {
                        Callback(function, d[1], (byte)NodeStatuses.LearnReady, 0x00, 0x00);
                        StandInNode controller = TakeInRange(node => node.IsController);
                        // With no controller in range the request waits, as for a person who has not yet pressed its button.
                        if (controller != null)
                        {
                            Include(function, d[1], controller);
                            mIsSecondary |= function == 0x4D;
                        }
                    }
                    break;
                case 0x50: // ZW_SET_LEARN_MODE
                    if (d[0] != 0)
                    {
                        // A primary in range takes this controller into its network as a secondary.
                        Callback(function, d[1], (byte)LearnMode.Started, mNodeId, 0x00);
                        mIsSecondary = true;
                        Callback(function, d[1], (byte)LearnMode.Done, mNodeId, 0x00);
                    }
                    break;
                case 0x51: // ZW_ASSIGN_SUC_RETURN_ROUTE
                    Response(function, 0x01);
                    Callback(function, d[1], mSucNodeId != 0 ? TransmitStatus(d[0]) : (byte)TransmitStatuses.CompleteNoRoute);
                    break;
                case 0x52: // ZW_ENABLE_SUC
                    mSucEnabled = d[0] != 0;
                    Response(function, 0x01);
                    break;
                case 0x53: // LED: type, state, callback id
                    mLeds[d[0]] = d[1] != 0;
                    break;
                case 0x54: // ZW_SET_SUC_NODE_ID
                    SetSucNodeId(function, d);
                    break;
                case 0x56: // ZW_GET_SUC_NODE_ID
                    Response(function, mSucNodeId);
                    break;
                case 0x57: // ZW_SEND_SUC_ID
                    Response(function, 0x01);
                    Callback(function, d[2], TransmitStatus(d[0]));
                    break;
                case 0x5A: // ZW_REQUEST_NODE_NEIGHBOR_UPDATE_MR: status frames, the last with the neighbours
                    Response(function, 0x01);
                    Callback(function, (byte)RequestNeighborUpdateStatuses.RequestNeighborUpdateStarted);
                    if (IsReachable(d[0]))
                        Callback(function, new byte[] { (byte)RequestNeighborUpdateStatuses.RequestNeighborUpdateDone }.Concat(mNodes[d[0]].RoutingMask).ToArray());
                    else
                        Callback(function, (byte)RequestNeighborUpdateStatuses.RequestNeighborUpdateFailed);
                    break;
                case 0x60: // ZW_REQUEST_NODE_INFO, answered by ZW_APPLICATION_CONTROLLER_UPDATE
                    Response(function, 0x01);
                    if (IsReachable(d[0]))
                        Callback(APPLICATION_CONTROLLER_UPDATE, new byte[] { (byte)ApplicationControllerUpdateStatuses.NODE_INFO_RECEIVED, d[0] }.Concat(mNodes[d[0]].NodeInformation()).ToArray());
                    else
                        Callback(APPLICATION_CONTROLLER_UPDATE, (byte)ApplicationControllerUpdateStatuses.NODE_INFO_REQ_FAILED, 0x00, 0x00);
                    break;
                case 0x61: // ZW_REMOVE_FAILED_NODE_ID
                    bool failed = mNodes.ContainsKey(d[0]) && mNodes[d[0]].IsFailed;
                    if (failed)
                        mNodes.Remove(d[0]);
                    Response(function, 0x00);
                    Callback(function, d[1], (byte)(failed ? FailedNodeStatus.FailedNodeRemoved : FailedNodeStatus.FailedNodeNotRemoved));
                    break;
                case 0x62: // ZW_IS_FAILED_NODE_ID
                    Response(function, (byte)(mNodes.ContainsKey(d[0]) && mNodes[d[0]].IsFailed ? 1 : 0));
                    break;
                case 0x63: // ZW_REPLACE_FAILED_NODE: a device in range takes the failed node's id
                    Response(function, 0x00);
                    StandInNode replacement = mNodes.ContainsKey(d[0]) && mNodes[d[0]].IsFailed ? TakeInRange(node => true) : null;
                    if (replacement != null)
                    {
                        Callback(function, d[1], (byte)FailedNodeStatus.FailedNodeReplace);
                        AddToTable(replacement, d[0]);
                        Callback(function, d[1], (byte)FailedNodeStatus.FailedNodeReplaceDone);
                    }
                    else
                        Callback(function, d[1], (byte)FailedNodeStatus.FailedNodeReplaceFailed);
                    break;
                case 0x80: // ZW_GET_ROUTING_INFO
                    Response(function, mNodes.ContainsKey(d[0]) ? mNodes[d[0]].RoutingMask : new byte[MASK_LENGTH]);
                    break;
                case 0x1B: // ZW_SET_ROUTING_INFO: node id, 29 mask bytes; 0 when stored
                    if (mNodes.ContainsKey(d[0]))
                        mNodes[d[0]].RoutingMask = d.Skip(1).Take(MASK_LENGTH).ToArray();
                    Response(function, (byte)(mNodes.ContainsKey(d[0]) ? 0x00 : 0x01));
                    break;
                case 0xA4: // ZW_SET_SLAVE_LEARN_MODE: node id, mode, callback id
                    SetSlaveLearnMode(function, d);
                    break;
                case 0xA5: // ZW_GET_VIRTUAL_NODES
                    Response(function, NodeMask(node => node.IsVirtual));
                    break;
                case 0xA6: // ZW_IS_VIRTUAL_NODE
                    Response(function, (byte)(mNodes.ContainsKey(d[0]) && mNodes[d[0]].IsVirtual ? 1 : 0));
                    break;
            }
        }

        /// <summary>
        /// Mode 1 to 4 (any, controller, slave, existing; high bits are options) takes a device in
        /// range, or fails with none; a stop (5) is answered with Done.
        /// </summary>
        private void AddNode(byte function, byte[] d)
        {
            byte funcId = d.Length > 1 ? d[1] : (byte)0;
            int mode = d[0] & 0x0F;
            if (mode == (int)Mode.NodeStop)
            {
                Callback(function, funcId, (byte)NodeStatuses.Done, mLastIncludedId, 0x00);
            }
            else if (mode >= (int)Mode.NodeAny && mode <= (int)Mode.NodeExisting)
            {
                Callback(function, funcId, (byte)NodeStatuses.LearnReady, 0x00, 0x00);
                StandInNode node = TakeInRange(n => mode == (int)Mode.NodeController ? n.IsController : mode == (int)Mode.NodeSlave ? !n.IsController : true);
                if (node == null)
                    Callback(function, funcId, (byte)NodeStatuses.Failed, 0x00, 0x00);
                else
                    Include(function, funcId, node);
            }
        }

        /// <summary>
        /// Gives the device the next free id and reports it: NodeFound, AddingRemoving with its
        /// node information, ProtocolDone.
        /// </summary>
        private void Include(byte function, byte funcId, StandInNode node)
        {
            AddToTable(node, NextFreeId());
            mLastIncludedId = node.Id;
            Callback(function, funcId, (byte)NodeStatuses.NodeFound, 0x00, 0x00);
            byte status = (byte)(node.IsController ? NodeStatuses.AddingRemovingController : NodeStatuses.AddingRemovingSlave);
            Callback(function, new byte[] { funcId, status, node.Id }.Concat(node.NodeInformation()).ToArray());
            Callback(function, funcId, (byte)NodeStatuses.ProtocolDone, node.Id, 0x00);
        }

        /// <summary>
        /// Mode 1 to 4 removes the network's highest node other than the stand-in itself, the
        /// device whose button is taken as pressed; with none it fails. A stop is not answered.
        /// </summary>
        private void RemoveNode(byte function, byte[] d)
        {
            int mode = d[0] & 0x0F;
            if (mode < (int)Mode.NodeAny || mode > (int)Mode.NodeExisting)
                return;
            byte funcId = d[1];
            Callback(function, funcId, (byte)NodeStatuses.LearnReady, 0x00, 0x00);
            StandInNode node = mNodes.Values.LastOrDefault(n => n.Id != mNodeId && !n.IsVirtual);
            if (node == null)
            {
                Callback(function, funcId, (byte)NodeStatuses.Failed, 0x00, 0x00);
                return;
            }
            mNodes.Remove(node.Id);
            Callback(function, funcId, (byte)NodeStatuses.NodeFound, 0x00, 0x00);
            byte status = (byte)(node.IsController ? NodeStatuses.AddingRemovingController : NodeStatuses.AddingRemovingSlave);
            Callback(function, new byte[] { funcId, status, node.Id }.Concat(node.NodeInformation()).ToArray());
            Callback(function, funcId, (byte)NodeStatuses.Done, node.Id, 0x00);
        }

        /// <summary>
        /// Node id, state, tx options, capabilities, callback id. The stand-in itself, when its SUC
        /// function is enabled, answers with one Response; another node with a Response and a callback. A change is announced with a
        /// SUC_ID controller update.
        /// </summary>
        private void SetSucNodeId(byte function, byte[] d)
        {
            bool isSelf = d[0] == mNodeId;
            bool succeeded = isSelf ? mSucEnabled : IsReachable(d[0]) && mNodes[d[0]].IsController;
            Response(function, (byte)(isSelf && !succeeded ? 0x00 : 0x01));
            if (!isSelf)
                Callback(function, d[4], (byte)(succeeded ? SetSucReturnValue.SucSetSucceeded : SetSucReturnValue.SucSetFailed));
            if (succeeded)
            {
                mSucNodeId = d[1] != 0 ? d[0] : (byte)0;
                mSucIsSis = d[1] != 0 && (d[3] & 0x01) != 0;
                Callback(APPLICATION_CONTROLLER_UPDATE, (byte)ApplicationControllerUpdateStatuses.SUC_ID, mSucNodeId, 0x00);
            }
        }

        /// <summary>
        /// Add (2) makes a new virtual node, Remove (3) removes the given virtual node; the
        /// callback carries status, old id and new id.
        /// </summary>
        private void SetSlaveLearnMode(byte function, byte[] d)
        {
            Response(function, 0x01);
            if (d[1] == (byte)SlaveLearnMode.Add)
            {
                StandInNode node = new StandInNode(0x00, 0x03, 0x10, 0x01, 0x25) { IsVirtual = true };
                AddToTable(node, NextFreeId());
                Callback(function, d[2], 0x01, 0x00, node.Id);
            }
            else if (d[1] == (byte)SlaveLearnMode.Remove && mNodes.ContainsKey(d[0]) && mNodes[d[0]].IsVirtual)
            {
                mNodes.Remove(d[0]);
                Callback(function, d[2], 0x01, d[0], 0x00);
            }
        }
    }
}
