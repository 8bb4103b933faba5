/*
 * Exercises each IController network management call against the StandIn's node table, opening a
 * controller per test and seeding nodes with AddNode. Each test makes a blocking call, then checks
 * both its return value and the StandIn's table, using the absent id 9 to get the failure result.
 * Events are gathered into lists to check their order, and a call that waits on the network runs
 * on its own thread and is ended with StopRequest. The last test covers missing responses and
 * functions outside the mask.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Pridevex.ZWave.Devices;
using Pridevex.ZWave.Enums;
using Pridevex.ZWave.Events;
using Pridevex.ZWave.Exceptions;
using Pridevex.ZWave.SerialPortApplication;
using ZWaveControllerStandIn;
using Xunit;

namespace Pridevex.ZWave.Tests
{
    public class ControllerNetworkTests
    {
        /// <summary>
        /// Opens through the controller, not just the session, so the function mask is read and
        /// unsupported functions are refused.
        /// </summary>
        private static IController OpenController(Network network)
        {
            IController controller = network.Manager.ApplicationLayer.CreateController();
            controller.Open("COM3");
            return controller;
        }

        /// <summary>
        /// Puts a node in the stand-in's table, as if it had been included earlier.
        /// </summary>
        private static StandInNode AddNode(Network network, byte id, byte basic, byte generic)
        {
            // Every node made here shares the same first and fourth constructor bytes and the
            // single trailing byte 0x25, which RequestNodeInfo reports as the node's classes.
            StandInNode node = new StandInNode(0xD3, basic, generic, 0x01, 0x25) { Id = id };
            network.StandIn.Nodes[id] = node;
            return node;
        }

        [Fact]
        public void InclusionReturnsTheNodeAndReportsEachStatus()
        {
            using (Network network = new Network())
            {
                IController controller = OpenController(network);
                List<NodeStatuses> statuses = new List<NodeStatuses>();
                controller.NodeStatusChanged += args => statuses.Add(args.Status);

                // Blocks until inclusion ends and returns the node that joined, which gets id 2
                // while only node 1 exists.
                IDeviceInfo node = controller.AddNodeToNetwork();
                Assert.Equal(new byte[] { 2, 0x04, 0x10, 0x01 }, new[] { node.Id, node.Basic, node.Generic, node.Specific });
                Assert.Equal(new byte[] { 0x25, 0x27, 0x72, 0x86 }, node.SupportedCommandClasses);
                Assert.True(node.IsSlaveApi);
                // All four statuses are raised, in this order, before AddNodeToNetwork returns.
                Assert.Equal("NodeFound,AddingRemovingSlave,ProtocolDone,Done", string.Join(",", statuses));

                IDeviceInfo second = controller.AddNodeToNetworkWide();
                Assert.Equal(3, second.Id);
                Assert.Equal(0x21, second.Generic);

                network.StandIn.InRange.Clear();
                // With nothing in range the call returns null, the last status is Failed, and the
                // node list keeps its three nodes.
                Assert.Null(controller.AddNodeToNetwork());
                Assert.Equal(NodeStatuses.Failed, statuses.Last());
                Assert.Equal(new byte[] { 1, 2, 3 }, controller.GetNodes().Select(n => n.Id));
            }
        }

        [Fact]
        public void ExclusionReturnsTheNodeThatLeft()
        {
            using (Network network = new Network())
            {
                IController controller = OpenController(network);
                AddNode(network, 2, 0x04, 0x10);
                AddNode(network, 5, 0x04, 0x21);
                // Exclusion reports the node that left, 5 here, while node 2 stays.
                IDeviceInfo removed = controller.RemoveNodeFromNetwork();
                Assert.Equal(5, removed.Id);
                Assert.Equal(new byte[] { 1, 2 }, controller.GetNodes().Select(n => n.Id));
            }
        }

        [Fact]
        public void RequestNodeInfoReturnsTheClassesOrNull()
        {
            using (Network network = new Network())
            {
                IController controller = OpenController(network);
                AddNode(network, 2, 0x04, 0x10);
                IDeviceInfo info = controller.RequestNodeInfo(2);
                Assert.Equal(2, info.Id);
                Assert.Equal(0x10, info.Generic);
                Assert.Equal(new byte[] { 0x25 }, info.SupportedCommandClasses);
                // An id not in the table gives null rather than throwing.
                Assert.Null(controller.RequestNodeInfo(9));
            }
        }

        [Fact]
        public void ControllerChangeAndNewPrimaryIncludeAControllerAndStopRequestEndsAWait()
        {
            using (Network network = new Network())
            {
                IController controller = OpenController(network);
                List<NodeStatuses> statuses = new List<NodeStatuses>();
                controller.NodeStatusChanged += args => statuses.Add(args.Status);
                // Start takes the controller in range into the network as node 2, and the
                // controller under test becomes secondary.
                controller.ControllerChange(ControllerChangeMode.Start);
                Assert.Contains(NodeStatuses.AddingRemovingController, statuses);
                Assert.True(network.StandIn.Nodes[2].IsController);
                Assert.True(network.StandIn.IsSecondary);

                // A new in-range controller is added because CreateNewPrimaryCtrl needs one; it
                // joins as node 3.
                network.StandIn.InRange.Add(new StandInNode(0x00, 0x01, 0x01, 0x01, 0x20));
                controller.CreateNewPrimaryCtrl(CreateNewPrimaryControllerMode.Start);
                Assert.True(network.StandIn.Nodes[3].IsController);

                // No controller left in range: the change waits, after its LearnReady (the fifth 0x4D frame received), until it is stopped.
                Thread change = new Thread(() => controller.ControllerChange(ControllerChangeMode.Start));
                change.Start();
                Assert.True(SpinWait.SpinUntil(() => network.Manager.LogDataSource.ToList().Count(p => !p.IsPut && p.Command == SerialApiCommands.ZW_CONTROLLER_CHANGE) == 5, 5000));
                // Join(300) returning false proves the thread is still blocked after the fifth
                // frame.
                Assert.False(change.Join(300));
                // Called from the test thread while the other thread waits; Join(5000) then
                // confirms that the blocked call returned.
                controller.StopRequest(SerialApiCommands.ZW_CONTROLLER_CHANGE);
                Assert.True(change.Join(5000));
            }
        }

        [Fact]
        public void SucFunctionsSetAndReportTheSuc()
        {
            using (Network network = new Network())
            {
                IController controller = OpenController(network);
                AddNode(network, 2, 0x02, 0x02);
                AddNode(network, 3, 0x04, 0x10);
                List<ControllerUpdatedEventArgs> updates = new List<ControllerUpdatedEventArgs>();
                controller.ControllerUpdated += args => updates.Add(args);

                // Node 2, with Generic 0x02, is accepted as SUC and node 3, with Generic 0x10, is
                // refused. SucNodeId is polled because it may be set after the call returns, and
                // exactly one ControllerUpdated, with status SUC_ID, names node 2.
                Assert.Equal(SetSucReturnValue.SucSetSucceeded, controller.SetSUCNodeID(2, true, TransmitOptions.TransmitOptionNone, 0x00));
                Assert.True(SpinWait.SpinUntil(() => controller.SucNodeId == 2, 2000));
                Assert.Equal(ApplicationControllerUpdateStatuses.SUC_ID, updates.Single().ChangedStatus);
                Assert.Equal(2, updates.Single().ChangedNode.Id);
                Assert.Equal(SetSucReturnValue.SucSetFailed, controller.SetSUCNodeID(3, true, TransmitOptions.TransmitOptionNone, 0x00));

                // The SUC route calls give CompleteOk for node 3, which is in the table, and
                // CompleteNoAcknowledge for the absent id 9.
                Assert.Equal(TransmitStatuses.CompleteOk, controller.SendSUCID(3, TransmitOptions.TransmitOptionNone));
                Assert.Equal(TransmitStatuses.CompleteOk, controller.AssignSUCReturnRoute(3));
                Assert.Equal(TransmitStatuses.CompleteOk, controller.DeleteSUCReturnRoute(3));
                Assert.Equal(TransmitStatuses.CompleteNoAcknowledge, controller.SendSUCID(9, TransmitOptions.TransmitOptionNone));

                Assert.True(controller.SetSelfAsSUC(true, 0x00));
                // Cleared first so the assert shows that GetSUCNodeID wrote the answer: 1, the
                // controller itself.
                controller.SucNodeId = 0;
                controller.GetSUCNodeID();
                Assert.Equal(1, controller.SucNodeId);

                // Once SUC is disabled, SetSelfAsSUC returns false.
                Assert.True(controller.EnableSUC(false, 0x00));
                Assert.False(controller.SetSelfAsSUC(true, 0x00));
            }
        }

        [Fact]
        public void RoutesAndNeighboursComeFromTheNodeTable()
        {
            using (Network network = new Network())
            {
                IController controller = OpenController(network);
                AddNode(network, 2, 0x04, 0x10);
                // Route calls succeed for node 2 and give CompleteNoAcknowledge for id 9, which is
                // not in the table.
                Assert.Equal(TransmitStatuses.CompleteOk, controller.AssignReturnRoute(2, 1));
                Assert.Equal(TransmitStatuses.CompleteNoAcknowledge, controller.AssignReturnRoute(9, 1));
                Assert.Equal(TransmitStatuses.CompleteOk, controller.DeleteReturnRoute(2));
                Assert.Equal(TransmitStatuses.CompleteNoAcknowledge, controller.DeleteReturnRoute(9));

                // A 29-byte node mask with only the lowest bit of the first byte set;
                // SetRoutingInfo stores it and GetRoutingInfo returns it unchanged.
                byte[] neighbours = new byte[29];
                neighbours[0] = 0x01;
                controller.SetRoutingInfo(2, neighbours);
                Assert.Equal(neighbours, controller.GetRoutingInfo(2, 0, 0));
                // The multi-request update returns that same stored mask, not the 0x03 mask passed
                // in.
                Assert.Equal(neighbours, controller.RequestNodeNeighborUpdateMR(2, new byte[] { 0x03 }));
                Assert.Equal(RequestNeighborUpdateStatuses.RequestNeighborUpdateDone, controller.RequestNodeNeighborUpdate(2));
                Assert.Equal(RequestNeighborUpdateStatuses.RequestNeighborUpdateFailed, controller.RequestNodeNeighborUpdate(9));
            }
        }

        [Fact]
        public void FailedNodesAreFoundRemovedAndReplaced()
        {
            using (Network network = new Network())
            {
                IController controller = OpenController(network);
                // IsFailed is set on the StandInNode that AddNode returns, the same object now in
                // the table, so the StandIn sees it.
                AddNode(network, 2, 0x04, 0x10).IsFailed = true;
                AddNode(network, 3, 0x04, 0x21).IsFailed = true;
                AddNode(network, 4, 0x04, 0x10);
                Assert.True(controller.IsFailedNode(2));
                Assert.False(controller.IsFailedNode(4));
                // A healthy node is not removed; a failed one is, and it leaves the StandIn's
                // table.
                Assert.Equal(FailedNodeStatus.FailedNodeNotRemoved, controller.RemoveFailedNodeID(4));
                Assert.Equal(FailedNodeStatus.FailedNodeRemoved, controller.RemoveFailedNodeID(2));
                Assert.False(network.StandIn.Nodes.ContainsKey(2));

                List<FailedNodeStatus> statuses = new List<FailedNodeStatus>();
                controller.FailedNodeStatusChanged += args => statuses.Add(args.Status);
                // Node 3 keeps its id but takes Generic 0x10 in place of 0x21 and is no longer
                // failed.
                Assert.Equal(3, controller.ReplaceFailedNode(3).Id);
                Assert.Equal("FailedNodeReplace,FailedNodeReplaceDone", string.Join(",", statuses));
                Assert.False(network.StandIn.Nodes[3].IsFailed);
                Assert.Equal(0x10, network.StandIn.Nodes[3].Generic);
            }
        }

        [Fact]
        public void ReplicationAndUnsolicitedFrames()
        {
            using (Network network = new Network())
            {
                IController controller = OpenController(network);
                AddNode(network, 2, 0x02, 0x02);
                // Replication to node 2 in the table succeeds; id 9 gives CompleteNoAcknowledge.
                Assert.Equal(TransmitStatuses.CompleteOk, controller.ReplicationSend(2, new byte[] { 0x01, 0x02 }, TransmitOptions.TransmitOptionAcknowledge));
                Assert.Equal(TransmitStatuses.CompleteNoAcknowledge, controller.ReplicationSend(9, new byte[] { 0x01 }, TransmitOptions.TransmitOptionAcknowledge));
                controller.ReplicationReceiveComplete();
                Assert.Equal(1, network.StandIn.ReplicationsCompleted);

                byte[] unasked = null;
                controller.UnsolititedFrameReceived += args => unasked = args.Data;
                // Node 2 sends three command bytes that nothing asked for; the result is polled
                // for up to 2000 ms, since it may arrive after SendFromNode returns.
                network.StandIn.SendFromNode(2, 0x20, 0x03, 0xFF);
                Assert.True(SpinWait.SpinUntil(() => unasked != null, 2000));
                // The handler gets the whole serial frame: the source node 2 and the three bytes
                // sent sit inside it, between framing bytes.
                Assert.Equal(new byte[] { 0x01, 0x09, 0x00, 0x04, 0x00, 0x02, 0x03, 0x20, 0x03, 0xFF, 0x2F }, unasked);
            }
        }

        [Fact]
        public void MissingCallbacksAndUnsupportedFunctionsFailAsControllerSays()
        {
            using (Network network = new Network())
            {
                // A slave library answers none of the controller functions, and the 300 ms timeout
                // keeps each wait for a missing response short.
                network.StandIn.Library = Libraries.SlaveLib;
                network.Manager.SessionLayer.RequestTimeout = TimeSpan.FromMilliseconds(300);
                IController controller = network.Manager.ApplicationLayer.CreateController();
                network.Manager.SessionLayer.Open("COM3");
                // No function mask has been read yet, so every function is sent; a slave answers none of these.
                Assert.Equal(TransmitStatuses.ResMissing, controller.ReplicationSend(2, new byte[] { 0x01 }, TransmitOptions.TransmitOptionNone));
                Assert.Throws<InvalidResponseSerialApiException>(() => controller.DeleteReturnRoute(2));

                controller.Open("COM3");
                // After Open the slave's function mask is known, so controller functions are
                // refused with NotSupportedCommandSerialApiException.
                Assert.Throws<NotSupportedCommandSerialApiException>(() => controller.AssignReturnRoute(2, 1));
                Assert.Throws<NotSupportedCommandSerialApiException>(() => controller.RequestNodeNeighborUpdateMR(2, new byte[0]));
            }
        }
    }
}
