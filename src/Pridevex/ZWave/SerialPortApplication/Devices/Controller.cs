namespace Pridevex.ZWave.SerialPortApplication.Devices
{
	using System;
	using System.Collections.Generic;

	using Pridevex.Framework;
	using Pridevex.ZWave.Events;
	using Pridevex.ZWave.Exceptions;
	using Pridevex.ZWave.Devices;
	using Pridevex.ZWave.Enums;

	public class Controller : Device, IController
	{
		public event UnsolititedFrameReceivedEventHandler UnsolititedFrameReceived;
		public event ControllerUpdatedEventHandler ControllerUpdated;
		public event NodeStatusChangedEventHandler NodeStatusChanged;
		public event FailedNodeStatusChangedEventHandler FailedNodeStatusChanged;
		public event LearnModeStatusChangedEventHandler LearnModeStatusChanged;

		private	byte							mSucNodeId;
		private List<IDeviceInfo>               mIncludedNodes = new List<IDeviceInfo>();
		private CommandClassesStore				mCommandClassesStore;

		private bool							isNodeInfoRequested;

		/// <summary>
		/// Parameter passed between some functions.
		/// </summary>
		protected LearnMode                     learnModeResult;
		/// <summary>
		/// Parameter passed between some functions.
		/// </summary>
		protected SlaveLearnMode				learnModeSlaveResult;

		/// <summary>
		/// The ResponseNeighborUpdateMR command do not exist. Therefore the response status is simulated.
		/// </summary>
		private RequestNeighborUpdateStatuses	mRequestNodeNeighborUpdateResult;
		/// <summary>
		/// Indicates the Primary controller sent too many stop send frames.
		/// </summary>
		protected long							NodeStopSendCounter;
		/// <summary>
		/// Indicates whether this class waits for the Application Command Handler to get ZW_ADD_NODE_TO_NETWORK & ZW_REMOVE_NODE_FROM_NETWORK events.
		/// </summary>
		protected bool							waitForEvent;
		/// <summary>
		/// A node which is added in the network during the ZW_AddNodeToNetwork process.
		/// </summary>
		private IDeviceInfo                     addedNode;
		/// <summary>
		/// Informations about a node that is requested.
		/// </summary>
		private IDeviceInfo			            requestedNode;
		/// <summary>
		/// A node which is left the network during the ZW_RemoveNodeFromNetwork process.
		/// </summary>
		private IDeviceInfo			            removedNode;
		protected byte[]						slaveLearnModeResult;
        
		protected Controller()
		{ }

		/// <summary>
		/// Creates a Controller instance.
		/// </summary>
		/// <param name="sessionLayer">A session layer.</param>
		/// <param name="useExternalCommandClassesStorage">Determines whether the external command class storage is used.</param>
		public Controller(ISessionLayer sessionLayer, bool useExternalCommandClassesStorage) 
			: base(sessionLayer)
		{
			// With no session layer the store stays null, so GetNodes would throw when it reads
			// command classes.
			if(sessionLayer != null)
			{
				mCommandClassesStore = new CommandClassesStore(this, useExternalCommandClassesStorage);
			}
		}

		/// <summary>
		/// Gets or sets the node id of the SUC.
		/// </summary>
		public byte SucNodeId
		{
			get{return mSucNodeId;}
			set{mSucNodeId = value;}
		}

		/// <summary>
		/// Gets or sets the included nodes of the controller.
		/// </summary>
		public List<IDeviceInfo> IncludedNodes
		{
			get{return mIncludedNodes;}
			set{mIncludedNodes = value;}
		}

		/// <summary>
		/// Gets or sets CommandClassesStore of the actual controller.
		/// </summary>
		public CommandClassesStore CommandClassesStore
		{
			get{return mCommandClassesStore;}
			set{mCommandClassesStore = value;}
		}

		/// <summary>
		/// Gets the network role.
		/// </summary>
		public ControllerRoles NetworkRole
		{
			// Capability bits: 0x01 secondary, 0x02 other network, 0x04 node id server, 0x08 real
			// primary, 0x10 SUC; SIS and Inclusion are worked out from these.
			get 
			{
				ControllerRoles role = ControllerRoles.None;

				// Is this controller the Secondary
				if((Capability & 0x01) != 0)
					role |= ControllerRoles.Secondary;

				// Is this controller the SUC
				if((Capability & 0x10) != 0)
					role |= ControllerRoles.SUC;

				// Is the controller part of an other network
				if((Capability & 0x02) != 0)
					role |= ControllerRoles.OtherNetwork;

				// Is this controller the Primary
				if((Capability & 0x08) != 0)
					role |= ControllerRoles.RealPrimary;

				// Is the Node Id server present
				if((Capability & 0x04) != 0)
					role |= ControllerRoles.NodeIdServerPresent;

				// SIS = (SUC + NodeIDServer)
				if(((role & ControllerRoles.SUC) != 0) && ((role & ControllerRoles.NodeIdServerPresent) != 0))
					role = role | ControllerRoles.SIS;

				// Inclusion = !(SIS + SUC) * NodeIDServer
				if((((role & ControllerRoles.SIS) == 0) && ((role & ControllerRoles.SUC) == 0) && (role & ControllerRoles.NodeIdServerPresent) != 0))
					role |= ControllerRoles.Inclusion;

				return role;
			}
		}

		/// <summary>
		/// Get protocol information for a given node.
		/// </summary>
		/// <param name="nodeId">Id of the node.</param>
		/// <param name="checkIfVirtual">Determined whether the node is virtual.</param>
		/// <returns>Node information data.</returns>
		public IDeviceInfo GetProtocolInfo(byte nodeId, bool checkIfVirtual)
		{
			LogTopSession();
 
			IDeviceInfo deviceInfo = null;

			if(IsSupportedSerialApiCommand(SerialApiCommands.ZW_GET_NODE_PROTOCOL_INFO, true)) 
			{
				deviceInfo = new DeviceInfo();

				byte[] result = SessionLayer.ExecuteRequest(SerialApiCommands.ZW_GET_NODE_PROTOCOL_INFO, new byte[]{nodeId});
			
				if(result != null) 
				{
					// Six bytes are needed to fill the fields; a shorter answer still returns a
					// DeviceInfo with only HomeId set.
					if(result.Length > 5) 
					{
						deviceInfo.Id		= nodeId;
						deviceInfo.Capability = result[0];
						deviceInfo.Security = result[1];
						deviceInfo.Reserved = result[2];
						deviceInfo.Basic    = result[3];
						deviceInfo.Generic  = result[4];
						deviceInfo.Specific = result[5];
					}

					deviceInfo.HomeId = HomeId;

					if(checkIfVirtual) 
					{
						// Only a bridge library can have virtual nodes, so other libraries report
						// false without a query.
						if(Version.Library == Libraries.ControllerBridgeLib) 
						{
							deviceInfo.IsVirtual = this.IsVirtualNode(nodeId);
						}
						else 
						{
							deviceInfo.IsVirtual = false;
						}
					}
				}
			}

			return deviceInfo;
		}


		/// <summary>
		/// Is a node virtual.
		/// </summary>
		/// <param name="nodeId">Node id.</param>
		/// <returns>Indicates whether the node is virtual.</returns>
		public bool IsVirtualNode(byte nodeId)
		{
			LogTopSession();
 
			bool result = false;
			if(IsSupportedSerialApiCommand(SerialApiCommands.ZW_IS_VIRTUAL_NODE, true)) 
			{
				byte[] retVal = SessionLayer.ExecuteRequest(SerialApiCommands.ZW_IS_VIRTUAL_NODE, new byte[]{nodeId});
				// Any non-zero first byte means virtual.
				result = (retVal[0] != 0x00);
			}

			return result;
		}


		/// <summary>
		/// Adds a node to the zwave network by using ZW_AddNodeToNetworkWide.
		/// </summary>
		/// <returns>The result included node.</returns>
		public IDeviceInfo AddNodeToNetworkWide()
		{
			LogTopSession();

			// addedNode is cleared first, so the method returns null unless an AddingRemoving
			// frame arrives during this wait.
			addedNode = null;
			waitForEvent = true;
			ResetSignalResponseReceived();

			if(IsSupportedSerialApiCommand(SerialApiCommands.ZW_ADD_NODE_TO_NETWORK, true)) 
			{
				// 0xC1 is sent as a fixed mode byte in place of a Mode value.
				SessionLayer.ExecuteRequest(SerialApiCommands.ZW_ADD_NODE_TO_NETWORK, new byte[]{0xC1, SessionLayer.SequenceNumber});
			}

			// Blocks until the response handler signals Done or Failed; an unsupported command
			// still blocks here because nothing is sent.
			WaitOneSignalResponseReceived();
			waitForEvent = false;

			return addedNode;
		}

		/// <summary>
		/// Adds a node to the zwave network by using ZW_AddNodeToNetwork.
		/// </summary>
		/// <returns>The result included node.</returns>
		public IDeviceInfo AddNodeToNetwork()
		{
			return AddNodeToNetwork(Mode.NodeAny);	
		}

		/// <summary>
		/// Adds a node to the zwave network by using ZW_AddNodeToNetwork.
		/// </summary>
		/// <param name="mode">Inclusion mode.</param>
		/// <returns>The result included node.</returns>
		public IDeviceInfo AddNodeToNetwork(Mode mode)
		{
			LogTopSession();

			addedNode = null;
			waitForEvent = true;
			ResetSignalResponseReceived();

			if(IsSupportedSerialApiCommand(SerialApiCommands.ZW_ADD_NODE_TO_NETWORK, true)) 
			{
				SessionLayer.ExecuteRequest(SerialApiCommands.ZW_ADD_NODE_TO_NETWORK, new byte[]{(byte)mode, SessionLayer.SequenceNumber});
			}

			WaitOneSignalResponseReceived();
			waitForEvent = false;

			return addedNode;
		}

		/// <summary>
		/// Remove a node from the zwave network.
		/// </summary>
		/// <returns>The removed node.</returns>
		public IDeviceInfo RemoveNodeFromNetwork()
		{
			LogTopSession();
 
			// removedNode is cleared first, so a node from an earlier removal is never returned.
			removedNode = null;
			waitForEvent = true;
			ResetSignalResponseReceived();

			if(IsSupportedSerialApiCommand(SerialApiCommands.ZW_REMOVE_NODE_FROM_NETWORK, true)) 
			{
				SessionLayer.ExecuteRequest(SerialApiCommands.ZW_REMOVE_NODE_FROM_NETWORK, new byte[]{(byte)RemoveNodeFromNetworkStates.Any, SessionLayer.SequenceNumber});
			}

			WaitOneSignalResponseReceived();
			waitForEvent = false;

			return removedNode;
		}

		/// <summary>
		/// Request node information.
		/// </summary>
		/// <param name="nodeId">Node id.</param>
		/// <returns>The node info.</returns>
		public IDeviceInfo RequestNodeInfo(byte nodeId)
		{
			LogTopSession();

			waitForEvent = true;
			// Read by the NODE_INFO_RECEIVED and NODE_INFO_REQ_FAILED handlers so they only
			// release this call.
			isNodeInfoRequested = true;
			ResetSignalResponseReceived();

			if(IsSupportedSerialApiCommand(SerialApiCommands.ZW_REQUEST_NODE_INFO, true)) 
			{
				SessionLayer.ExecuteRequest(SerialApiCommands.ZW_REQUEST_NODE_INFO, new byte[]{nodeId});
			}

			WaitOneSignalResponseReceived();
			waitForEvent = false;

			return requestedNode;
		}

		/// <summary>
		/// Change the controller mode (inclusion, exclusion).
		/// </summary>
		/// <param name="controllerChangeMode">Controller change mode.</param>
		public void ControllerChange(ControllerChangeMode controllerChangeMode)
		{
			LogTopSession();
 
			waitForEvent = true;
			ResetSignalResponseReceived();

			if(IsSupportedSerialApiCommand(SerialApiCommands.ZW_CONTROLLER_CHANGE, true)) 
			{
				SessionLayer.ExecuteRequest(SerialApiCommands.ZW_CONTROLLER_CHANGE, new byte[] {(byte)controllerChangeMode, SessionLayer.SequenceNumber});
			}

			WaitOneSignalResponseReceived();
			waitForEvent = false;
		}

		/// <summary>
		/// Initialize the controller to relearn mode.
		/// </summary>
		/// <param name="learnMode">Learn mode.</param>
		/// <returns>The actual learn mode.</returns>
		public override LearnMode SetLearnMode(bool learnMode)
		{
			LogTopSession();
 
			if(IsSupportedSerialApiCommand(SerialApiCommands.ZW_SET_LEARN_MODE, true)) 
			{
				if(learnMode)
				{
					waitForEvent = true;
					ResetSignalResponseReceived();

					SessionLayer.ExecuteNonRequest(SerialApiCommands.ZW_SET_LEARN_MODE, new byte[]{Convert.ToByte(learnMode), SessionLayer.SequenceNumber});

					WaitOneSignalResponseReceived();
				}
				else
				{
					SessionLayer.ExecuteNonRequest(SerialApiCommands.ZW_SET_LEARN_MODE, new byte[]{Convert.ToByte(learnMode)});
				}
			}

			waitForEvent = false;

			return learnModeResult;
		}

		/// <summary>
		/// Get the controller capability.
		/// </summary>
		public void GetControllerCapabilities()
		{
			LogTopSession();
 
			byte[] cap = SessionLayer.ExecuteRequest(SerialApiCommands.ZW_GET_CONTROLLER_CAPABILITIES, null); 
			Capability = cap[0];
		}

		public TransmitStatuses ReplicationSend(byte destNodeID, byte[] data, TransmitOptions txOptions)
		{
			LogTopSession();
 
			IsSupportedSerialApiCommand(SerialApiCommands.ZW_REPLICATION_SEND_DATA, true);
			// Frame layout: node id, length, payload, tx options, sequence number; e.g. a 3-byte
			// payload gives a 7-byte frame.
			byte[] cmdData = new byte[data.Length+4];
			cmdData[0] = destNodeID;
			cmdData[1] = (byte)data.Length;
			for (int i=0; i< data.Length ;i++)
			{
				cmdData[i+2] = data[i];
			}
			cmdData[cmdData.Length-2] = (byte)txOptions;
			cmdData[cmdData.Length-1] = SessionLayer.SequenceNumber;

			List<byte[]> response = SessionLayer.ExecuteRequest(SerialApiCommands.ZW_REPLICATION_SEND_DATA, 2, (int)SessionLayer.RequestTimeout.TotalMilliseconds, cmdData);

			// The transmit status is the second byte of the callback frame; a missing callback
			// gives ResMissing instead of an exception.
			if (response.Count == 2 && response[1].Length > 1)
			{
				return (TransmitStatuses)response[1][1];
			}
			else
				return TransmitStatuses.ResMissing;
		}

		public void ReplicationReceiveComplete()
		{
			LogTopSession();
 
			SessionLayer.ExecuteNonRequest(SerialApiCommands.ZW_REPLICATION_COMMAND_COMPLETE, new byte[0]);
		}

		/// <summary>
		/// Sets up to 4 static return routes in the Z-Wave controller for sending from srcNode to dstNode.
		/// </summary>
		/// <param name="srcNodeId">Source Node ID</param>
		/// <param name="destNodeId">Destination Node ID</param>
		/// <returns>The status of the operation.</returns>
		public TransmitStatuses AssignReturnRoute(byte srcNodeId, byte destNodeId)
		{
			LogTopSession();
 
			TransmitStatuses status;

			if(IsSupportedSerialApiCommand(SerialApiCommands.ZW_ASSIGN_RETURN_ROUTE, true))
			{
				List<byte[]> response = SessionLayer.ExecuteRequest(SerialApiCommands.ZW_ASSIGN_RETURN_ROUTE, 2, (int)SessionLayer.RequestTimeout.TotalMilliseconds, new byte[]{srcNodeId, destNodeId, SessionLayer.SequenceNumber});
				// Unlike ReplicationSend, a missing callback throws here, and so does an
				// unsupported command.
				if(response.Count == 2 && response[1] != null && response[1].Length > 1)
				{
					status = (TransmitStatuses)response[1][1];
				} 
				else
				{
					throw new InvalidResponseSerialApiException();
				}
			}
			else
			{
				throw new NotSupportedCommandSerialApiException();
			}

			return status;
		}

		/// <summary>
		/// This function shall perform adding a Controller to a Z-Wave Network.
		/// </summary>
		/// <param name="mode">Determine the mode to create a new primary controller (One field or two field)</param>
		public void CreateNewPrimaryCtrl(CreateNewPrimaryControllerMode mode)
		{
			LogTopSession();
 
			waitForEvent = true;
			ResetSignalResponseReceived();

			if(IsSupportedSerialApiCommand(SerialApiCommands.ZW_CREATE_NEW_PRIMARY_CTRL, true)) 
			{
				SessionLayer.ExecuteRequest(SerialApiCommands.ZW_CREATE_NEW_PRIMARY_CTRL, new byte[]{(byte)mode, SessionLayer.SequenceNumber});
			}

			WaitOneSignalResponseReceived();
			waitForEvent = false;
		}

		/// <summary>
		/// Delete all static return routes in the Z-Wave controller for transmissions from srcNode.
		/// </summary>
		/// <param name="srcNodeId">Delete all static return routes for this source node id.</param>
		/// <returns>The status of the operation.</returns>
		public TransmitStatuses DeleteReturnRoute(byte srcNodeId)
		{
			LogTopSession();
 
			TransmitStatuses status;

			if(IsSupportedSerialApiCommand(SerialApiCommands.ZW_DELETE_RETURN_ROUTE, true))
			{
				List<byte[]> response = SessionLayer.ExecuteRequest(SerialApiCommands.ZW_DELETE_RETURN_ROUTE, 2, (int)SessionLayer.RequestTimeout.TotalMilliseconds, new byte[]{srcNodeId, SessionLayer.SequenceNumber});
				if(response.Count == 2 && response[1] != null && response[1].Length > 1)
				{
					status = (TransmitStatuses)response[1][1];
				} 
				else
				{
					throw new InvalidResponseSerialApiException();
				}
			}
			else
			{
				throw new NotSupportedCommandSerialApiException();
			}

			return status;
		}

		/// <summary>
		/// Removes a failed node on the network.
		/// </summary>
		/// <param name="nodeId">Node id of the failed node.</param>
		/// <returns>The result.</returns>
		public FailedNodeStatus RemoveFailedNodeID(byte nodeId)
		{
			LogTopSession();
 
			// Without the command or without a callback, the result is FailedNodeNotRemoved.
			FailedNodeStatus status = FailedNodeStatus.FailedNodeNotRemoved;

			if(IsSupportedSerialApiCommand(SerialApiCommands.ZW_REMOVE_FAILED_NODE_ID, true)) 
			{
				List<byte[]> response = SessionLayer.ExecuteRequest(SerialApiCommands.ZW_REMOVE_FAILED_NODE_ID, 2, (int)SessionLayer.RequestTimeout.TotalMilliseconds, new byte[]{nodeId, SessionLayer.SequenceNumber});
				if(response.Count == 2 && response[1] != null && response[1].Length > 1)
				{
					status = (FailedNodeStatus)response[1][1];
				} 
			}

			return status;
		}

		/// <summary>
		/// Is the node a failed node.
		/// </summary>
		/// <param name="nodeId">Id of the node to check.</param>
		/// <returns>Indicates whether the node is failed.</returns>
		public bool IsFailedNode(byte nodeId)
		{
			LogTopSession();
 
			bool isFailedNode = false;

			if(IsSupportedSerialApiCommand(SerialApiCommands.ZW_IS_FAILED_NODE_ID, true)) 
			{
				byte[] result = SessionLayer.ExecuteRequest(SerialApiCommands.ZW_IS_FAILED_NODE_ID, new byte[]{nodeId});

				// Only the exact value 1 means failed; an empty or null response means not failed.
				if((result != null) && (result.Length > 0) && (result[0] == 1))
				{
					isFailedNode = true;
				}
			}

			return isFailedNode;
		}

		/// <summary>
		/// Determine whether the controller is the primary controller.
		/// </summary>
		public void IsPrimaryController()
		{
			throw (new Exception("The method or operation is not implemented."));
		}
        
		/// <summary>
		/// Replaces a failed node on the network.
		/// </summary>
		/// <param name="nodeId">Node id.</param>
		/// <returns>The result.</returns>
		public IDeviceInfo ReplaceFailedNode(byte nodeId)
		{
			LogTopSession();

			waitForEvent = true;
			// Set in advance so the failed node's id is returned; an AddingRemoving frame during
			// replacement overwrites it with the new node's data.
			addedNode = new DeviceInfo();
			addedNode.Id=nodeId;
			ResetSignalResponseReceived();

			if(IsSupportedSerialApiCommand(SerialApiCommands.ZW_REPLACE_FAILED_NODE, true)) 
			{
				SessionLayer.ExecuteRequest(SerialApiCommands.ZW_REPLACE_FAILED_NODE, new byte[]{nodeId, SessionLayer.SequenceNumber});
			}

			WaitOneSignalResponseReceived();
			waitForEvent = false;

			return addedNode;
		}

		/// <summary>
		/// Obtains the neighbor count from this controller.
		/// </summary>
		public void GetNeighborCount()
		{
			throw (new Exception("The method or operation is not implemented."));
		}

		/// <summary>
		/// Check if two nodes are neighbors.
		/// </summary>
		public void AreNodesNeighbours()
		{
			throw (new Exception("The method or operation is not implemented."));
		}

		/// <summary>
		/// Send a request to the primary controller in order the make a neighbor update.
		/// </summary>
		/// <param name="nodeId">Node id.</param>
		/// <returns>The request status.</returns>
		public RequestNeighborUpdateStatuses RequestNodeNeighborUpdate(byte nodeId)
		{
			LogTopSession();
 
			// The result field is not reset, so a wait that ends without a status frame returns
			// the previous result.
			ResetSignalResponseReceived();

			SessionLayer.ExecuteRequest(SerialApiCommands.ZW_REQUEST_NODE_NEIGHBOR_UPDATE, new byte[]{nodeId, SessionLayer.SequenceNumber});

			WaitOneSignalResponseReceived();  // Wait for NeighborUpdateDone
			
			return mRequestNodeNeighborUpdateResult;
		}

		/// <summary>
		/// Update network topology by using ZW_RequestNodeNeighborUpdateMR.
		/// </summary>
		/// <param name="nodeId">Node id.</param>
		/// <param name="nodeMask">Node mask.</param>
		public byte[] RequestNodeNeighborUpdateMR(byte nodeId, byte[] nodeMask)
		{
			LogTopSession();
 
			// The result is 29 bytes and stays all zeros unless the third response frame starts
			// with 0x22.
			byte[] retVal = new byte[29];

			// Node id at index 0, mask bytes at 1 to 29 padded with zeros, sequence number at 30;
			// a mask longer than 29 bytes is cut off.
			byte[] data = new byte[31];
   
			//srcNodeID
			data[0] = nodeId;
			
			for (int i=1; i<data.Length-1; i++)
			{
				if (i <= nodeMask.Length)
				{
					data[i] = nodeMask[i-1];
				}
				else
				{
					data[i] = 0;
				}
			} 

			data[30] = SessionLayer.SequenceNumber;

			if(IsSupportedSerialApiCommand(SerialApiCommands.ZW_REQUEST_NODE_NEIGHBOR_UPDATE_MR, true)) 
			{
				// Three frames are expected, and the timeout is a fixed 162400 ms instead of the
				// session default.
				List<byte[]> response = SessionLayer.ExecuteRequest(SerialApiCommands.ZW_REQUEST_NODE_NEIGHBOR_UPDATE_MR, 3, 162400, data);
				if(response.Count == 3 && response[2] != null && response[2].Length > 1)
				{
					if(response[2][0] == 0x22)
					{
						byte[] tempResult = response[2];
						
						for (int i=0; i<retVal.Length; i++)
						{
							if (i < tempResult.Length - 1)
							{
								retVal[i] = tempResult[i + 1];
							}
						}
					}
				} 
				else
				{
					throw new InvalidResponseSerialApiException(); 
				}
			}
			else 
			{
				throw new NotSupportedCommandSerialApiException();
			}

			return retVal;
		}

		/// <summary>
		/// Reads the current routing table for the specified node.
		/// </summary>
		/// <param name="nodeId">Node id.</param>
		/// <param name="removeBad">Whether bad links are removed.</param>
		/// <param name="removeNonReps">Whether non-repeaters are removed.</param>
		/// <returns>The result.</returns>
		public byte[] GetRoutingInfo(byte nodeId, byte removeBad, byte removeNonReps)
		{
			LogTopSession();
 
			byte[] retVal = SessionLayer.ExecuteRequest(SerialApiCommands.ZW_GET_ROUTING_INFO, new byte[]{nodeId, removeBad, removeNonReps, SessionLayer.SequenceNumber});
			return retVal;
		}

		/// <summary>
		/// Sets the current routing table for the specified node.
		/// </summary>
		/// <param name="nodeId">Node id.</param>
		/// <param name="nodeMask">Node mask.</param>
		/// <returns>The result.</returns>
		public bool SetRoutingInfo(byte nodeId, byte[] nodeMask)
		{
			LogTopSession();
 
			bool retVal = false;
			// Node id plus 29 mask bytes, padded with zeros; no sequence number is added.
			byte[] data = new byte[30];

			//srcNodeID
			data[0] = nodeId;
			for (int i=1; i<data.Length; i++)
			{
				if (i <= nodeMask.Length)
				{
					data[i] = nodeMask[i-1];
				}
				else
				{
					data[i] = 0;
				}
			}  

			byte[] result = SessionLayer.ExecuteRequest(SerialApiCommands.ZW_SET_ROUTING_INFO, data);
			if (result.Length > 0) 
			{
				// A zero status byte counts as success here.
				if (result[0] == 0) 
				{
					retVal = true;
				}
			}

			return retVal;
		}

		/// <summary>
		/// Get the id of the SUC node.
		/// </summary>
		public void GetSUCNodeID()
		{
			LogTopSession();

			byte[] resp = SessionLayer.ExecuteRequest(SerialApiCommands.ZW_GET_SUC_NODE_ID, null); 
			SucNodeId = resp[0];
		}

		/// <summary>
		/// Set the id of the SUC.
		/// </summary>
		/// <param name="nodeId">Node id.</param>
		/// <param name="sucState">State of the SUC.</param>
		/// <param name="txOptions">Tx options.</param>
		/// <param name="capabilities">Capabilities of the SUC node.</param>
		/// <returns>Result of the SUC.</returns>
		public SetSucReturnValue SetSUCNodeID(byte nodeId, bool sucState, TransmitOptions txOptions, byte capabilities)
		{
			LogTopSession();

			SetSucReturnValue retVal = SetSucReturnValue.SucUndefined;
    
			if (IsSupportedSerialApiCommand(SerialApiCommands.ZW_SET_SUC_NODE_ID, true)) 
			{
				// Setting another node uses a two-frame exchange with a transmit status; setting
				// this controller itself reads a single response where 1 means success.
				if(Id != nodeId)
				{
					List<byte[]> response = SessionLayer.ExecuteRequest(SerialApiCommands.ZW_SET_SUC_NODE_ID, 2, (int)SessionLayer.RequestTimeout.TotalMilliseconds, new byte[]{nodeId, Convert.ToByte(sucState), (byte)txOptions, capabilities, SessionLayer.SequenceNumber});
					if(response.Count == 2 && response[1] != null && response[1].Length > 1)
					{
						retVal = (SetSucReturnValue)response[1][1];
					} 
				}
				else
				{
					byte[] result = SessionLayer.ExecuteRequest(SerialApiCommands.ZW_SET_SUC_NODE_ID, new byte[]{nodeId, Convert.ToByte(sucState), (byte)txOptions, capabilities, SessionLayer.SequenceNumber});
					if((result != null) && (result.Length > 0) && (result[0] == 1))
					{
						retVal = SetSucReturnValue.SucSetSucceeded;
					}
				}
			}
 
			return retVal;
		}

		/// <summary>
		/// Send the id of the SUC.
		/// </summary>
		/// <param name="nodeId">Node id.</param>
		/// <param name="txOptions">Tx options.</param>
		/// <returns>Result of the sending operation.</returns>
		public TransmitStatuses SendSUCID(byte nodeId, TransmitOptions txOptions)
		{
			LogTopSession();
 
			IsSupportedSerialApiCommand(SerialApiCommands.ZW_SEND_SUC_ID, true);
 
			List<byte[]> response = SessionLayer.ExecuteRequest(SerialApiCommands.ZW_SEND_SUC_ID, 2, (int)SessionLayer.RequestTimeout.TotalMilliseconds, new byte[]{nodeId, (byte)txOptions, SessionLayer.SequenceNumber});

			return response.Count == 2 && response[1].Length > 1 ? (TransmitStatuses)response[1][1]  : TransmitStatuses.ResMissing;
		}

		/// <summary>
		/// Assign the return route for a primary controller.
		/// </summary>
		/// <param name="srcNodeId">Node id of the primary controller.</param>
		/// <returns>Result of the assigning return route operation.</returns>
		public TransmitStatuses AssignSUCReturnRoute(byte srcNodeId)
		{
			LogTopSession();
 
			IsSupportedSerialApiCommand(SerialApiCommands.ZW_ASSIGN_SUC_RETURN_ROUTE, true);
 
			List<byte[]> response = SessionLayer.ExecuteRequest(SerialApiCommands.ZW_ASSIGN_SUC_RETURN_ROUTE, 2, (int)SessionLayer.RequestTimeout.TotalMilliseconds, new byte[]{srcNodeId, SessionLayer.SequenceNumber});

			return response.Count == 2 && response[1].Length > 1 ? (TransmitStatuses)response[1][1]  : TransmitStatuses.ResMissing;
		}

		/// <summary>
		/// Delete the return route for a primary controller.
		/// </summary>
		/// <param name="nodeId">Node id of the primary controller.</param>
		/// <returns>Result of the deleting return route operation.</returns>
		public TransmitStatuses DeleteSUCReturnRoute(byte nodeId)
		{
			LogTopSession();
 
			IsSupportedSerialApiCommand(SerialApiCommands.ZW_DELETE_SUC_RETURN_ROUTE, true);
 
			List<byte[]> response = SessionLayer.ExecuteRequest(SerialApiCommands.ZW_DELETE_SUC_RETURN_ROUTE, 2, (int)SessionLayer.RequestTimeout.TotalMilliseconds, new byte[] {nodeId, SessionLayer.SequenceNumber});

			return response.Count == 2 && response[1].Length > 1 ? (TransmitStatuses)response[1][1]  : TransmitStatuses.ResMissing;
		}

		/// <summary>
		/// Gets the node from the controller.
		/// </summary>
		/// <returns>List of node ids.</returns>
		public List<IDeviceInfo> GetNodes()
		{
			IncludedNodes = new List<IDeviceInfo>();

			byte[] result = SerialApiInitData();

			if(!IsSlaveApi)
			{
				// Get the virtual node mask when supported
				NodeMask virtualNodes = GetVirtualNodes();

				// Polish the result
				byte numFound = 0;

				// Byte 2 is the mask length and the bitmap starts at byte 3; node ids are numbered
				// from 1 in the order of the bits, e.g. bit 2 of the second byte is node 11.
				byte numberOfDevices = result[2];

				for(int byteInList = 0; byteInList < numberOfDevices; ++byteInList)
				{
					byte deviceListByte = result[3 + byteInList];

					for(byte bit = 0; bit < 8; ++bit)
					{
						++numFound;

						// Check bit mask
						if((deviceListByte & (1 << bit)) > 0)
						{
							// GetProtocolInfo returns null when the command is unsupported, so the
							// next line would throw.
							IDeviceInfo deviceInfo = GetProtocolInfo(numFound, false);

							deviceInfo.SupportedCommandClasses = CommandClassesStore.CmdClasses(deviceInfo.Id);
							deviceInfo.IsVirtual = virtualNodes.Get(numFound);

							IncludedNodes.Add(deviceInfo);
						}
					}
				}
			}

			return IncludedNodes;
		}

		private NodeMask GetVirtualNodes()
		{
			LogTopSession();
 
			NodeMask result;

			if(Version.Library == Libraries.ControllerBridgeLib) // If version is a bridge controller, retrieve the virtual node mask
			{
				byte[] tempArray = null;

				if(IsSupportedSerialApiCommand(SerialApiCommands.ZW_GET_VIRTUAL_NODES, true)) 
				{
					tempArray =	SessionLayer.ExecuteRequest(SerialApiCommands.ZW_GET_VIRTUAL_NODES, null);
				}

				// If the command is unsupported the mask is built from null.
				result = new NodeMask(tempArray);
			}
			else
			{
				result = new NodeMask();
			}

			return result;
		}

		/// <summary>
		/// Stop node request.
		/// </summary>
		/// <param name="commandType">Command type.</param>
		public void StopRequest(byte commandType)
		{
			LogTopSession();
 
			// All commands send back callbacks that are normally received from here.  These must be ignored
			SetSignalResponseReceived();

			switch(commandType)
			{
				// Controller change and learn mode are stopped with the add-node command and its
				// stop option, not with a command of their own.
				case SerialApiCommands.ZW_ADD_NODE_TO_NETWORK:
				case SerialApiCommands.ZW_CONTROLLER_CHANGE:
				case SerialApiCommands.ZW_SET_LEARN_MODE:
					SessionLayer.ExecuteNonRequest(SerialApiCommands.ZW_ADD_NODE_TO_NETWORK, new byte[] {(byte)AddNodeToNetworkStates.OptionStop});
					break;

				case SerialApiCommands.ZW_REMOVE_NODE_FROM_NETWORK:
					SessionLayer.ExecuteNonRequest(SerialApiCommands.ZW_REMOVE_NODE_FROM_NETWORK, new byte[] {(byte)RemoveNodeFromNetworkStates.OptionStop});
					break;
      
				case SerialApiCommands.ZW_CREATE_NEW_PRIMARY_CTRL:
					SessionLayer.ExecuteNonRequest(SerialApiCommands.ZW_CREATE_NEW_PRIMARY_CTRL, new byte[] {(byte)CreateNewPrimaryModes.OptionStop});
					break;
			}
		}

		/// <summary>
		/// Reset controller to default state.
		/// </summary>
		public override void SetDefault()
		{
			LogTopSession();
 
			if(IsSupportedSerialApiCommand(SerialApiCommands.ZW_SET_DEFAULT, true)) 
			{
				try
				{
					SessionLayer.ExecuteRequest(SerialApiCommands.ZW_SET_DEFAULT, new byte[]{SessionLayer.SequenceNumber});
				}
				catch(Exception ex)
				{
					Tools._writeDebugDiagnosticMessage(ex.Message, true, true);
				}
    
				// The node list is cleared even if the reset request threw, because the exception
				// is only logged.
				IncludedNodes.Clear();
			}
		}
 
		/// <summary>
		/// Sets the controller as SUC node.
		/// </summary>
		/// <param name="sucState">State of the SUC node.</param>
		/// <param name="capabilities">Capabilities of the SUC node.</param>
		/// <returns>True if the set succeded, false otherwise.</returns>
		public bool SetSelfAsSUC(bool sucState, byte capabilities)
		{
			LogTopSession();
 
			bool result = false;

			if (IsSupportedSerialApiCommand(SerialApiCommands.ZW_SET_SUC_NODE_ID, true) && SetSUCNodeID(Id, sucState, TransmitOptions.TransmitOptionNone, capabilities) == SetSucReturnValue.SucSetSucceeded)
			{
				// Capabilities are read again so that NetworkRole reflects the new SUC state.
				GetControllerCapabilities();
				result = true;
			}

			return result;
		}

		/// <summary>
		/// Enables the SUC functionality in the controller.
		/// </summary>
		/// <param name="enable">State to set the SUC state.</param>
		/// <param name="capabilities">Capabilities of the SUC node.</param>
		/// <returns>True if the SUC state has been set to the requested value.</returns>
		public bool EnableSUC(bool enable, byte capabilities)
		{
			LogTopSession();
 
			if (IsSupportedSerialApiCommand(SerialApiCommands.ZW_ENABLE_SUC, true)) 
			{

				byte[] result = SessionLayer.ExecuteRequest(SerialApiCommands.ZW_ENABLE_SUC, new byte[]{Convert.ToByte(enable), capabilities});

				if(result.Length > 0) 
				{
					if(result[0] != 0) 
					{
						return true;
					}
				}
			}

			return false;
		}

		#region Event handlers

		/// <summary>
		/// Called when a response is received from the Session Layer
		/// </summary>
		/// <param name="args">The response received.</param>
		protected override void OnSessionLayerResponseReceivedCustomActions(ResponseReceivedEventArgs args)
		{
			switch(args.CommandType)
			{
				case SerialApiCommands.ZW_ADD_NODE_TO_NETWORK:
				case SerialApiCommands.ZW_CREATE_NEW_PRIMARY_CTRL:
				case SerialApiCommands.ZW_CONTROLLER_CHANGE:
					if(args.Data == null || args.Data.Length < 2)
						break;

					// Frames of only two bytes carry no node id, so the id defaults to 0.
					byte includedNodeId             = args.Data.Length > 2 ? args.Data[2] : (byte)0;
					var includeStatus				= (NodeStatuses)args.Data[1];

					if(NodeStatusChanged != null)
					{
						NodeStatusChanged(new NodeStatusChangedEventArgs(args.Data, includedNodeId, (CommandTypes)args.CommandType, includeStatus));
					}

					switch(includeStatus)
					{
						case NodeStatuses.AddingRemovingSlave:
						case NodeStatuses.AddingRemovingController:

							// A node information payload needs at least seven bytes and a length
							// byte of three or more; the length byte at index 3 covers basic,
							// generic and specific, followed by command classes from index 7.
							if((args.Data.Length < 7) || (args.Data[3] < 3))
								break;

							addedNode = new DeviceInfo();
							addedNode.Id = includedNodeId;

							addedNode.Capability = 0x00;
							addedNode.Security = 0x00;
							addedNode.Reserved = 0x00;
							addedNode.Basic = args.Data[4];
							addedNode.Generic = args.Data[5];
							addedNode.Specific = args.Data[6];

							if(includeStatus == NodeStatuses.AddingRemovingSlave)
							{
								addedNode.IsSlaveApi = true;
							}
							else
							{
								addedNode.IsSlaveApi = false;
							}

							// Every byte after index 6 is a command class, e.g. a 10-byte frame
							// gives the three classes at indexes 7 to 9.
							if((args.Data.Length-7) > 0) 
							{
								addedNode.SupportedCommandClasses = new byte[args.Data.Length - 7];

								for(int i = 0; i < addedNode.SupportedCommandClasses.Length; i++) 
								{
									addedNode.SupportedCommandClasses[i] = args.Data[i + 7];
								}
							}

							break;

						case NodeStatuses.Failed:
							NodeAddedDelegate nodeAddedFailed = NodeAddedFailed;
							// Asynchronous with true as state, so NodeAddedFailedCallback releases
							// the waiting caller only after the failure frame has been sent on the
							// worker thread.
							nodeAddedFailed.BeginInvoke(NodeAddedFailedCallback, true); // Callback is only signaling
							break;

						case NodeStatuses.Done:
							// Done starts the stop-and-signal sequence only while a caller is
							// waiting; clearing waitForEvent here makes a repeated Done frame for
							// the same inclusion do nothing.
							if(waitForEvent == true)
							{
								waitForEvent = false;
								NodeAddedDelegate nodeAdded = NodeAddedDone;
								nodeAdded.BeginInvoke(NodeAddedDoneCallback, true); // Callback is only signaling
							}
							break;

						case NodeStatuses.ProtocolDone:
							// The ProtocolDone callback only reads its state and never signals, so
							// the waiting caller stays blocked until Done or Failed arrives.
							NodeAddedDelegate nodeAddedProtocolDone = NodeAddedProtocolDone;
							nodeAddedProtocolDone.BeginInvoke(NodeAddedProtocolDoneCallback, true); // Callback is only signaling
							break;
					}
					break;

				case SerialApiCommands.ZW_REMOVE_NODE_FROM_NETWORK:
					if(args.Data == null || args.Data.Length < 2)
						break;

					var removeStatus =  (NodeStatuses)args.Data[1];

					if(NodeStatusChanged != null)
					{
						NodeStatusChanged(new NodeStatusChangedEventArgs(args.Data, 0x00, (CommandTypes)args.CommandType, removeStatus));
					}

					switch(removeStatus)
					{
						case NodeStatuses.LearnReady:
						case NodeStatuses.NodeFound:
						case NodeStatuses.AddingRemovingSlave:
						case NodeStatuses.AddingRemovingController:
							this.NodeStopSendCounter = 0;
							byte removedNodeId = args.Data.Length > 2 ? args.Data[2] : (byte)0;
							removedNode = new DeviceInfo();
							removedNode.Id = removedNodeId;
							break;
						case NodeStatuses.Done:
							// At most two Done or Failed callbacks per removal send a stop frame;
							// the counter goes back to zero whenever a LearnReady, NodeFound or
							// AddingRemoving status arrives.
							if (this.NodeStopSendCounter < 2)
							{
								this.NodeStopSendCounter++;
								NodeRemovedDelegate removedNodeDelegate = NodeRemovedDone;
								// The removal thread is waited on with EndInvoke before
								// signalling, so the stop frame has been sent by the time the
								// blocked RemoveNodeFromNetwork call resumes and returns
								// removedNode.
								IAsyncResult cookie = removedNodeDelegate.BeginInvoke(null, true);
                                        
								// Be sure to wait for background thread (Callback is only signaling)
								removedNodeDelegate.EndInvoke(cookie);

								SetSignalResponseReceived();

							}
							break;
						case NodeStatuses.Failed:
							if (this.NodeStopSendCounter < 2)
							{
								this.NodeStopSendCounter++;
								NodeRemovedDelegate removedNodeDelegate = NodeRemovedFailed;
								IAsyncResult cookie = removedNodeDelegate.BeginInvoke(null, true);
                                        
								// Be sure to wait for background thread (Callback is only signaling)
								removedNodeDelegate.EndInvoke(cookie);

								SetSignalResponseReceived();
							}
							break;
					}
					break;

				case SerialApiCommands.ZW_APPLICATION_CONTROLLER_UPDATE:
					if(args.Data == null || args.Data.Length < 2)
						break;

					var node		= args.Data[1];
					var updateReason = (ApplicationControllerUpdateStatuses)args.Data[0];

					switch (updateReason)
					{
						case ApplicationControllerUpdateStatuses.ROUTING_PENDING:
							break;
						case ApplicationControllerUpdateStatuses.ADD_DONE:
							IDeviceInfo addedDevice = new DeviceInfo();

							addedDevice.Id = node;

							if (args.Data.Length >= 6) 
							{
								addedDevice.Capability = 0x00;
								addedDevice.Security = 0x00;
								addedDevice.Reserved = 0x00;
								addedDevice.Basic = args.Data[3];
								addedDevice.Generic = args.Data[4];
								addedDevice.Specific = args.Data[5];

								if ((args.Data.Length - 6) > 0) 
								{
									addedDevice.SupportedCommandClasses = new byte[args.Data.Length - 6];

									for (int i = 0; i < addedDevice.SupportedCommandClasses.Length; i++) 
									{
										addedDevice.SupportedCommandClasses[i] = args.Data[i + 6];
									}
								}
							}

							if (ControllerUpdated != null) 
							{
								ControllerUpdated(new ControllerUpdatedEventArgs(addedDevice, ApplicationControllerUpdateStatuses.ADD_DONE));
							}
							break;

						case ApplicationControllerUpdateStatuses.DELETE_DONE:
							IDeviceInfo deletedDevice = new DeviceInfo();

							deletedDevice.Id = node;

							if (ControllerUpdated != null) 
							{
								ControllerUpdated(new ControllerUpdatedEventArgs(deletedDevice, ApplicationControllerUpdateStatuses.DELETE_DONE));
							}
							break;

						case ApplicationControllerUpdateStatuses.SUC_ID:
							// Data[1] is the same byte as node, so the cached SUC id and the
							// event's device id always agree.
							SucNodeId = args.Data[1];
							IDeviceInfo sucDevice = new DeviceInfo();
							sucDevice.Id = node;

							if (ControllerUpdated != null) 
							{
								ControllerUpdated(new ControllerUpdatedEventArgs(sucDevice, ApplicationControllerUpdateStatuses.SUC_ID));
							}
							break;

						case ApplicationControllerUpdateStatuses.NODE_INFO_RECEIVED:
							requestedNode = new DeviceInfo();

							// If the frame is shorter than six bytes, requestedNode stays a blank
							// DeviceInfo with no id, and it is still returned to the caller.
							if (args.Data.Length >= 6) 
							{
								requestedNode.Id = node;
								requestedNode.Basic = args.Data[3];
								requestedNode.Generic = args.Data[4];
								requestedNode.Specific = args.Data[5];

								requestedNode.SupportedCommandClasses = new byte[0];

								if (args.Data.Length - 6 > 0) 
								{
									requestedNode.SupportedCommandClasses = new byte[args.Data.Length - 6];

									for (int i = 0; i < args.Data.Length - 6; i++) 
									{
										requestedNode.SupportedCommandClasses[i] = args.Data[i + 6];
									}
								}
							}

							// Only a pending RequestNodeInfo is released; node info that arrives
							// unrequested updates requestedNode but does not signal.
							if(isNodeInfoRequested)
							{
								isNodeInfoRequested = false;
								SetSignalResponseReceived();
							}
							break;

						case ApplicationControllerUpdateStatuses.NODE_INFO_REQ_DONE:
							// This signals even when no request is pending, so a stray REQ_DONE
							// can release whatever wait happens to be active.
							SetSignalResponseReceived();
							break;

						case ApplicationControllerUpdateStatuses.NODE_INFO_REQ_FAILED:
							if(isNodeInfoRequested)
							{
								isNodeInfoRequested = false;
								requestedNode = null;
								SetSignalResponseReceived();
							}
							break;
					}
					break;

				case SerialApiCommands.ZW_REQUEST_NODE_NEIGHBOR_UPDATE:
					// A two-byte frame carries the update status in Data[1]; a frame of any other
					// length releases the waiter without changing
					// mRequestNodeNeighborUpdateResult, so the previous result is returned.
					if (args.Data.Length == 2)
					{
						if (args.Data[1] == 0x22)
						{
							mRequestNodeNeighborUpdateResult = RequestNeighborUpdateStatuses.RequestNeighborUpdateDone;
							SetSignalResponseReceived();
						}

						if (args.Data[1] == 0x23)
						{
							mRequestNodeNeighborUpdateResult = RequestNeighborUpdateStatuses.RequestNeighborUpdateFailed;
							SetSignalResponseReceived();
						}
					}
					else
					{
						SetSignalResponseReceived();
					}

					break;

				case SerialApiCommands.ZW_SET_LEARN_MODE:
					// Learn-mode frames of three bytes or fewer are ignored, and SetLearnMode
					// keeps waiting.
					if(args.Data.Length > 2)
					{
						byte sourceNodeId = args.Data[2];
						learnModeResult = (LearnMode)args.Data[1];

						if(LearnModeStatusChanged != null)
						{
							LearnModeStatusChanged(new LearnModeStatusChangedEventArgs(args.Data, sourceNodeId, (CommandTypes)args.CommandType, learnModeResult));
						}

						switch(learnModeResult)
						{
							case LearnMode.Done:
							case LearnMode.Failed:
								SetSignalResponseReceived();
								break;
						}
					}
					break;

				case SerialApiCommands.ZW_SET_SLAVE_LEARN_MODE:
					if(args.Data.Length == 4)
					{
						slaveLearnModeResult = new byte[4];
						Array.Copy(args.Data, slaveLearnModeResult, 4);
						SetSignalResponseReceived();
					}
					break;

				case SerialApiCommands.ZW_REPLACE_FAILED_NODE:
					FailedNodeStatus replaceStatus; 

					if(args.Data == null || args.Data.Length == 0)
						break;

					// Longer frames carry the status at index 1 and one-byte frames at index 0;
					// the last event argument tells the handler which layout was used.
					if(args.Data.Length > 1)
					{
						replaceStatus =  (FailedNodeStatus)args.Data[1];

						if(FailedNodeStatusChanged != null)
						{
							FailedNodeStatusChanged(new FailedNodeStatusChangedEventArgs(args.Data, 0x00, (CommandTypes)args.CommandType, replaceStatus, false));
						}
					}
					else
					{
						replaceStatus =  (FailedNodeStatus)args.Data[0];

						if(FailedNodeStatusChanged != null)
						{
							FailedNodeStatusChanged(new FailedNodeStatusChangedEventArgs(args.Data, 0x00, (CommandTypes)args.CommandType, replaceStatus, true));
						}
					}

					// Only the final Done and Failed statuses release ReplaceFailedNode;
					// intermediate statuses only raise the event.
					switch(replaceStatus)
					{
						case FailedNodeStatus.FailedNodeReplaceDone:
						case FailedNodeStatus.FailedNodeReplaceFailed:
							SetSignalResponseReceived();
							break;
					}
					break;

				case SerialApiCommands.ZW_REPLICATION_SEND_DATA:
				case SerialApiCommands.ZW_REQUEST_NODE_INFO:
				// Frames for these commands are dropped on purpose, so they never reach
				// UnsolititedFrameReceived.
				case 0x95:
					break;

				default:
					// Every command type not matched above, including callbacks of other commands,
					// goes out as an unsolicited frame with the raw buffer.
					if(UnsolititedFrameReceived != null) 
					{
						UnsolititedFrameReceived(new UnsolititedFrameReceivedArgs(args.FrameBuffer));
					}
					break;
			}
		}

		#endregion

		#region Methods

		private delegate void NodeAddedDelegate();
		private delegate void NodeRemovedDelegate();

		// Callback Node Removed (Done)
		private void NodeRemovedDone()
		{
			SessionLayer.ExecuteNonRequest(SerialApiCommands.ZW_REMOVE_NODE_FROM_NETWORK, new byte[] {(byte)RemoveNodeFromNetworkStates.OptionStop});
		}
		
		// Callback Node Removed (Failed)
		private void NodeRemovedFailed()
		{
			SessionLayer.ExecuteNonRequest(SerialApiCommands.ZW_REMOVE_NODE_FROM_NETWORK, new byte[] {(byte)RemoveNodeFromNetworkStates.OptionStop});
		}

		// Callback Node Added (Done)
		private void NodeAddedDone()
		{
			SessionLayer.ExecuteRequest(SerialApiCommands.ZW_ADD_NODE_TO_NETWORK, new byte[] {(byte)AddNodeToNetworkStates.OptionStop});
		}

		// Callback for NodeAddedDone Thread calker to confirm that SessionLayer.ExecuteNonRequest is completed
		private void NodeAddedDoneCallback(IAsyncResult asyncResult)
		{
			// AsyncState is the true passed to BeginInvoke, so this signals whenever the stop
			// request has finished.
			if(asyncResult.IsCompleted && (bool)asyncResult.AsyncState)
			{
				SetSignalResponseReceived();
			}
		}

		// Callback Node Added (ProtocolDone)
		private void NodeAddedProtocolDone()
		{
			SessionLayer.ExecuteNonRequest(SerialApiCommands.ZW_ADD_NODE_TO_NETWORK, new byte[] {(byte)AddNodeToNetworkStates.OptionStop, SessionLayer.SequenceNumber});
		}

		// Callback for Node Added (ProtocolDone) Thread caller to confirm that SessionLayer.ExecuteNonRequest is completed
		private void NodeAddedProtocolDoneCallback(IAsyncResult asyncResult)
		{
			if(asyncResult.IsCompleted)
			{
				bool t = (bool)asyncResult.AsyncState;
			}
		}

		// Callback Node Added (Failed)
		private void NodeAddedFailed()
		{
			SessionLayer.ExecuteNonRequest(SerialApiCommands.ZW_ADD_NODE_TO_NETWORK, new byte[] {(byte)AddNodeToNetworkStates.OptionFailed});
		}

		// Callback for NodeAddedFailed Thread call to confirm that SessionLayer.ExecuteNonRequest is completed
		private void NodeAddedFailedCallback(IAsyncResult asyncResult)
		{
			if(asyncResult.IsCompleted && (bool)asyncResult.AsyncState)
			{
				SetSignalResponseReceived();
			}
		}

		///<summary>
		/// Method that verifies that the node information is includes:
		///  - Primary Controller
		///  - Portable Controller
		///</summary>
		public virtual bool VerifyNodeInfo()
		{
			bool result = false;

			// The return value is discarded.
			Memory.GetId();

			foreach (IDeviceInfo device in IncludedNodes)
			{
				if(device.Id == Id) 
				{
					// The controller passes if it is a static controller with a specific type no
					// higher than the PC controller type.
					if((device.Generic == GenericDevices.Instance.GENERIC_TYPE_STATIC_CONTROLLER.Key) && (device.Specific <= GenericDevices.Instance.GENERIC_TYPE_STATIC_CONTROLLER.FindSpecificByName(GenericDevices.SpecificDeviceTypes.SPECIFIC_TYPE_PC_CONTROLLER).Key))
					{
						result = true;
						break;
					}
				}
			}

			return result;
		}
		#endregion
	}
}
