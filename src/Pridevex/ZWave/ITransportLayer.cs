using Pridevex.ZWave.Events;

namespace Pridevex.ZWave
{
    /// <summary>
    /// The lowest layer: moves bytes to and from the port.
    /// </summary>
    public interface ITransportLayer
    {
        /// <summary>
        /// Raised with the bytes read from the port.
        /// </summary>
        event DataReceivedEventHandler DataReceived;
        void Open(string portName);
        void Close();
        int Write(byte[] data);
    }
}
