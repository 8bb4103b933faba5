/*
 * Event payload that bundles a frame buffer, the source node, a list of destination node ids,
 * command class and command bytes, and parameter values. The constructor only copies each argument
 * into a public field, so handlers read them directly and may also overwrite them.
 */
using System;

namespace Pridevex.ZWave.Events
{
    /// <summary>
    /// Event that is delegated from the CallbackLayer to the Runtime.
    /// </summary>
    public class DeviceAppCommandHandler_BridgeEventArgs : EventArgs
    {
        public byte[] FrameBuffer;
        public byte SourceNodeId;
        public byte[] DestNodeIds;
        public byte CommandClassKey;
        public byte CommandKey;
        /// <summary>
        /// Typed as object, so handlers must cast it to whatever runtime type the raiser supplied.
        /// </summary>
        public object ParameterValues;

        public DeviceAppCommandHandler_BridgeEventArgs(byte[] frameBuffer, 
                                                  byte sourceNodeId, 
                                                  byte[] destNodeIds,
                                                  byte commandClassKey,
                                                  byte commandKey,
                                                  object parameterValues)
        {
            FrameBuffer = frameBuffer;
            SourceNodeId = sourceNodeId;
            DestNodeIds = destNodeIds;
            CommandClassKey = commandClassKey;
            CommandKey = commandKey;
            ParameterValues = parameterValues;
        }
    }
}
