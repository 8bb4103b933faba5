/*
 * Runs one fixed Z-Wave session from the command line against a single controller. It loads the
 * layer assemblies into a ZWaveManager, adds a transport if one is named, initialises the manager
 * and opens the controller on the given port. It then includes a node, stores that node's command
 * classes, lists all nodes, queries the new node, removes a node and prints the manager's serial
 * log, in that order.
 */
using System;
using System.Linq;
using Pridevex.Framework;
using Pridevex.ZWave;
using Pridevex.ZWave.Devices;
using Pridevex.ZWave.Logging;
using Pridevex.ZWave.Runtime;

namespace ZWaveExample
{
    /// <summary>
    /// The host program's part: joins the layers, opens the controller, includes a node, lists the
    /// network, asks a node's information, removes a node and prints the serial traffic.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // The program takes exactly one or three arguments: the port alone, or the port plus a
            // transport DLL and a type. Those two only make sense together, so two arguments are
            // rejected with exit code 1.
            if (args.Length != 1 && args.Length != 3)
            {
                Console.WriteLine("usage: ZWaveExample port [transportDll transportType]");
                return 1;
            }
            // RuntimeManager loads the layer DLLs by file name from the working directory.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            ZWaveManager manager = new ZWaveManager();
            RuntimeManager.LoadAssemblies(manager);
            if (args.Length == 3)
            {
                // This runs after the default assemblies are loaded and before Init(false), so the
                // named transport is registered before the manager is initialised.
                RuntimeManager.LoadAssembly(manager, RuntimeManager.Layers.TransportLayer, args[1], args[2]);
            }
            manager.Init(false);

            IController controller = manager.ApplicationLayer.CreateController();
            controller.Open(args[0]);
            controller.CommandClassesStore.Load();
            // This call comes before Version, HomeId, Id and NetworkRole are printed below.
            controller.GetControllerCapabilities();
            Console.WriteLine("Version: {0} ({1})", controller.Version.Version, controller.Version.Library);
            // BitConverter.ToString writes hex bytes separated by hyphens; for example, bytes 01
            // 02 0A FF print as 01-02-0A-FF.
            Console.WriteLine("Home id: {0}", BitConverter.ToString(controller.HomeId));
            Console.WriteLine("Node id: {0}", controller.Id);
            Console.WriteLine("Network role: {0}", controller.NetworkRole);

            IDeviceInfo added = controller.AddNodeToNetwork();
            // A null result means no node was included. A null class list means nothing is stored
            // for the node.
            if (added != null && added.SupportedCommandClasses != null)
            {
                foreach (byte commandClass in added.SupportedCommandClasses)
                {
                    controller.CommandClassesStore.Store(added.Id, commandClass);
                }
            }
            Console.WriteLine("Included: {0}", added == null ? "none" : "node " + added.Id + ", " + added.Type);

            foreach (IDeviceInfo node in controller.GetNodes())
            {
                // {0:000} pads the id to three digits, so node 5 prints as 005.
                Console.WriteLine("Node {0:000}: {1}; command classes: {2}", node.Id, node.Type, node.SupportedCommandClasses == null ? "none" : BitConverter.ToString(node.SupportedCommandClasses));
            }

            if (added != null)
            {
                IDeviceInfo info = controller.RequestNodeInfo(added.Id);
                Console.WriteLine("Node info of {0}: {1}", added.Id, info == null ? "none" : "basic " + Tools.ToHexString(info.Basic) + ", generic " + Tools.ToHexString(info.Generic) + ", specific " + Tools.ToHexString(info.Specific) + ", command classes " + BitConverter.ToString(info.SupportedCommandClasses));
            }

            // This runs whether or not a node was included; a null result prints "none".
            IDeviceInfo removed = controller.RemoveNodeFromNetwork();
            Console.WriteLine("Removed: {0}", removed == null ? "none" : "node " + removed.Id);

            Console.WriteLine("Serial log:");
            foreach (LogPacket packet in manager.LogDataSource.ToList())
            {
                // IsPut chooses >> or <<. When ApplicationString is null, the raw Command bytes
                // are shown as hex instead.
                Console.WriteLine("{0:HH:mm:ss.fff} {1} {2} {3}", packet.Time, packet.IsPut ? ">>" : "<<", packet.ApplicationString ?? Tools.ToHexString(packet.Command), packet.ParameterString);
            }
            controller.Close();
            return 0;
        }
    }
}
