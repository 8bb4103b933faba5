/*
 * Carries one inbound application command to event handlers: the raw frame buffer, the sending
 * node id, the command class and command keys, and the decoded parameters, which are typed only as
 * object. All fields are public and are stored exactly as passed to the constructor.
 */
using System;
using Pridevex.ZWave.Enums;

namespace Pridevex.ZWave.Events
{
	public class DeviceAppCommandHandlerEventArgs : EventArgs
	{
        /// <summary>
        /// Inbound buffer
        /// </summary>
        public byte[] FrameBuffer;
        /// <summary>
        /// Source node id
        /// </summary>
		public byte SourceNodeId;
        /// <summary>
        /// Command Class key
        /// </summary>
		public byte CommandClassKey;
        /// <summary>
        /// Command key
        /// </summary>
		public byte CommandKey;
        /// <summary>
        /// Command class parameters values
        /// </summary>
		public object ParameterValues;

		public DeviceAppCommandHandlerEventArgs(byte [] frameBuffer, byte sourceNodeId, byte commandClassKey, byte commandKey,  object parameterValues)
		{
			FrameBuffer = frameBuffer;
			SourceNodeId = sourceNodeId;
			CommandClassKey = commandClassKey;
			CommandKey = commandKey;
			ParameterValues = parameterValues;
		}
    }

    /// <summary>
    /// Adds no members, and its constructor only forwards to the base constructor, so handlers can
    /// tell this case apart by type alone.
    /// </summary>
    public class DeviceAppSlaveCommandHandlerEventArgs : DeviceAppCommandHandlerEventArgs
    {
        public DeviceAppSlaveCommandHandlerEventArgs(byte[] frameBuffer, byte sourceNodeId, byte commandClassKey, byte commandKey, object parameterValues) : base(frameBuffer, sourceNodeId, commandClassKey, commandKey, parameterValues)
        {
            
        }


    }
}
