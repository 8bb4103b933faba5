/*
 * Names the Serial API function ids that devices put in a frame's function byte. As const fields
 * they can serve as switch case labels, and the tests use them both to pick frames out of the
 * session log and as the argument to StopRequest. Because C# const values are compiled into every
 * caller, changing one here means rebuilding the callers too.
 */
namespace Pridevex.ZWave.SerialPortApplication
{
    /// <summary>
    /// Serial API function ids the devices send; constants, so they work as case labels.
    /// </summary>
    public static class SerialApiCommands
    {
        /// <summary>
        /// The ids are not contiguous and each stands alone, so adding one needs no change to the
        /// others; two constants must never share a value, or a switch using both as labels will
        /// not compile.
        /// </summary>
        public const byte SERIAL_API_GET_INIT_DATA = 0x02;
        public const byte ZW_GET_CONTROLLER_CAPABILITIES = 0x05;
        public const byte SERIAL_API_GET_CAPABILITIES = 0x07;
        public const byte ZW_GET_VERSION = 0x15;
        public const byte ZW_SET_ROUTING_INFO = 0x1B;
        public const byte MEMORY_GET_ID = 0x20;
        public const byte MEMORY_PUT_BYTE = 0x22;
        public const byte MEMORY_GET_BUFFER = 0x23;
        public const byte MEMORY_PUT_BUFFER = 0x24;
        public const byte ZW_GET_NODE_PROTOCOL_INFO = 0x41;
        public const byte ZW_SET_DEFAULT = 0x42;
        public const byte ZW_REPLICATION_COMMAND_COMPLETE = 0x44;
        public const byte ZW_REPLICATION_SEND_DATA = 0x45;
        public const byte ZW_ASSIGN_RETURN_ROUTE = 0x46;
        public const byte ZW_DELETE_RETURN_ROUTE = 0x47;
        public const byte ZW_REQUEST_NODE_NEIGHBOR_UPDATE = 0x48;
        public const byte ZW_APPLICATION_CONTROLLER_UPDATE = 0x49;
        public const byte ZW_ADD_NODE_TO_NETWORK = 0x4A;
        public const byte ZW_REMOVE_NODE_FROM_NETWORK = 0x4B;
        public const byte ZW_CREATE_NEW_PRIMARY_CTRL = 0x4C;
        /// <summary>
        /// The tests count received frames with this id to tell when a controller change has
        /// reached its waiting stage.
        /// </summary>
        public const byte ZW_CONTROLLER_CHANGE = 0x4D;
        public const byte ZW_SET_LEARN_MODE = 0x50;
        public const byte ZW_ASSIGN_SUC_RETURN_ROUTE = 0x51;
        public const byte ZW_ENABLE_SUC = 0x52;
        public const byte ZW_SET_SUC_NODE_ID = 0x54;
        public const byte ZW_DELETE_SUC_RETURN_ROUTE = 0x55;
        public const byte ZW_GET_SUC_NODE_ID = 0x56;
        public const byte ZW_SEND_SUC_ID = 0x57;
        public const byte ZW_REQUEST_NODE_NEIGHBOR_UPDATE_MR = 0x5A;
        public const byte ZW_REQUEST_NODE_INFO = 0x60;
        public const byte ZW_REMOVE_FAILED_NODE_ID = 0x61;
        public const byte ZW_IS_FAILED_NODE_ID = 0x62;
        public const byte ZW_REPLACE_FAILED_NODE = 0x63;
        public const byte ZW_GET_ROUTING_INFO = 0x80;
        public const byte ZW_SET_SLAVE_LEARN_MODE = 0xA4;
        public const byte ZW_GET_VIRTUAL_NODES = 0xA5;
        public const byte ZW_IS_VIRTUAL_NODE = 0xA6;
    }
}
