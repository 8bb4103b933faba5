using Pridevex.ZWave.Devices;
using Pridevex.ZWave.Enums;

namespace Pridevex.ZWave.Events
{
    /// <summary>
    /// Used by the OnControllerUpdateEvent and describes the changed node. 
    /// </summary>
    public class ControllerUpdatedEventArgs
    {

        /// <summary>
        /// The changed node
        /// </summary>
        public IDeviceInfo ChangedNode;

        /// <summary>
        /// Describes the status change of the Controller Node
        /// </summary>
        public ApplicationControllerUpdateStatuses ChangedStatus;
        
        /// <summary>
        /// Represents the changes to the Controller Node
        /// </summary>
        /// <param name="changedNode">Node that changed.</param>
        /// <param name="status">Status of the Node.</param>
        public ControllerUpdatedEventArgs(IDeviceInfo changedNode, ApplicationControllerUpdateStatuses status)
        {
            // Both values are stored as given, with no null check. The fields are public and
            // writable, so any handler can replace them.
            ChangedNode = changedNode;
            ChangedStatus = status;
        }
    }
}
