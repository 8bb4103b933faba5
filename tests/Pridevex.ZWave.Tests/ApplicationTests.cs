/*
 * Drives each device kind through the application layer against a Network whose StandIn answers
 * Serial API requests and exposes its nodes, memory, LEDs and home id for the asserts. The tests
 * check that the factory builds the right classes on one shared session, that Open reads version,
 * mask and ids, that GetNodes merges protocol data, stored classes and virtual flags, and that the
 * store, capability, learn mode and reset calls change the StandIn. Each test builds its own
 * Network inside using.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pridevex.ZWave.Devices;
using Pridevex.ZWave.Enums;
using Pridevex.ZWave.Events;
using Pridevex.ZWave.SerialPortApplication;
using Pridevex.ZWave.SerialPortApplication.Devices;
using ZWaveControllerStandIn;
using Xunit;

namespace Pridevex.ZWave.Tests
{
    public class ApplicationTests
    {
        [Fact]
        public void FactoryCreatesEachDeviceJoinedToTheSession()
        {
            // Dispose runs even when an assert throws, so the next test starts from a fresh
            // Network.
            using (Network network = new Network())
            {
                IApplicationLayer application = network.Manager.ApplicationLayer;
                // Only the session is opened here; none of the devices below is opened itself, yet
                // GetVersion answers because they all share this open session.
                network.Manager.SessionLayer.Open("COM3");
                IDevice[] devices = { application.CreateController(), application.CreateBridgeController(), application.CreateInstallerController(),
                    application.CreateStaticUpdateController(), application.CreateSlave(), application.CreateRoutingSlave(), application.CreateEnhancedSlave(),
                    application.CreateZensorNetRoutingSlave(), application.CreateDevice() };
                // Names are compared in array order, so each factory method is checked for the
                // concrete class it returns.
                Assert.Equal(new[] { "Controller", "BridgeController", "InstallerController", "StaticUpdateController", "Slave", "RoutingSlave", "EnhancedSlave", "ZensorNetRoutingSlave", "Device" },
                    devices.Select(d => d.GetType().Name));
                Assert.All(devices, d => Assert.Equal("Z-Wave 2.78", d.GetVersion().Version));
                // COM9 differs from the COM3 opened above, so the value seen must come from the
                // argument.
                Assert.Equal("COM9", application.CreateController(new VersionInfo(), "COM9").SerialPort);
                Assert.IsType<FlashSettings>(application.CreateFlashSettings());

                IDevice copy = application.CreateDevice(new DeviceInfo { Id = 7, Basic = 0x04, Generic = 0x10, Specific = 0x01, HomeId = network.StandIn.HomeId, SupportedCommandClasses = new byte[] { 0x25 } });
                Assert.Equal(new byte[] { 7, 0x04, 0x10, 0x01 }, new[] { copy.Id, copy.Basic, copy.Generic, copy.Specific });
                // Same, not Equal: the device keeps the very array it was given, so changing that
                // array later changes the device's home id too.
                Assert.Same(network.StandIn.HomeId, copy.HomeId);
                Assert.Equal("Pass,Error,Busy", string.Join(",", copy.Leds.Select(l => l.Type)));

                // The LED switched on the device shows up on the StandIn, and only that LED: Pass
                // stays off.
                copy.Leds.GetByType(LedTypes.Busy).SetState(true);
                Assert.True(network.StandIn.IsLedOn(LedTypes.Busy));
                Assert.False(network.StandIn.IsLedOn(LedTypes.Pass));
                copy.Leds.GetByType(LedTypes.Busy).SetState(false);
                Assert.False(network.StandIn.IsLedOn(LedTypes.Busy));
            }
        }

        [Fact]
        public void DeviceTypeTextComesFromTheCatalogue()
        {
            // A known Generic value maps to catalogue text; an unknown one falls back to a prefix
            // plus two hex digits, so 0x0A gives Generic Device:0A.
            Assert.Equal("Generic Type Static Controller", new DeviceInfo { Generic = 0x02 }.Type);
            Assert.Equal("Generic Device:0A", new DeviceInfo { Generic = 0x0A }.Type);
        }

        [Fact]
        public void OpenReadsVersionMaskAndIds()
        {
            using (Network network = new Network())
            {
                IController controller = network.Manager.ApplicationLayer.CreateController();
                controller.Open("COM3");
                // Open has read the library, home id and node id from the StandIn; by default the
                // StandIn is a static controller holding node 1.
                Assert.Equal(Libraries.ControllerStaticLib, controller.Version.Library);
                Assert.Equal(network.StandIn.HomeId, controller.HomeId);
                Assert.Equal(1, controller.Id);
                // ZW_IS_VIRTUAL_NODE is outside a static controller's function mask, so nothing is sent.
                int logged = network.Manager.LogDataSource.Count;
                Assert.False(controller.IsVirtualNode(1));
                Assert.Equal(logged, network.Manager.LogDataSource.Count);
                controller.Close();
                // Writing to the StandIn after Close throws, which shows the port was really
                // closed.
                Assert.Throws<InvalidOperationException>(() => network.StandIn.Write(new byte[] { 0x06 }));
            }
        }

        [Fact]
        public void GetNodesListsTheNetworkWithStoredClassesAndVirtualFlags()
        {
            using (Network network = new Network())
            {
                // Set before Open so the bridge reads a bridge library and function mask;
                // IsVirtualNode then asks the device, unlike the static controller in
                // OpenReadsVersionMaskAndIds.
                network.StandIn.Library = Libraries.ControllerBridgeLib;
                network.StandIn.Nodes[2] = new StandInNode(0xD3, 0x04, 0x10, 0x01, 0x25) { Id = 2 };
                IBridgeController bridge = network.Manager.ApplicationLayer.CreateBridgeController();
                bridge.Open("COM3");
                bridge.CommandClassesStore.Load();
                bridge.CommandClassesStore.Store(2, 0x25);

                // Id 0 with Add asks for a new virtual node; it gets 3, with nodes 1 and 2 already
                // taken.
                byte[] result = bridge.SetSlaveLearnMode(0, SlaveLearnMode.Add);
                Assert.Equal(3, result[3]);
                Assert.True(bridge.IsVirtualNode(3));
                Assert.False(bridge.IsVirtualNode(2));

                // GetNodes lists node 1, the real node 2 and virtual node 3 in id order; node 2's
                // classes match the 0x25 stored above, and only node 3 is flagged virtual.
                List<IDeviceInfo> nodes = bridge.GetNodes();
                Assert.Equal(new byte[] { 1, 2, 3 }, nodes.Select(n => n.Id));
                Assert.Equal(new byte[] { 0x02, 0x10, 0x10 }, nodes.Select(n => n.Generic));
                Assert.Equal(new byte[] { 0x25 }, nodes[1].SupportedCommandClasses);
                Assert.Equal(new[] { false, false, true }, nodes.Select(n => n.IsVirtual));
                Assert.Equal("Generic Type Switch Binary", nodes[1].Type);

                // Remove with the virtual node's id drops it from the StandIn's node table.
                bridge.SetSlaveLearnMode(3, SlaveLearnMode.Remove);
                Assert.False(network.StandIn.Nodes.ContainsKey(3));
            }
        }

        [Fact]
        public void CommandClassStoreLivesInControllerMemory()
        {
            using (Network network = new Network())
            {
                IController controller = network.Manager.ApplicationLayer.CreateController();
                controller.Open("COM3");
                controller.CommandClassesStore.Load();
                Assert.True(controller.CommandClassesStore.Store(2, 0x25));
                // Storing for node 2 writes to device memory in two places, checked at offsets
                // 0x100 and 0x120.
                Assert.Equal(0x25, network.StandIn.Eeprom[0x100]);
                Assert.Equal(0x04, network.StandIn.Eeprom[0x120]);

                // A second controller, never opened itself, reads node 2's classes back through
                // the shared session, so the data lives in device memory, not in the first
                // controller object.
                IController second = network.Manager.ApplicationLayer.CreateController();
                second.CommandClassesStore.Load();
                Assert.Equal(new byte[] { 0x25 }, second.CommandClassesStore.CmdClasses(2));

                second.CommandClassesStore.ClearEEPROMData();
                Assert.Equal(0, network.StandIn.Eeprom[0x100]);
                Assert.Equal(0, network.StandIn.Eeprom[0x120]);

                // A store on external storage copied to device memory and read back.
                Dictionary<uint, byte> external = new Dictionary<uint, byte>();
                // Set before CreateController; the new controller's store reports
                // UsingExternalStorage at the end of the test.
                network.Manager.ApplicationLayer.UseExternalCommandClassesStorage = true;
                IController externalController = network.Manager.ApplicationLayer.CreateController();
                // Serves length bytes starting at offset from the dictionary, with 0 for offsets
                // never written.
                externalController.CommandClassesStore.GetExternalStorageBuffer += (offset, length) => Enumerable.Range(0, length).Select(i => external.TryGetValue(offset + (uint)i, out byte b) ? b : (byte)0).ToArray();
                externalController.CommandClassesStore.PutExternalStorageBuffer += (offset, buffer, length) => { for (int i = 0; i < length; i++) external[offset + (uint)i] = buffer[i]; };
                externalController.CommandClassesStore.Load();
                externalController.CommandClassesStore.Store(3, 0x31);
                // With external storage, Store leaves device memory untouched; only
                // StoreAllToDeviceMemory copies the data there.
                Assert.Equal(0, network.StandIn.Eeprom[0x100]);
                externalController.CommandClassesStore.StoreAllToDeviceMemory();
                Assert.Equal(0x31, network.StandIn.Eeprom[0x100]);
                // Clearing the external data first proves that the classes read back come from
                // device memory.
                external.Clear();
                externalController.CommandClassesStore.LoadAllFromDeviceMemory();
                Assert.Equal(new byte[] { 0x31 }, externalController.CommandClassesStore.CmdClasses(3));
                Assert.True(externalController.CommandClassesStore.UsingExternalStorage);
            }
        }

        [Fact]
        public void CapabilitiesGiveTheNetworkRole()
        {
            using (Network network = new Network())
            {
                IController controller = network.Manager.ApplicationLayer.CreateController();
                controller.Open("COM3");
                controller.GetControllerCapabilities();
                Assert.Equal(ControllerRoles.RealPrimary, controller.NetworkRole);
                controller.GetNodes();
                Assert.True(controller.VerifyNodeInfo());

                network.StandIn.Nodes[2] = new StandInNode(0x00, 0x02, 0x02, 0x01) { Id = 2 };
                // Node 2 is given Generic 0x02, the static controller type seen in
                // DeviceTypeTextComesFromTheCatalogue; making it SUC and re-reading capabilities
                // adds NodeIdServerPresent and Inclusion.
                controller.SetSUCNodeID(2, true, TransmitOptions.TransmitOptionNone, 0x01);
                controller.GetControllerCapabilities();
                Assert.Equal(ControllerRoles.RealPrimary | ControllerRoles.NodeIdServerPresent | ControllerRoles.Inclusion, controller.NetworkRole);

                Assert.True(controller.SetSelfAsSUC(true, 0x01));
                // There is no capability read in between: SetSelfAsSUC updates NetworkRole itself,
                // and Inclusion is no longer among the flags.
                Assert.Equal(ControllerRoles.RealPrimary | ControllerRoles.NodeIdServerPresent | ControllerRoles.SUC | ControllerRoles.SIS, controller.NetworkRole);

                controller.SetLearnMode(true);
                controller.GetControllerCapabilities();
                Assert.True((controller.NetworkRole & ControllerRoles.Secondary) != 0);
            }
        }

        [Fact]
        public void LearnModeAndResetReachTheDevice()
        {
            using (Network network = new Network())
            {
                IController controller = network.Manager.ApplicationLayer.CreateController();
                controller.Open("COM3");
                List<LearnMode> statuses = new List<LearnMode>();
                controller.LearnModeStatusChanged += args => statuses.Add(args.Status);
                // SetLearnMode blocks until it is done: both statuses have already been raised
                // when it returns, and the StandIn is secondary.
                Assert.Equal(LearnMode.Done, controller.SetLearnMode(true));
                Assert.Equal("Started,Done", string.Join(",", statuses));
                Assert.True(network.StandIn.IsSecondary);

                network.StandIn.Nodes[2] = new StandInNode(0xD3, 0x04, 0x10, 0x01) { Id = 2 };
                Assert.Equal(2, controller.GetNodes().Count);
                // Cloned so the old value survives even if the StandIn rewrites its HomeId array
                // in place.
                byte[] oldHome = (byte[])network.StandIn.HomeId.Clone();
                // SetDefault empties IncludedNodes and, on the StandIn, leaves only node 1,
                // changes the home id and clears the secondary state.
                controller.SetDefault();
                Assert.Empty(controller.IncludedNodes);
                Assert.Equal(new byte[] { 1 }, network.StandIn.Nodes.Keys);
                Assert.NotEqual(oldHome, network.StandIn.HomeId);
                Assert.False(network.StandIn.IsSecondary);
            }
            using (Network network = new Network())
            {
                network.StandIn.Library = Libraries.SlaveLib;
                ISlave slave = network.Manager.ApplicationLayer.CreateSlave();
                slave.Open("COM3");
                Assert.Equal(LearnMode.Done, slave.SetLearnMode(true));
                // The slave's state is polled for up to 2000 ms rather than asserted at once, so
                // it may arrive after SetLearnMode has returned.
                Assert.True(System.Threading.SpinWait.SpinUntil(() => network.StandIn.IsSecondary, 2000));
                byte[] oldHome = (byte[])network.StandIn.HomeId.Clone();
                slave.SetDefault();
                Assert.NotEqual(oldHome, network.StandIn.HomeId);
            }
        }
    }
}
