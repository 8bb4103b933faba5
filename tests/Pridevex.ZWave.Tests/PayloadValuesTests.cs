/*
 * Checks how PayloadValues splits a command payload into typed parameter values: fixed fields,
 * arrays sized by a marker, by the bytes left at the tail or by a masked length byte, named enum
 * and flag values, and variant groups. Commands come either from the CommandClasses tables or from
 * Parse, which wraps the given parameters in a command of type 0x01 under no command class. The
 * ZIP test also goes the other way, building frames with FrameGenerator and reading them back.
 */
using System.Collections.Generic;
using System.Linq;
using Pridevex.ZWave;
using Xunit;
using Cmd = Pridevex.ZWave.CommandClasses.Command;

namespace Pridevex.ZWave.Tests
{
    public class PayloadValuesTests
    {
        private static List<ParameterValue> Parse(byte[] payload, params Cmd.ParameterBase[] parameters)
        {
            return new PayloadValues(null, new Cmd((CommandClasses.CommandTypes)0x01, parameters), payload).ParametersValues;
        }

        [Fact]
        public void ZipPacketFrameIsSplitBackIntoItsFields()
        {
            byte[] mac = { 1, 2, 3, 4, 5, 6 };
            byte[] customer = { 7, 8, 9, 10, 11, 12 };
            byte[] frame = FrameGenerator.Zw_ZipPacketFrame(0x80, 0xC0, 0x07, 0xC0, 0xFF, 0xEE, 0x01, 0x01, 0x05, mac, customer, 0x10, 0x02, 0x01, new byte[] { 0xAA, 0xBB }, new byte[] { 0x25, 0x01, 0xFF });
            Assert.Equal(new byte[] { 0x23, 0x02, 0x80, 0xC0, 0x07 }, frame.Take(5).ToArray());
            // Total 31: two class and command bytes, 24 bytes of single values and the two
            // six-byte arrays, then the two-byte array and the three-byte inner command.
            Assert.Equal(2 + 24 + 2 + 3, frame.Length);

            CommandClasses.CommandClass zip = CommandClasses.FindByName(CommandClasses.Types.COMMAND_CLASS_ZIP_SERVICES);
            // Skip(2) drops the class and command bytes so parsing starts at the first parameter.
            List<ParameterValue> values = new PayloadValues(zip, zip.FindCommandByName(CommandClasses.CommandTypes.COMMAND_ZIP_PACKET), frame.Skip(2).ToArray()).ParametersValues;
            Assert.Equal(16, values.Count);
            Assert.Equal("07", values[2].HexValue);
            Assert.Equal("01 02 03 04 05 06", values[9].HexValue);
            Assert.Equal("AA BB", values[14].HexValue);
            Assert.Equal("25 01 FF", values[15].HexValue);
            // A properties byte prints its raw value, then one line per flag; 0x80 sets only the
            // ack request flag.
            Assert.Equal(new[] { "Properties1: 80", "Ack Request: True", "Ack Response: False", "Nack Response: False" }, values[0].ToStringArray());
            Assert.Equal(new[] { "Z-Wave Command: 25 01 FF" }, values[15].ToStringArray());

            byte[] fragment = FrameGenerator.Zw_LowpanSubsequentFragmentFrame(0x03, 0x40, 0x11, 0x08, null);
            Assert.Equal(new byte[] { 0x4F, 0xE0, 0x03, 0x40, 0x11, 0x08 }, fragment);
            CommandClasses.CommandClass lowpan = CommandClasses.FindByName(CommandClasses.Types.COMMAND_CLASS_ZIP_6LOWPAN);
            // The trailing 0x99 beyond the four fields lands in the fifth value.
            List<ParameterValue> parts = new PayloadValues(lowpan, lowpan.FindCommandByName(CommandClasses.CommandTypes.LOWPAN_SUBSEQUENT_FRAGMENT), new byte[] { 0x03, 0x40, 0x11, 0x08, 0x99 }).ParametersValues;
            Assert.Equal("Datagram Size 1: 03", parts[0].ToStringArray()[1]);
            Assert.Equal("99", parts[4].HexValue);
        }

        [Fact]
        public void VariableLengthsComeFromTailMarkersAndLengthBytes()
        {
            // The array leaves room for the WORD after it: a takes 01, v takes 02 03 04 and t the
            // last two bytes 05 06.
            List<ParameterValue> tail = Parse(new byte[] { 1, 2, 3, 4, 5, 6 }, new Cmd.ParameterByte("a"), new Cmd.ParameterArray("v", "0xFF"), new Cmd.ParameterBase("t", ParamTypes.WORD));
            Assert.Equal("02 03 04", tail[1].HexValue);
            Assert.Equal("05 06", tail[2].HexValue);

            // The array stops before 0xEF, the marker takes that byte, and b reads 09.
            List<ParameterValue> marked = Parse(new byte[] { 1, 2, 0xEF, 9 }, new Cmd.ParameterArray("v", "0xFF"), new Cmd.ParameterMarker("m", null), new Cmd.ParameterByte("b"));
            Assert.Equal("01 02", marked[0].HexValue);
            Assert.Equal("Marker: EF", marked[1].ToStringArray()[0]);
            Assert.Equal("09", marked[2].HexValue);

            // Length byte 0x22 masked by 0x07 gives 2, so the bitmask takes 05 01: bits 0 and 2 of
            // the first byte are nodes 1 and 3, bit 0 of the second is node 9.
            List<ParameterValue> bitmask = Parse(new byte[] { 0x22, 0x05, 0x01 }, new Cmd.ParameterByte("len"), new Cmd.ParameterBitmask("nodes", "0", "0x07", "0"));
            Assert.Equal(new[] { "nodes: 05 01", "nodes: 001, 003, 009" }, bitmask[1].ToStringArray());

            // 0x12 masked by 0xF0 and shifted right by 4 gives 1, so the variant takes only AA.
            List<ParameterValue> variant = Parse(new byte[] { 0x12, 0xAA, 0xBB, 0xCC }, new Cmd.ParameterByte("size"), new Cmd.ParameterVariant("value", 0, 0xF0, 4));
            Assert.Equal("AA", variant[1].HexValue);

            // The length reference 5 points past the two parameters, so the bitmask has no valid
            // value and prints N/A.
            List<ParameterValue> outside = Parse(new byte[] { 0x01, 0x02 }, new Cmd.ParameterByte("a"), new Cmd.ParameterBitmask("mask", "5", "0xFF", "0"));
            Assert.False(outside[1].HasValidValue);
            Assert.Equal(new[] { "mask: N/A" }, outside[1].ToStringArray());
        }

        [Fact]
        public void NamedValuesArePrintedFromTheirDefinitions()
        {
            Cmd.ParameterStructByte structByte = new Cmd.ParameterStructByte("s")
            {
                BitFields = new List<Cmd.BitField> { new Cmd.BitField("f", 0x70, 4) },
                BitFlags = new List<Cmd.BitFlag> { new Cmd.BitFlag("b", 0x04) },
                FieldEnums = new List<Cmd.FieldEnum> { new Cmd.FieldEnum("e", 0x03, 0, "Zero", "One", null, "Three") }
            };
            // The struct byte 0x35 traces as f=(0x35&0x70)>>4=3, b set since 0x35&0x04 is 4, and
            // e=0x35&0x03=1, printed as One.
            List<ParameterValue> values = Parse(new byte[] { 0x20, 0x05, 0x01, 0x07, 0x35, 0x01, 0x07, 0xEF },
                new Cmd.ParameterByte("class"),
                new Cmd.ParameterMultiArray("m", 0, new Cmd.BitFlag("Five", 0x05, 0x21)),
                new Cmd.ParameterEnum("n", new Cmd.EnumValue(0x01, "On")),
                new Cmd.ParameterConst("c", new Cmd.ConstantValue("Seven", 0x07)),
                structByte,
                new Cmd.ParameterEnumArray("ea", new Cmd.EnumValue(0x01, "A")),
                new Cmd.ParameterMarker("end", null));
            Assert.Equal(new[] { "m: Five" }, values[1].ToStringArray());
            Assert.Equal(new[] { "n: On" }, values[2].ToStringArray());
            Assert.Equal(new[] { "c: Seven" }, values[3].ToStringArray());
            Assert.Equal(new[] { "s: 35", "f: 03", "b: True", "e: One" }, values[4].ToStringArray());
            // Enum arrays print named entries and fall back to hex for 07; the 0xEF marker ends
            // the array.
            Assert.Equal(new[] { "ea: 01 07", "A", "07" }, values[5].ToStringArray());
            Assert.Equal(new[] { "n: 02" }, Parse(new byte[] { 0x02 }, new Cmd.ParameterEnum("n", new Cmd.EnumValue(0x01, "On")))[0].ToStringArray());
        }

        [Fact]
        public void VariantGroupIsParsedAgainstItsOwnBytes()
        {
            Cmd command = new Cmd((CommandClasses.CommandTypes)0x01, new Cmd.ParameterByte("count"))
            {
                VariantGroups = new List<Cmd.VariantGroup> { new Cmd.VariantGroup("g", new Cmd.ParameterByte("x"), new Cmd.ParameterByte("y")) }
            };
            // count reads 01; the last two bytes form one group, whose inner values are indexed
            // from the start of the group rather than the payload.
            List<ParameterValue> values = new PayloadValues(null, command, new byte[] { 0x01, 0x0A, 0x0B }).ParametersValues;
            Assert.Equal(ParamTypes.VARIANT_GROUP, values[1].ParameterType);
            Assert.Equal("0A 0B", values[1].HexValue);
            Assert.Equal(0, values[1].InnerParameterValues[0].StartIndex);
            Assert.Equal("0A", values[1].InnerParameterValues[0].HexValue);
            Assert.Equal("0B", values[1].InnerParameterValues[1].HexValue);
        }
    }
}
