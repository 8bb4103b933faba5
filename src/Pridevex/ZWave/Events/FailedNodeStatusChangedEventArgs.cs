/*
 * Event payload for a failed-node status change: raw data, the source node, the command type, a
 * FailedNodeStatus value and a boolean return value. Each is stored unchanged in a public field.
 */
using System;

using Pridevex.ZWave.Enums;

namespace Pridevex.ZWave.Events
{
    /// <summary>
    /// Event that is delegated from the CallbackLayer to the Runtime.
    /// </summary>
    public class FailedNodeStatusChangedEventArgs : EventArgs
    {
        public byte[] Data;
        public byte SourceNodeId;
        public CommandTypes CommandType;
        public FailedNodeStatus Status;
        public bool ReturnValue;

        public FailedNodeStatusChangedEventArgs(byte[] data, byte sourceNodeId, CommandTypes commandType, FailedNodeStatus status, bool returnValue)
        {
            Data = data;
            SourceNodeId = sourceNodeId;
            CommandType = commandType;
            Status = status;
            ReturnValue = returnValue;
        }

    }
}
