using System;
using Pridevex.ZWave.Enums;

namespace Pridevex.ZWave.Events
{
    /// <summary>
    /// Contains an add, remove, controller change or new primary status
    /// </summary>
    public class NodeStatusChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Inbound Buffer
        /// </summary>
        public byte[] Data;
        /// <summary>
        /// Source node
        /// </summary>
        public byte SourceNodeId;
        /// <summary>
        /// Command Type
        /// </summary>
        public CommandTypes CommandType;
        /// <summary>
        /// Node status
        /// </summary>
        public NodeStatuses Status;

        public NodeStatusChangedEventArgs(byte[] data, byte sourceNodeId, CommandTypes commandType, NodeStatuses status)
        {
            Data = data;
            SourceNodeId = sourceNodeId;
            CommandType = commandType;
            Status = status;
        }
    }
}
