/*
 * Keeps a table of up to 32 command class bytes and, for each, a 29-byte node bitmask. Both are
 * mirrored either in the controller's memory or, when external storage is chosen, through the get
 * and put event handlers. Load sizes the in-memory masks, reads the table at 0x100 and then reads
 * each used slot's mask from 0x120 onward. Store, CmdClasses and IsSupported work on those copies,
 * and Store writes each change straight back. A slot whose class byte is 0 counts as free, and the
 * two AllToDeviceMemory methods clear the storage flag while they run so the controller memory is
 * used either way.
 */
using System;
using System.Linq;
using Pridevex.ZWave;
using Pridevex.ZWave.Events;


namespace Pridevex.ZWave.Devices {
    /// <summary>
    /// CommandClasses
    /// </summary>
        public class CommandClassesStore
        {
            /// <summary>
            /// Base address of the class table, which holds one byte per slot.
            /// </summary>
            private const UInt32 EEPROM_START = 0x100;
            /// <summary>
            /// Number of slots, which is also the length in bytes of the class table.
            /// </summary>
            private const UInt32 EEP_MAX_CLASSES = 32;
            /// <summary>
            /// The mask area begins right after the class table and spans 32 × 29 = 928 bytes, from
            /// 0x120 to 0x4BF.
            /// </summary>
            private const UInt32 EEP_CLASS_START = (EEPROM_START + EEP_MAX_CLASSES); // 0x120; (288 decimal)
            /// <summary>
            /// Bytes per slot mask, giving 232 bits.
            /// </summary>
            private const byte EEP_BITMASK_LENGTH = 29;
            private IController mController;
            /// <summary>
            /// Indexed by slot, parallel to storedClasses; it stays null until Load runs, so Store,
            /// CmdClasses, IsSupported and StoreAllToDeviceMemory depend on Load having been called
            /// first.
            /// </summary>
            private NodeBitmask[] NodeMask;
            private GetExternalStorageBufferEventHandler mGetExternalStorageBuffer;
            private PutExternalStorageBufferEventHandler mPutExternalStorageBuffer;
            /// <summary>
            /// Set by the constructor; LoadAllFromDeviceMemory and StoreAllToDeviceMemory clear it
            /// only while they run.
            /// </summary>
            private bool mUsingExternalStorage = false;

            /// <summary>
            /// Event handler for optional external storage of command class information
            /// </summary>
            public event GetExternalStorageBufferEventHandler GetExternalStorageBuffer
            {
                // Synchronized locks on this instance, so adding and removing handlers from
                // several threads does not lose a subscription.
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.mGetExternalStorageBuffer += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.mGetExternalStorageBuffer -= value;
                }
            }

            /// <summary>
            /// Event handler for optional external storage of command class information
            /// </summary>
            public event PutExternalStorageBufferEventHandler PutExternalStorageBuffer
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.mPutExternalStorageBuffer += value;
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.mPutExternalStorageBuffer -= value;
                }
            }

            /// <summary>
            /// Loads the command classes
            /// </summary>
            public void Load()
            {
                // Every call builds fresh, empty masks, so bits from an earlier Load are dropped
                // before the reads below.
                NodeMask = new NodeBitmask[EEP_MAX_CLASSES];
                for (int i = 0; i < EEP_MAX_CLASSES; i++)
                {
                    NodeMask[i] = new NodeBitmask(EEP_BITMASK_LENGTH);
                }
                // The table must be read first, because its non-zero entries decide which masks
                // are read.
                GetStoredClassTable();
                for (UInt32 i = 0; i < storedClasses.Length; i++)
                {
                    if (storedClasses[i] != 0)
                        GetStoredMask((byte)i);
                }
            }
            /// <summary>
            /// Starts as 32 zeros, so before a successful Load every slot counts as free.
            /// </summary>
            byte[] storedClasses = new byte[EEP_MAX_CLASSES];

            /// <summary>
            /// Constructor
            /// </summary>
            private CommandClassesStore()
            {
            }

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="controller"></param>
            /// <param name="useExternalStorage">check to use external storage</param>
            public CommandClassesStore(IController controller, bool useExternalStorage)
            {
                this.mController = controller;
                this.mUsingExternalStorage = useExternalStorage;
            }

            /// <summary>
            /// Store Command Class info
            /// </summary>
            /// <param name="nodeId">node id</param>
            /// <param name="cmdClass">command class</param>
            /// <returns>true if successful</returns>
            public bool Store(byte nodeId, byte cmdClass)
            {
                UInt32 i = 0;
                // EEP_MAX_CLASSES acts as the "no free slot seen" marker.
                UInt32 freeIndex = EEP_MAX_CLASSES;

                for (i = 0; i < EEP_MAX_CLASSES; i++)
                {
                    // Only the first free slot is recorded, and the scan goes on because the class
                    // may already sit in a later slot.
                    if (storedClasses[i] == 0 && freeIndex == EEP_MAX_CLASSES)
                        freeIndex = i;
                    if (storedClasses[i] == cmdClass)
                    {
                        break;
                    }
                }
                // i is below 32 only when the loop broke on a match.
                if (i < EEP_MAX_CLASSES) // command class already stored
                {
                    StoreNodeMaskByte(nodeId, (byte)i, true);
                }
                else if (freeIndex < EEP_MAX_CLASSES)   // free space available
                {
                    // Claiming the slot writes the class byte to memory and to storage before its
                    // mask is touched.
                    StoreClassIndex((byte)freeIndex, cmdClass);
                    // Clearing the in-memory mask means the new class starts with only this node
                    // set.
                    NodeMask[freeIndex].ZWaveNodeMaskClear();

                    StoreNodeMaskByte(nodeId, (byte)freeIndex, true);
                }
                else
                {
                    // All 32 slots hold other classes, so nothing is written.
                    return false; // no free index found
                }

                return true;
            }

            /// <summary>
            /// Store index value
            /// </summary>
            /// <param name="index"></param>
            /// <param name="cmdClass"></param>
            private void StoreClassIndex(byte index, byte cmdClass)
            {
                // The in-memory table is updated first, so it keeps the new class even if the
                // storage write below fails; the failure is only printed.
                storedClasses[index] = cmdClass;

                try
                {
                    if (!UsingExternalStorage)
                        mController.Memory.PutByte(EEPROM_START + index, cmdClass);
                    else if (mPutExternalStorageBuffer != null)
                        mPutExternalStorageBuffer(EEPROM_START + index, new byte[] { cmdClass }, 1);
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex.Message.ToString());
                }
            }

            private void StoreNodeMaskByte(byte nodeId, byte index, bool val)
            {
                // Start of this slot's mask; for slot 2 this is 0x120 + 58 = 0x15A.
                uint offset = EEP_CLASS_START + (uint)(index * EEP_BITMASK_LENGTH);
                // For node 20, MaskIndex is 2, so slot 2 writes at 0x15C.
                uint MaskIndex = (uint)nodeId >> 3; // Offset where the mask have to be saved inside eeprom class memory
                if (val)
                    NodeMask[index].ZWaveNodeMaskSetBit(nodeId);
                else
                    NodeMask[index].ZWaveNodeMaskClearBit(nodeId);

                // The whole byte that holds the node's bit is written back, so the other nodes
                // sharing that byte keep their bits.
                byte maskByte = NodeMask[index].Get(nodeId);
                if (!UsingExternalStorage)
                    mController.Memory.PutByte(offset + MaskIndex, maskByte);
                else
                {
                    if (mPutExternalStorageBuffer != null)
                        mPutExternalStorageBuffer(offset + MaskIndex, new byte[] { maskByte }, 1);
                }
            }

            private void GetStoredMask(byte maskNo)
            {
                try
                {
                    // With external storage and no handler subscribed, this stays null and is
                    // passed to Store as it is.
                    byte[] eepromMask = null;

                    if (!UsingExternalStorage)
                    {
                        eepromMask = mController.Memory.GetBuffer(EEP_CLASS_START + (UInt16)(maskNo * EEP_BITMASK_LENGTH), EEP_BITMASK_LENGTH);
                    }
                    else if (mGetExternalStorageBuffer != null)
                        eepromMask = mGetExternalStorageBuffer(EEP_CLASS_START + (UInt16)(maskNo * EEP_BITMASK_LENGTH), EEP_BITMASK_LENGTH);
                    // Guards against a slot number beyond the mask array.
                    if (NodeMask.Length > maskNo)
                        NodeMask[maskNo].Store(eepromMask);
                }
                catch (Exception ex)
                {
                    System.Console.WriteLine(ex.Message.ToString());
                }
            }

            private void GetStoredClassTable()
            {
                try
                {
                    // With external storage and no handler, table stays null and reading its
                    // Length throws; the empty catch then keeps the previous table.
                    byte[] table = null;
                    if (!UsingExternalStorage)
                        table = mController.Memory.GetBuffer(EEPROM_START, (byte)EEP_MAX_CLASSES);
                    else if (mGetExternalStorageBuffer != null)
                        table = mGetExternalStorageBuffer(EEPROM_START, (byte)EEP_MAX_CLASSES);
                    // A buffer of any other length is ignored, which keeps storedClasses at
                    // exactly 32 entries.
                    if (table.Length == storedClasses.Length)
                        storedClasses = table;
                }
                catch (Exception)
                {
                }
            }

            /// <summary>
            /// return the list of command classes
            /// </summary>
            /// <param name="nodeId"></param>
            /// <returns></returns>
            public byte[] CmdClasses(byte nodeId)
            {
                // Scratch space sized for the worst case, in which the node is in every slot.
                byte[] mask = new byte[EEP_MAX_CLASSES];
                int totalCmd = 0;

                // Classes are gathered in slot order; if slots 0 and 3 hold 0x20 and 0x25 and both
                // include the node, the result is {0x20, 0x25}.
                for (uint i = 0; i < EEP_MAX_CLASSES; i++)
                    if (storedClasses[i] != 0 && NodeMask[i].ZWaveNodeMaskNodeIn(nodeId))
                        mask[totalCmd++] = storedClasses[i];

                if (totalCmd > 0)
                {
                    // The result is copied into an array that is exactly as long as the number of
                    // matches.
                    byte[] ret = new byte[totalCmd];
                    while (totalCmd > 0)
                    {
                        ret[totalCmd - 1] = mask[totalCmd - 1];
                        totalCmd--;
                    }
                    return ret;
                }

                // A node with no classes gives null, not an empty array.
                return null;
            }

            /// <summary>
            /// Indicates if a node has a command class
            /// </summary>
            /// <param name="nodeId">Node id</param>
            /// <param name="cmdClass">command class</param>
            /// <returns>True if node is defined.</returns>
            public bool IsSupported(byte nodeId, byte cmdClass)
            {
                byte indexMask = CmdClassToIndex(cmdClass);

                // 0xFF is the "not stored" marker returned by CmdClassToIndex.
                if (indexMask == 0xFF)
                    return false;
                return NodeMask[indexMask].ZWaveNodeMaskNodeIn(nodeId);
            }

            private byte CmdClassToIndex(byte cmdClass)
            {
                byte index = 0;

                // A linear search that stops at the first slot equal to the class.
                for (index = 0; index < EEP_MAX_CLASSES; index++)
                    if (cmdClass == storedClasses[index])
                        break;

                // Running past all 32 slots means no match, so the 0xFF marker is returned.
                if (index == EEP_MAX_CLASSES)
                    index = 0xFF;

                return index;
            }

            /// <summary>
            /// return NodeMask
            /// </summary>
            public NodeBitmask[] Items { get { return NodeMask; } }

            /// <summary>
            /// determines if a node is in the mask
            /// </summary>
            /// <param name="nodeId">node id</param>
            /// <param name="mask">mask to search</param>
            /// <returns>true if node is in the mask, false otherwise</returns>
            public static bool NodeInMask(byte nodeId, byte[] mask)
            {
                // Node IDs are 1-based, so 0 is never in a mask.
                if (nodeId < 1)
                {
                    return false;                 
                }

                // Node 16 becomes 15, which tests bit 7 of mask[1]; the mask must be long enough
                // for that byte.
                nodeId--; // adjust down                
                if ((mask[nodeId >> 3] >> (nodeId & 0x07) & 0x01) != 0)
                {
                    return true;
                }                
                return false;
            }

            /// <summary>
            /// Sets the bit for a nodeId
            /// </summary>
            /// <param name="nodeId">node id</param>
            /// <param name="mask">mask</param>
            public static void NodeMaskSetBit(byte nodeId, byte[] mask)
            {
                // Node IDs are 1-based, as in NodeInMask, so node 9 sets bit 0 of mask[1].
                mask[(nodeId - 1) >> 3] |= (byte)(1 << ((nodeId - 1) & 0x07));
            }

            /// <summary>
            /// Clears the stored EEPROM data.
            /// </summary>
            public void ClearEEPROMData()
            {
                // Each slot's mask in storage is overwritten, and each in-memory mask is cleared
                // where one exists.
                int index;
                byte[] mask_Buffer = new byte[EEP_BITMASK_LENGTH];
                for (index = 0; index < EEP_MAX_CLASSES; index++)
                {
                    // NodeMask is null until Load runs, so this guard skips only the in-memory
                    // clearing.
                    if (NodeMask != null)
                        NodeMask[index].ZWaveNodeMaskClear();
                    // Each slot's mask is written in full, 29 zero bytes, even before Load.
                    if (!UsingExternalStorage)
                        mController.Memory.PutBuffer((UInt32)(EEP_CLASS_START + (index * EEP_BITMASK_LENGTH)), mask_Buffer, EEP_BITMASK_LENGTH);
                    else
                        if (mPutExternalStorageBuffer != null)
                            mPutExternalStorageBuffer(EEP_CLASS_START + (UInt32)(index * EEP_BITMASK_LENGTH), mask_Buffer, EEP_BITMASK_LENGTH);
                }
                // Zeroes all 32 stored class slots, in storage and in memory, marking them free.
                byte[] class_Buffer = new byte[EEP_MAX_CLASSES];
                storedClasses = new byte[EEP_MAX_CLASSES];
                if (!UsingExternalStorage)
                    mController.Memory.PutBuffer(EEPROM_START, class_Buffer, EEP_MAX_CLASSES);
                else
                {
                    if (mPutExternalStorageBuffer != null)
                        mPutExternalStorageBuffer(EEPROM_START, class_Buffer, EEP_MAX_CLASSES);
                }
            }

            /// <summary>
            /// return if using external storage or not
            /// </summary>
            public bool UsingExternalStorage { get { return mUsingExternalStorage; } }

            /// <summary>
            /// Explicitly load saved stored data from EEPROM even if using external storage
            /// </summary>
            public void LoadAllFromDeviceMemory()
            {
                // The flag is saved so that Load and its reads go to the controller memory, then
                // it is restored afterward.
                bool saveUseExternal = UsingExternalStorage;
                mUsingExternalStorage = false;
                this.Load();
                mUsingExternalStorage = saveUseExternal;
            }

            /// <summary>
            /// Explicitly store stored data to EEPROM even if using external storage
            /// </summary>
            public void StoreAllToDeviceMemory()
            {
                // The flag is cleared so that StoreClassIndex writes to the controller memory and
                // not to the external handler.
                bool saveUseExternal = UsingExternalStorage;
                mUsingExternalStorage = false;
                // All 32 class bytes are rewritten, including the zero bytes of free slots.
                for (byte i = 0; i < storedClasses.Length; i++)
                    StoreClassIndex(i, storedClasses[i]);
                // Each full 29-byte mask is written from the in-memory copy; unlike
                // StoreClassIndex, these writes are not wrapped in a catch.
                for (int i = 0; i < EEP_MAX_CLASSES; i++)
                    mController.Memory.PutBuffer((UInt32)(EEP_CLASS_START + (i * EEP_BITMASK_LENGTH)), NodeMask[i].Get(), EEP_BITMASK_LENGTH);
                mUsingExternalStorage = saveUseExternal;
            }
        }
}
