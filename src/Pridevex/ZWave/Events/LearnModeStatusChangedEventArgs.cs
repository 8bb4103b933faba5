using System;
using Pridevex.ZWave.Enums;

namespace Pridevex.ZWave.Events
{
    /// <summary>
    /// Contains Learn Mode status
    /// </summary>
	public class LearnModeStatusChangedEventArgs : EventArgs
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
        /// Learn Mode status
        /// </summary>
        public LearnMode Status;
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="data"><see cref="Data"/></param>
        /// <param name="sourceNodeId"><see cref="SourceNodeId"/></param>
        /// <param name="commandType"><see cref="CommandType"/></param>
        /// <param name="status"><see cref="Status"/></param>
		public LearnModeStatusChangedEventArgs(byte[] data, byte sourceNodeId, CommandTypes commandType, LearnMode status)
		{
			// The data array is stored by reference, so changes made to it after the event is
			// raised are visible through Data. All fields stay writable by handlers.
			Data = data;
			SourceNodeId = sourceNodeId;
			CommandType = commandType;
            Status = status;
        }
	}
}
