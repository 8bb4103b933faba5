using System;
using Pridevex.ZWave.Runtime;
using ZWaveControllerStandIn;

namespace Pridevex.ZWave.Tests
{
    /// <summary>
    /// The layers joined as the example joins them, with the controller stand-in as transport.
    /// </summary>
    internal class Network : IDisposable
    {
        public ZWaveManager Manager = new ZWaveManager();
        public ControllerStandIn StandIn;

        public Network()
        {
            // RuntimeManager loads the layer DLLs by file name from the working directory.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            RuntimeManager.LoadAssemblies(Manager);
            RuntimeManager.LoadAssembly(Manager, RuntimeManager.Layers.TransportLayer, "ZWaveControllerStandIn.dll", "ZWaveControllerStandIn.ControllerStandIn");
            StandIn = (ControllerStandIn)Manager.TransportLayer;
            Manager.Init(false);
        }

        public void Dispose()
        {
            Manager.SessionLayer.Close();
        }
    }
}
