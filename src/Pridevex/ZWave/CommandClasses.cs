/*
 * Holds a static, in-memory catalogue of Z-Wave command classes and describes how each command's
 * payload splits into named parameters. FindByName picks a command class by its byte key,
 * FindCommandByName picks one of its commands, and that command's Parameters list gives the field
 * definitions. Each parameter kind stores its ParamTypes value through ParameterBase, plus the
 * attributes that kind needs: an array length, a variant size location, or bit masks for struct
 * bytes. The catalogue is built once and shared, and its lists stay mutable.
 */
using System.Collections.Generic;

namespace Pridevex.ZWave
{
    /// <summary>
    /// The command class catalogue that FrameGenerator and PayloadValues read. Each command lists
    /// its parameter definitions in the order its fields stand in the payload.
    /// </summary>
    public class CommandClasses
    {
        /// <summary>
        /// Command class keys.
        /// </summary>
        public enum Types : byte
        {
            /// <summary>
            /// These byte values become CommandClass.Key, and FindByName compares against them
            /// after a cast to byte.
            /// </summary>
            COMMAND_CLASS_ZIP_SERVICES = 0x23,
            COMMAND_CLASS_ZIP_6LOWPAN = 0x4F
        }

        /// <summary>
        /// Command keys.
        /// </summary>
        public enum CommandTypes : byte
        {
            /// <summary>
            /// Command keys share one enum across all classes, so one value could name commands in
            /// different classes. That is harmless because a command lookup only searches within
            /// one CommandClass.
            /// </summary>
            COMMAND_ZIP_PACKET = 0x02,
            LOWPAN_SUBSEQUENT_FRAGMENT = 0xE0
        }

        /// <summary>
        /// The list is built once, when the type is first used, and never replaced. Every lookup
        /// returns these same instances, so a change made through the Parameters or VariantGroups
        /// setters is seen by every later caller.
        /// </summary>
        private static List<CommandClass> mItems = new List<CommandClass> {
            new CommandClass(Types.COMMAND_CLASS_ZIP_SERVICES, new Command(CommandTypes.COMMAND_ZIP_PACKET,
                new Command.ParameterStructByte("Properties1") { BitFlags = new List<Command.BitFlag> {
                    new Command.BitFlag("Ack Request", 0x80), new Command.BitFlag("Ack Response", 0x40), new Command.BitFlag("Nack Response", 0x20) } },
                new Command.ParameterStructByte("Properties2") { BitFlags = new List<Command.BitFlag> {
                    new Command.BitFlag("Header Ext Included", 0x80), new Command.BitFlag("Z-Wave Cmd Included", 0x40) } },
                new Command.ParameterByte("Seq No"),
                new Command.ParameterByte("Z-Wave Home ID 1"),
                new Command.ParameterByte("Z-Wave Home ID 2"),
                new Command.ParameterByte("Z-Wave Home ID 3"),
                new Command.ParameterByte("Z-Wave Home ID 4"),
                new Command.ParameterByte("Z-Wave Source Node ID"),
                new Command.ParameterByte("Z-Wave Destination Node ID"),
                new Command.ParameterArray("ZIP Gateway MAC Address", "6"),
                new Command.ParameterArray("Customer ID", "6"),
                new Command.ParameterByte("Web Keep Alive Delay"),
                new Command.ParameterByte("Header Extension Size"),
                new Command.ParameterByte("Header Extension Version"),
                new Command.ParameterVariant("Header Extension", 22, 0xFF, 0),
                new Command.ParameterArray("Z-Wave Command", "0xFF"))),
            new CommandClass(Types.COMMAND_CLASS_ZIP_6LOWPAN, new Command(CommandTypes.LOWPAN_SUBSEQUENT_FRAGMENT,
                new Command.ParameterStructByte("Properties1") { BitFields = new List<Command.BitField> {
                    new Command.BitField("Datagram Size 1", 0x07, 0) } },
                new Command.ParameterByte("Datagram Size 2"),
                new Command.ParameterByte("Datagram Tag"),
                new Command.ParameterByte("Datagram Offset"),
                new Command.ParameterArray("Payload", "0xFF")))
        };

        /// <summary>
        /// The command class with this key, or null.
        /// </summary>
        public static CommandClass FindByName(Types name)
        {
            // List.Find returns the first match, or null when there is none. A key defined in
            // Types but absent from mItems therefore also gives null, and with duplicate keys only
            // the first entry is ever found.
            return mItems.Find(item => item.Key == (byte)name);
        }

        /// <summary>
        /// A command class and its commands.
        /// </summary>
        public class CommandClass
        {
            private byte mKey;
            private string mName;
            private List<Command> mCommands;

            /// <summary>
            /// params lets catalogue entries list their commands inline. The array is copied into a
            /// new list, so the caller's array is not shared.
            /// </summary>
            public CommandClass(Types type, params Command[] commands)
            {
                mKey = (byte)type;
                // Enum ToString gives the member name, such as COMMAND_CLASS_ZIP_SERVICES. A value
                // cast from a byte with no matching member, such as (Types)0x10, gives the digits
                // 16.
                mName = type.ToString();
                mCommands = new List<Command>(commands);
            }

            /// <summary>
            /// Key is the byte form of the Types value given at construction, and it never changes.
            /// </summary>
            public byte Key { get { return mKey; } }

            public string Name { get { return mName; } }

            /// <summary>
            /// The command with this key, or null.
            /// </summary>
            public Command FindCommandByName(CommandTypes name)
            {
                // The same lookup rule as FindByName applies: the first command with the key, or
                // null.
                return mCommands.Find(item => item.Key == (byte)name);
            }
        }

        /// <summary>
        /// A command with its parameter definitions and variant groups.
        /// </summary>
        public class Command
        {
            private byte mKey;
            private string mName;
            private List<ParameterBase> mParameters;
            /// <summary>
            /// No constructor sets this, and no catalogue entry here assigns it, so it stays null
            /// until a caller sets it.
            /// </summary>
            private List<VariantGroup> mVariantGroups;

            public Command(CommandTypes type, params ParameterBase[] parameters)
            {
                mKey = (byte)type;
                mName = type.ToString();
                // The parameter array is copied, so its order, which is the payload order, is
                // fixed until the Parameters setter replaces the list.
                mParameters = new List<ParameterBase>(parameters);
            }

            public byte Key { get { return mKey; } }

            public string Name { get { return mName; } }

            public List<ParameterBase> Parameters
            {
                get { return mParameters; }
                // The setter replaces the list for every later user of this shared command.
                set { mParameters = value; }
            }

            public List<VariantGroup> VariantGroups
            {
                get { return mVariantGroups; }
                set { mVariantGroups = value; }
            }

            /// <summary>
            /// One parameter definition; TypeHashcode is its ParamTypes value.
            /// </summary>
            public class ParameterBase
            {
                private string mName;
                private int mTypeHashcode;

                public ParameterBase(string name, ParamTypes type)
                {
                    mName = name;
                    // TypeHashcode is just the numeric ParamTypes value, so a kind can be
                    // identified by comparing it with a cast ParamTypes value.
                    mTypeHashcode = (int)type;
                }

                public string Name { get { return mName; } }

                public int TypeHashcode { get { return mTypeHashcode; } }
            }

            public class ParameterByte : ParameterBase
            {
                /// <summary>
                /// Carries no attributes beyond its name and type.
                /// </summary>
                public ParameterByte(string name) : base(name, ParamTypes.BYTE) { }
            }

            /// <summary>
            /// A fixed length, or "0xFF" for a length that runs to the next marker or the fixed tail.
            /// </summary>
            public class ParameterArray : ParameterBase
            {
                /// <summary>
                /// This is created together with the parameter, so Array is never null; only Length
                /// is filled in.
                /// </summary>
                private ArrayAttributes mArray = new ArrayAttributes();

                public ParameterArray(string name, string length) : base(name, ParamTypes.ARRAY)
                {
                    // Length is text, either a count such as "6" or "0xFF". Turning it into a
                    // number is left to the reader, and no format check happens here.
                    mArray.Length = length;
                }

                public ArrayAttributes Array { get { return mArray; } }

                public class ArrayAttributes
                {
                    private string mLength;

                    public string Length
                    {
                        get { return mLength; }
                        set { mLength = value; }
                    }
                }
            }

            /// <summary>
            /// Length read from the payload byte at ParamOffset ("0xFF": unknown), masked by LengthMask and shifted by LengthOffset.
            /// </summary>
            public class ParameterBitmask : ParameterBase
            {
                private BitmaskAttributes mBitmask = new BitmaskAttributes();

                /// <summary>
                /// All three attributes are kept as strings, unlike ParameterVariant, which holds
                /// the same kind of data as byte and int.
                /// </summary>
                public ParameterBitmask(string name, string paramOffset, string lengthMask, string lengthOffset) : base(name, ParamTypes.BITMASK)
                {
                    mBitmask.ParamOffset = paramOffset;
                    mBitmask.LengthMask = lengthMask;
                    mBitmask.LengthOffset = lengthOffset;
                }

                public BitmaskAttributes Bitmask { get { return mBitmask; } }

                public class BitmaskAttributes
                {
                    private string mParamOffset;
                    private string mLengthMask;
                    private string mLengthOffset;

                    public string ParamOffset
                    {
                        get { return mParamOffset; }
                        set { mParamOffset = value; }
                    }

                    public string LengthMask
                    {
                        get { return mLengthMask; }
                        set { mLengthMask = value; }
                    }

                    public string LengthOffset
                    {
                        get { return mLengthOffset; }
                        set { mLengthOffset = value; }
                    }
                }
            }

            /// <summary>
            /// Length read from the payload byte at ParamOffset (0xFF: unknown), masked by SizeMask and shifted by SizeOffset.
            /// </summary>
            public class ParameterVariant : ParameterBase
            {
                private VariantAttributes mVariantValue = new VariantAttributes();

                /// <summary>
                /// Take the ZIP packet entry and count positions from zero in declaration order:
                /// one for each single-byte parameter and six for each 6-length array. Position 22
                /// is then Header Extension Size. With SizeMask 0xFF and SizeOffset 0, a byte of
                /// 0x05 there gives a size of 5.
                /// </summary>
                public ParameterVariant(string name, byte paramOffset, byte sizeMask, int sizeOffset) : base(name, ParamTypes.VARIANT)
                {
                    mVariantValue.ParamOffset = paramOffset;
                    mVariantValue.SizeMask = sizeMask;
                    mVariantValue.SizeOffset = sizeOffset;
                }

                /// <summary>
                /// Like Array and Bitmask, VariantValue is created with the parameter and is never
                /// null.
                /// </summary>
                public VariantAttributes VariantValue { get { return mVariantValue; } }

                public class VariantAttributes
                {
                    private byte mParamOffset;
                    private byte mSizeMask;
                    private int mSizeOffset;

                    public byte ParamOffset
                    {
                        get { return mParamOffset; }
                        set { mParamOffset = value; }
                    }

                    public byte SizeMask
                    {
                        get { return mSizeMask; }
                        set { mSizeMask = value; }
                    }

                    public int SizeOffset
                    {
                        get { return mSizeOffset; }
                        set { mSizeOffset = value; }
                    }
                }
            }

            /// <summary>
            /// One byte read as bit fields, flags and enumerated fields.
            /// </summary>
            public class ParameterStructByte : ParameterBase
            {
                /// <summary>
                /// Each list stays null unless it is set. In the catalogue, the ZIP packet bytes
                /// set only BitFlags and the 6LoWPAN byte sets only BitFields.
                /// </summary>
                private List<BitField> mBitFields;
                private List<BitFlag> mBitFlags;
                private List<FieldEnum> mFieldEnums;

                public ParameterStructByte(string name) : base(name, ParamTypes.STRUCT_BYTE) { }

                public List<BitField> BitFields
                {
                    get { return mBitFields; }
                    set { mBitFields = value; }
                }

                public List<BitFlag> BitFlags
                {
                    get { return mBitFlags; }
                    set { mBitFlags = value; }
                }

                public List<FieldEnum> FieldEnums
                {
                    get { return mFieldEnums; }
                    set { mFieldEnums = value; }
                }
            }

            /// <summary>
            /// One byte named from EnumValues.
            /// </summary>
            public class ParameterEnum : ParameterBase
            {
                private List<EnumValue> mEnumValues;

                public ParameterEnum(string name, params EnumValue[] values) : this(name, ParamTypes.ENUM, values) { }

                /// <summary>
                /// This constructor is protected so ParameterEnumArray can reuse the value list
                /// with its own ParamTypes value.
                /// </summary>
                protected ParameterEnum(string name, ParamTypes type, EnumValue[] values) : base(name, type)
                {
                    // The values are copied into a new list, so the catalogue does not hold the
                    // caller's array.
                    mEnumValues = new List<EnumValue>(values);
                }

                public List<EnumValue> EnumValues { get { return mEnumValues; } }
            }

            /// <summary>
            /// Bytes up to the next marker, each named from EnumValues.
            /// </summary>
            public class ParameterEnumArray : ParameterEnum
            {
                /// <summary>
                /// Only the type tag differs from ParameterEnum; the value list is handled the same
                /// way.
                /// </summary>
                public ParameterEnumArray(string name, params EnumValue[] values) : base(name, ParamTypes.ENUM_ARRAY, values) { }
            }

            /// <summary>
            /// One byte named by the flag whose Key is one more than the payload byte at ParamDescLoc.ParamStart.
            /// </summary>
            public class ParameterMultiArray : ParameterBase
            {
                private List<BitFlag> mBitFlags;
                private ParamDescLocation mParamDescLoc = new ParamDescLocation();

                /// <summary>
                /// By the rule in the summary, if the byte at ParamStart is 2, the flag with Key 3
                /// names this parameter. Such flags need the three-argument BitFlag constructor,
                /// because the two-argument one sets Key to 0.
                /// </summary>
                public ParameterMultiArray(string name, byte paramStart, params BitFlag[] flags) : base(name, ParamTypes.MULTI_ARRAY)
                {
                    mParamDescLoc.ParamStart = paramStart;
                    mBitFlags = new List<BitFlag>(flags);
                }

                public List<BitFlag> BitFlags { get { return mBitFlags; } }

                public ParamDescLocation ParamDescLoc { get { return mParamDescLoc; } }

                public class ParamDescLocation
                {
                    private byte mParamStart;

                    public byte ParamStart
                    {
                        get { return mParamStart; }
                        set { mParamStart = value; }
                    }
                }
            }

            /// <summary>
            /// One byte named from ConstantValues.
            /// </summary>
            public class ParameterConst : ParameterBase
            {
                private List<ConstantValue> mConstantValues;

                /// <summary>
                /// The values are copied into a new list.
                /// </summary>
                public ParameterConst(string name, params ConstantValue[] values) : base(name, ParamTypes.CONST)
                {
                    mConstantValues = new List<ConstantValue>(values);
                }

                public List<ConstantValue> ConstantValues { get { return mConstantValues; } }
            }

            /// <summary>
            /// The byte that ends a variable field; MarkerConstant null means 0xEF.
            /// </summary>
            public class ParameterMarker : ParameterBase
            {
                private ConstantValue mMarkerConstant;

                /// <summary>
                /// markerConstant may be null, and it is stored as given.
                /// </summary>
                public ParameterMarker(string name, ConstantValue markerConstant) : base(name, ParamTypes.MARKER)
                {
                    mMarkerConstant = markerConstant;
                }

                public ConstantValue MarkerConstant { get { return mMarkerConstant; } }
            }

            /// <summary>
            /// A group of parameters parsed against its own bytes.
            /// </summary>
            public class VariantGroup
            {
                private string mName;
                private List<ParameterBase> mParameters;

                /// <summary>
                /// The parameters are copied into a new list, as a Command's are.
                /// </summary>
                public VariantGroup(string name, params ParameterBase[] parameters)
                {
                    mName = name;
                    mParameters = new List<ParameterBase>(parameters);
                }

                public string Name { get { return mName; } }

                /// <summary>
                /// There is no setter, but the returned list can still be changed in place.
                /// </summary>
                public List<ParameterBase> Parameters { get { return mParameters; } }
            }

            public class EnumValue
            {
                private byte mKey;
                private string mName;

                public EnumValue(byte key, string name)
                {
                    mKey = key;
                    mName = name;
                }

                public byte Key { get { return mKey; } }

                public string Name { get { return mName; } }
            }

            public class BitField
            {
                private string mFieldName;
                private byte mFieldMask;
                private int mShifter;

                /// <summary>
                /// In the 6LoWPAN entry, Datagram Size 1 uses mask 0x07 with Shifter 0. A byte of
                /// 0xA5 then yields 0xA5 AND 0x07 = 5, with no shift applied.
                /// </summary>
                public BitField(string fieldName, byte fieldMask, int shifter)
                {
                    mFieldName = fieldName;
                    mFieldMask = fieldMask;
                    mShifter = shifter;
                }

                public string FieldName { get { return mFieldName; } }

                public byte FieldMask { get { return mFieldMask; } }

                public int Shifter { get { return mShifter; } }
            }

            public class BitFlag
            {
                private string mFlagName;
                private byte mFlagMask;
                private int mKey;

                /// <summary>
                /// Flags built with this constructor get Key 0, and every flag in the ZIP packet
                /// entry is built this way.
                /// </summary>
                public BitFlag(string flagName, byte flagMask) : this(flagName, flagMask, 0) { }

                public BitFlag(string flagName, byte flagMask, int key)
                {
                    mFlagName = flagName;
                    mFlagMask = flagMask;
                    mKey = key;
                }

                public string FlagName { get { return mFlagName; } }

                public byte FlagMask { get { return mFlagMask; } }

                public int Key { get { return mKey; } }
            }

            /// <summary>
            /// A masked, shifted field of a byte, named by indexing Values.
            /// </summary>
            public class FieldEnum : BitField
            {
                private string[] mValues;

                /// <summary>
                /// The params array is kept, not copied, unlike the lists in the other
                /// constructors. A caller that passes its own array and later changes it therefore
                /// changes the names.
                /// </summary>
                public FieldEnum(string fieldName, byte fieldMask, int shifter, params string[] values) : base(fieldName, fieldMask, shifter)
                {
                    mValues = values;
                }

                public string[] Values { get { return mValues; } }
            }

            public class ConstantValue
            {
                private string mFlagName;
                private byte mFlagMask;

                /// <summary>
                /// Serves as the value list of ParameterConst and as the marker of ParameterMarker.
                /// </summary>
                public ConstantValue(string flagName, byte flagMask)
                {
                    mFlagName = flagName;
                    mFlagMask = flagMask;
                }

                public string FlagName { get { return mFlagName; } }

                public byte FlagMask { get { return mFlagMask; } }
            }
        }
    }
}
