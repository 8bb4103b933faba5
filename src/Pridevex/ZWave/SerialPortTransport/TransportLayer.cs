using System;
using System.IO.Ports;
using System.Threading;
using Pridevex.ZWave.Events;

namespace Pridevex.ZWave.SerialPortTransport
{
    /// <summary>
    /// Moves bytes to and from a serial port at 115200 8N1. A background thread reads the port and
    /// raises DataReceived, since Mono's SerialPort never raises its own DataReceived.
    /// </summary>
    public class TransportLayer : ITransportLayer
    {
        public event DataReceivedEventHandler DataReceived;

        private SerialPort mSerialPort;

        /// <summary>
        /// Opens the named port, closing the current one first.
        /// </summary>
        public void Open(string portName)
        {
            Close();
            SerialPort port = new SerialPort(portName, 115200, Parity.None, 8, StopBits.One);
            port.Open();
            mSerialPort = port;
            new Thread(ReadPort) { IsBackground = true }.Start(port);
        }

        public void Close()
        {
            if (mSerialPort != null)
            {
                mSerialPort.Close();
                mSerialPort = null;
            }
        }

        public int Write(byte[] data)
        {
            mSerialPort.Write(data, 0, data.Length);
            return data.Length;
        }

        /// <summary>
        /// Reads until the port is closed, which ends the blocking read with an exception.
        /// </summary>
        private void ReadPort(object state)
        {
            SerialPort port = (SerialPort)state;
            byte[] buffer = new byte[256];
            try
            {
                while (port.IsOpen)
                {
                    int count = port.Read(buffer, 0, buffer.Length);
                    byte[] data = new byte[count];
                    Array.Copy(buffer, data, count);
                    if (count > 0 && DataReceived != null)
                    {
                        DataReceived(new DataReceivedEventArgs(data));
                    }
                }
            }
            catch (Exception ex)
            {
                Pridevex.Framework.Tools._writeDebugDiagnosticMessage(ex.Message, true, true);
            }
        }
    }
}
