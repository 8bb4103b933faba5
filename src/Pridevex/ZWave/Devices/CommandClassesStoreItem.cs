/*
 * Holds one command class byte paired with a node mask byte array, with settable properties for
 * both. The array is kept as the same reference, so later changes the caller makes to it show
 * through NodeMask.
 */
namespace Pridevex.ZWave.Devices
{
    public class CommandClassesStoreItem
    {
        private byte mCommandClass;
        private byte[] mNodeMask;

        /// <summary>
        /// Leaves CommandClass at 0 and NodeMask null until they are set.
        /// </summary>
        public CommandClassesStoreItem()
        {
        }

        public CommandClassesStoreItem(byte commandClass, byte[] nodeMask)
        {
            CommandClass = commandClass;
            this.NodeMask = nodeMask;
        }

        public byte CommandClass
        {
            get
            {
                return mCommandClass;
            }
            set
            {
                mCommandClass = value;
            }
        }

        public byte[] NodeMask
        {
            get
            {
                return mNodeMask;
            }
            set
            {
                mNodeMask = value;
            }
        }
    }
}
