/*
 * Drives the transport, frame and session layers through their interfaces and checks the protocol
 * bytes on the wire. Frame tests feed bytes by hand through FeedTransport and read back every byte
 * the layer wrote. Session and log tests run against a Network, whose StandIn member supplies the
 * expected home id and EEPROM contents. Resends, unasked frames and log entries arrive from other
 * threads, so those checks wait with SpinUntil or Sleep.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Pridevex.ZWave.Enums;
using Pridevex.ZWave.Events;
using Pridevex.ZWave.Exceptions;
using Pridevex.ZWave.Logging;
using Pridevex.ZWave.Runtime;
using Xunit;

namespace Pridevex.ZWave.Tests
{
    public class LayerTests
    {
        /// <summary>
        /// A transport the test feeds by hand; it keeps every write.
        /// </summary>
        private class FeedTransport : ITransportLayer
        {
            /// <summary>
            /// Feed raises this on the calling thread, so each chunk is parsed before Feed returns.
            /// </summary>
            public event DataReceivedEventHandler DataReceived;
            public List<byte[]> Writes = new List<byte[]>();

            public void Open(string portName) { }

            public void Close() { }

            public int Write(byte[] data)
            {
                // Resends are written from another thread, so the list is locked for both adding
                // and counting.
                lock (Writes) Writes.Add(data);
                return data.Length;
            }

            public void Feed(params byte[] data)
            {
                DataReceived(new DataReceivedEventArgs(data));
            }

            public int CountWrites(byte[] data)
            {
                lock (Writes) return Writes.Count(w => w.SequenceEqual(data));
            }
        }

        private static readonly byte[] GetCapabilitiesRequest = { 0x01, 0x03, 0x00, 0x07, 0xFB };
        private static readonly byte[] Ack = { 0x06 };
        private static readonly byte[] Nak = { 0x15 };

        private static IFrameLayer OpenFrameLayer(FeedTransport transport, BindingList<LogPacket> log)
        {
            ZWaveManager manager = new Network().Manager;
            // A new instance of the loaded frame layer type lets the test own its transport and
            // log, apart from the layer already joined in the manager.
            IFrameLayer frameLayer = (IFrameLayer)Activator.CreateInstance(manager.FrameLayer.GetType());
            frameLayer.Init(transport, log);
            frameLayer.Open("test");
            return frameLayer;
        }

        [Fact]
        public void RuntimeManagerLoadsAndJoinsTheLayers()
        {
            // LoadAssemblies is run with the current directory set to the test output folder, so
            // relative paths resolve there.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            ZWaveManager manager = new ZWaveManager();
            RuntimeManager.LoadAssemblies(manager);
            Assert.Equal("Pridevex.ZWave.SerialPortTransport.TransportLayer", manager.TransportLayer.GetType().FullName);
            Assert.Equal("Pridevex.ZWave.SerialPortSession.SessionLayer", manager.SessionLayer.GetType().FullName);
            Assert.Equal("Pridevex.ZWave.SerialPortFrame.FrameLayer", manager.FrameLayer.GetType().FullName);
            Assert.Equal("Pridevex.ZWave.SerialPortApplication.ApplicationLayer", manager.ApplicationLayer.GetType().FullName);
            Assert.ThrowsAny<Exception>(() => RuntimeManager.LoadAssembly(manager, RuntimeManager.Layers.TransportLayer, "ZWaveControllerStandIn.dll", "ZWaveControllerStandIn.NoSuchType"));

            using (Network network = new Network())
            {
                network.Manager.SessionLayer.Open("COM3");
                // Request 0x20 is answered with the four home id bytes followed by node id 0x01.
                Assert.Equal(network.StandIn.HomeId.Concat(new byte[] { 0x01 }), network.Manager.SessionLayer.ExecuteRequest(0x20, null));
            }
        }

        [Fact]
        public void FrameLayerWritesFramesAndAcknowledgesGoodOnes()
        {
            FeedTransport transport = new FeedTransport();
            BindingList<LogPacket> log = new BindingList<LogPacket>();
            IFrameLayer frameLayer = OpenFrameLayer(transport, log);
            // Opened again without a Close, the layer must still parse each byte once.
            frameLayer.Open("test");
            frameLayer.Write(frameLayer.CreateDataFrame(FrameTypes.Request, 0x07));
            Assert.Equal(GetCapabilitiesRequest, transport.Writes[0]);
            // The ACK settles the pending frame so no resend follows later in this test.
            transport.Feed(Ack);

            List<FrameReceivedEventArgs> received = new List<FrameReceivedEventArgs>();
            bool ackedFirst = false;
            // Reading the last write inside the handler proves the layer sends ACK before raising
            // FrameReceived.
            frameLayer.FrameReceived += args => { received.Add(args); ackedFirst = transport.Writes.Last().SequenceEqual(Ack); };
            // One frame split over three chunks: 0x01, length 5 covering type 0x01, command 0x15,
            // data AA 55 and final byte 0x11. Parser state carries across Feed calls, and the
            // event fires only after the last byte.
            transport.Feed(0x01, 0x05, 0x01);
            transport.Feed(0x15, 0xAA);
            transport.Feed(0x55, 0x11);
            Assert.Single(received);
            Assert.True(ackedFirst);
            Assert.Equal(0x15, received[0].CommandType);
            Assert.Equal(new byte[] { 0xAA, 0x55 }, received[0].Data);
            Assert.Equal(new byte[] { 0x01, 0x05, 0x01, 0x15, 0xAA, 0x55, 0x11 }, received[0].FrameBuffer);

            // The same frame with its final byte changed to 0x00 fails the check: no event, and a
            // NAK is written.
            transport.Feed(0x01, 0x05, 0x01, 0x15, 0xAA, 0x55, 0x00);
            Assert.Single(received);
            Assert.Equal(Nak, transport.Writes.Last());

            // A bad length and a bad type send the parser back to hunt the next SOF.
            transport.Feed(0x01, 0x02, 0x01, 0x05, 0x07, 0x01, 0x05, 0x01, 0x15, 0xAA, 0x55, 0x11);
            // Length 0x02 and then type 0x07 are both rejected; only the valid frame at the end is
            // raised.
            Assert.Equal(2, received.Count);

            transport.Feed(0x18);
            Assert.Equal("CAN", log.Last().ApplicationString);
        }

        [Fact]
        public void FrameLayerResendsOnNakAndMissingAck()
        {
            FeedTransport transport = new FeedTransport();
            IFrameLayer frameLayer = OpenFrameLayer(transport, new BindingList<LogPacket>());
            frameLayer.Write(frameLayer.CreateDataFrame(FrameTypes.Request, 0x07));
            // Each NAK triggers a resend until three are used up; the fourth NAK writes nothing.
            for (int i = 0; i < 4; i++)
            {
                transport.Feed(Nak);
            }
            // The first send and three counted resends; then the frame is dropped.
            Assert.Equal(4, transport.CountWrites(GetCapabilitiesRequest));

            frameLayer.Write(frameLayer.CreateDataFrame(FrameTypes.Request, 0x07));
            // With no reply at all, one resend follows on a timer within three seconds, taking the
            // count from five to six.
            Assert.True(SpinWait.SpinUntil(() => transport.CountWrites(GetCapabilitiesRequest) == 6, 3000));
            transport.Feed(Ack);
            // The wait proves the late ACK stops any further resend.
            Thread.Sleep(2500);
            Assert.Equal(6, transport.CountWrites(GetCapabilitiesRequest));
        }

        [Fact]
        public void SessionLayerPairsRequestsWithTheirAnswers()
        {
            using (Network network = new Network())
            {
                ISessionLayer session = network.Manager.SessionLayer;
                session.Open("COM3");
                byte[] version = session.ExecuteRequest(0x15, null);
                // The 0x15 answer holds twelve ASCII bytes padded with zeros, then the library
                // type in byte 12.
                Assert.Equal("Z-Wave 2.78", System.Text.Encoding.ASCII.GetString(version, 0, 12).TrimEnd('\0'));
                Assert.Equal((byte)Libraries.ControllerStaticLib, version[12]);

                byte sequence = session.SequenceNumber;
                // This overload waits up to 2000 ms for two answers: the response {0x01}, then a
                // callback carrying the sequence number sent as the last payload byte.
                List<byte[]> answers = session.ExecuteRequest(0x24, 2, 2000, new byte[] { 0x01, 0x00, 0x00, 0x02, 0xAA, 0xBB, sequence });
                Assert.Equal(new[] { new byte[] { 0x01 }, new byte[] { sequence } }, answers);
                Assert.Equal(0xBB, network.StandIn.Eeprom[0x101]);

                session.RequestTimeout = TimeSpan.FromMilliseconds(300);
                // 0x99 gets no answer, so after RequestTimeout the call throws instead of
                // blocking.
                Assert.Throws<RequestTimeoutException>(() => session.ExecuteRequest(0x99, null));

                ResponseReceivedEventArgs unasked = null;
                session.ResponseReceived += args => unasked = args;
                // A frame nobody asked for goes to ResponseReceived; its data traces as 00, source
                // node 02, then 03 as the length of the three command bytes 20 01 FF.
                network.StandIn.SendFromNode(2, 0x20, 0x01, 0xFF);
                Assert.True(SpinWait.SpinUntil(() => unasked != null, 2000));
                Assert.Equal(0x04, unasked.CommandType);
                Assert.Equal(new byte[] { 0x00, 0x02, 0x03, 0x20, 0x01, 0xFF }, unasked.Data);

                // Three hundred draws wrap at least once; the numbers skip 0 and go from 255 back
                // to 1.
                List<byte> sequenceNumbers = Enumerable.Range(0, 300).Select(i => session.SequenceNumber).ToList();
                Assert.DoesNotContain((byte)0, sequenceNumbers);
                Assert.Equal(1, sequenceNumbers[sequenceNumbers.IndexOf(255) + 1]);
            }
        }

        [Fact]
        public void SerialPortTransportFailsOnAMissingPort()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            ZWaveManager manager = new ZWaveManager();
            RuntimeManager.LoadAssemblies(manager);
            Assert.ThrowsAny<System.IO.IOException>(() => manager.TransportLayer.Open("/dev/ttyNoSuchPort"));
        }

        [Fact]
        public void TrafficLogHoldsEachFrameWithItsText()
        {
            using (Network network = new Network())
            {
                network.Manager.SessionLayer.Open("COM3");
                network.Manager.SessionLayer.ExecuteRequest(0x20, null);
                // The log fills from other threads, so the test waits for all four entries.
                Assert.True(SpinWait.SpinUntil(() => network.Manager.LogDataSource.Count == 4, 2000));
                LogPacket[] log = network.Manager.LogDataSource.ToArray();
                Assert.Equal(new[] { "CmdMemoryGetId", "ACK", "CmdMemoryGetId", "ACK" }, log.Select(p => p.ApplicationString));
                // IsPut marks what this side sent: the request and the closing ACK. The answer and
                // the ACK that came back are false.
                Assert.Equal(new[] { true, false, false, true }, log.Select(p => p.IsPut));
                byte[] home = network.StandIn.HomeId;
                Assert.Equal(string.Format("HomeID={0:X2} {1:X2} {2:X2} {3:X2}; NodeID=001; ", home[0], home[1], home[2], home[3]), log[2].ParameterString);
            }
        }
    }
}
