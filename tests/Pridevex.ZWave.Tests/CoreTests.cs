/*
 * Checks the core value types one at a time: node-id bitmasks, the generic and specific
 * device-type tables, the text of logged packets, and the store that keeps each node's command
 * classes in a byte buffer the caller supplies. Each test builds its objects directly, with no
 * transport or session behind them.
 */
using System;
using System.Linq;
using Pridevex.ZWave;
using Pridevex.ZWave.Devices;
using Pridevex.ZWave.Enums;
using Pridevex.ZWave.Logging;
using Xunit;

namespace Pridevex.ZWave.Tests
{
    public class CoreTests
    {
        [Fact]
        public void NodeMaskSetsReadsAndClearsNodeIds()
        {
            NodeMask mask = new NodeMask();
            // Valid ids run from 1 to 232, one bit each across 29 bytes; both ends are set so the
            // first and last bits are covered.
            Assert.True(mask.Set(1, true));
            Assert.True(mask.Set(10, true));
            Assert.True(mask.Set(232, true));
            Assert.True(mask.Get(1) && mask.Get(10) && mask.Get(232));
            Assert.False(mask.Get(9));
            Assert.True(mask.Set(10, false));
            Assert.False(mask.Get(10));
            // Ids outside 1..232 are refused with false rather than throwing, and reading one
            // gives false.
            Assert.False(mask.Set(0, true));
            Assert.False(mask.Set(233, true));
            Assert.False(mask.Get(233));
            mask.Clear();
            Assert.False(mask.Get(1));

            byte[] source = new byte[29];
            // Node n maps to bit (n-1)%8 of byte (n-1)/8, so bit 1 of byte 1 is node 10.
            source[1] = 0x02;
            Assert.True(new NodeMask(source).Get(10));
            // A one-byte source leaves node 1 clear even with every bit set, so an array this
            // short is not read into the mask.
            Assert.False(new NodeMask(new byte[] { 0xFF }).Get(1));
        }

        [Fact]
        public void GenericDevicesFindsCategoriesAndSubtypes()
        {
            GenericDevices.GenericDevice staticController = GenericDevices.FindByKey(0x02);
            Assert.Equal("GENERIC_TYPE_STATIC_CONTROLLER", staticController.Name);
            Assert.Same(staticController, GenericDevices.FindByName(GenericDevices.Types.GENERIC_TYPE_STATIC_CONTROLLER));
            Assert.Null(GenericDevices.FindByKey(0x05));
            Assert.Equal("SPECIFIC_TYPE_PC_CONTROLLER", staticController.FindSpecificByKey(0x01).Name);
            Assert.Equal("SPECIFIC_TYPE_DOOR_LOCK", GenericDevices.FindByKey(0x40).FindSpecificByKey(0x01).Name);
            Assert.Equal(0x01, staticController.FindSpecificByName(GenericDevices.SpecificDeviceTypes.SPECIFIC_TYPE_PC_CONTROLLER).Key);
            // Specific types are looked up only inside their own generic type, so the door lock
            // name is not found under the static controller.
            Assert.Null(staticController.FindSpecificByName(GenericDevices.SpecificDeviceTypes.SPECIFIC_TYPE_DOOR_LOCK));
            Assert.Equal("SPECIFIC_TYPE_NOT_USED", GenericDevices.FindByKey(0xFF).FindSpecificByKey(0x00).Name);
        }

        [Fact]
        public void LogPacketNamesCommandsAndPrintsParameters()
        {
            // Traced as ver=05, capabilities=08, then 0x01 as the length of a one-byte node mask
            // 0x05 whose bits 0 and 2 print nodes 001 and 003, then chip_type=07 and
            // chip_version=02.
            byte[] initData = new byte[] { 0x05, 0x08, 0x01, 0x05, 0x07, 0x02 };
            LogPacket packet = new LogPacket(initData, false, false, DateTime.Now, 0x02, typeof(CommandTypes));
            Assert.Equal("CmdSerialApiGetInitData", packet.ApplicationString);
            Assert.Equal("ver=05; capabilities=08; nodes=001 003 ; chip_type=07; chip_version=02; ", packet.ParameterString);

            LogPacket ack = new LogPacket(new byte[] { 0x06 }, false, false, DateTime.Now, 0x06, typeof(HeaderTypes));
            Assert.Equal("ACK", ack.ApplicationString);
            Assert.Equal("", ack.ParameterString);

            LogPacket shortPacket = new LogPacket(new byte[] { 0x05, 0x08 }, false, false, DateTime.Now, 0x02, typeof(CommandTypes));
            // When the bytes run out, printing stops after the last whole field instead of
            // failing.
            Assert.Equal("ver=05; capabilities=08; ", shortPacket.ParameterString);

            Assert.Equal("EE", new LogPacket(new byte[] { 0x01, 0x02 }, true, true, DateTime.Now, 0xEE, typeof(CommandTypes)).ApplicationString);

            LogPacket random = new LogPacket(new byte[] { 0x01, 0x02, 0xAA, 0xBB }, false, false, DateTime.Now, 0x1C, typeof(CommandTypes));
            // The second byte 0x02 counts the random bytes after it, so AA BB print as one field.
            Assert.Equal("randomGenerationSuccess=01; noRandomGenerated=AA BB ; ", random.ParameterString);
        }

        [Fact]
        public void CommandClassesStoreKeepsClassesInExternalStorage()
        {
            byte[] storage = new byte[2048];
            // Each call builds a fresh store over the same array, so a later open sees only what
            // reached it through PutExternalStorageBuffer.
            Func<CommandClassesStore> open = () =>
            {
                CommandClassesStore s = new CommandClassesStore(null, true);
                s.GetExternalStorageBuffer += (offset, length) => storage.Skip((int)offset).Take(length).ToArray();
                s.PutExternalStorageBuffer += (offset, buffer, length) => Array.Copy(buffer, 0, storage, offset, length);
                s.Load();
                return s;
            };
            CommandClassesStore store = open();
            Assert.True(store.Store(2, 0x25));
            Assert.True(store.Store(2, 0x20));
            Assert.True(store.Store(3, 0x25));

            CommandClassesStore loaded = open();
            Assert.Equal(new byte[] { 0x25, 0x20 }, loaded.CmdClasses(2));
            Assert.True(loaded.IsSupported(3, 0x25));
            Assert.False(loaded.IsSupported(3, 0x20));
            Assert.Null(loaded.CmdClasses(4));

            // Thirty classes fill node 5's list; the thirty-first is refused with false.
            for (byte cmdClass = 0x30; cmdClass < 0x30 + 30; cmdClass++)
            {
                Assert.True(loaded.Store(5, cmdClass));
            }
            Assert.False(loaded.Store(5, 0x80));

            // Clearing wipes the buffer, yet the same instance still accepts new classes and
            // writes them through.
            loaded.ClearEEPROMData();
            Assert.Null(open().CmdClasses(2));
            Assert.True(loaded.Store(2, 0x25));
            Assert.Equal(new byte[] { 0x25 }, open().CmdClasses(2));

            // This store was never loaded and has no read handler; clearing it still wipes the
            // shared array.
            CommandClassesStore unloaded = new CommandClassesStore(null, true);
            unloaded.PutExternalStorageBuffer += (offset, buffer, length) => Array.Copy(buffer, 0, storage, offset, length);
            unloaded.ClearEEPROMData();
            Assert.Null(open().CmdClasses(2));

            byte[] mask = new byte[29];
            CommandClassesStore.NodeMaskSetBit(9, mask);
            Assert.True(CommandClassesStore.NodeInMask(9, mask));
            Assert.False(CommandClassesStore.NodeInMask(10, mask));
        }
    }
}
