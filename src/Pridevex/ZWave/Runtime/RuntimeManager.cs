/*
 * Fills a ZWaveManager's four layers by loading assemblies from files and creating one instance of
 * a named type in each. LoadAssemblies uses fixed serial-port file and type names, or
 * caller-supplied ones in the internal overload. LoadAssembly replaces a single layer chosen by
 * the Layers value. Each instance is created with the type's public parameterless constructor and
 * cast to the layer's interface. A type that cannot be found or does not implement that interface
 * makes the call throw.
 */
using System;
using System.Reflection;
using Pridevex.ZWave;

namespace Pridevex.ZWave.Runtime
{
    public class RuntimeManager
	{

        /// <summary>
        /// Selects which manager property LoadAssembly assigns. Values run from 0 for
        /// ApplicationLayer to 3 for FrameLayer.
        /// </summary>
        public enum Layers
        {
            ApplicationLayer = 0,
            TransportLayer,
            SessionLayer,
            FrameLayer
        }

        /// <summary>
        /// Load all assemblies from the default assemblies.
        /// </summary>
        /// <param name="zWaveManager"></param>
        public static void LoadAssemblies(ZWaveManager zWaveManager)
        {
            // A relative file name is resolved against the process's current directory. The layers
            // are loaded in the order application, transport, session, frame, and if a later load
            // throws, the layers already assigned stay on the manager.
            Assembly applicationAssembly = Assembly.LoadFrom("Pridevex.ZWave.SerialPortApplication.dll");
            // If the type name is not found, GetType returns null and CreateInstance throws
            // ArgumentNullException.
            zWaveManager.ApplicationLayer = (IApplicationLayer)Activator.CreateInstance(applicationAssembly.GetType("Pridevex.ZWave.SerialPortApplication.ApplicationLayer"));

            Assembly transportAssembly = Assembly.LoadFrom("Pridevex.ZWave.SerialPortTransport.dll");
            zWaveManager.TransportLayer = (ITransportLayer)Activator.CreateInstance(transportAssembly.GetType("Pridevex.ZWave.SerialPortTransport.TransportLayer"));

            Assembly sessionAssembly = Assembly.LoadFrom("Pridevex.ZWave.SerialPortSession.dll");
            zWaveManager.SessionLayer = (ISessionLayer)Activator.CreateInstance(sessionAssembly.GetType("Pridevex.ZWave.SerialPortSession.SessionLayer"));

            Assembly frameAssembly = Assembly.LoadFrom("Pridevex.ZWave.SerialPortFrame.dll");
            zWaveManager.FrameLayer = (IFrameLayer)Activator.CreateInstance(frameAssembly.GetType("Pridevex.ZWave.SerialPortFrame.FrameLayer"));

        }

        /// <summary>
        /// Load a specific layer. For (possible) debugging purposes
        /// </summary>
        /// <param name="zWaveManager">ZWaveManger object</param>
        /// <param name="layer">Layers enumeration</param>
        /// <param name="layerDllName">DLL file name</param>
        /// <param name="layerInstanceName">Layer instance name</param>
        public static void LoadAssembly(ZWaveManager zWaveManager, Layers layer, String layerDllName, String layerInstanceName)
        {
            // The file is loaded before the layer value is checked, so even an unmatched value
            // loads the assembly.
            Assembly layerAssembly = Assembly.LoadFrom(layerDllName);
            // Only the selected property changes. The other three layers keep their current
            // instances.
            switch (layer)
            {
                case Layers.ApplicationLayer:
                    zWaveManager.ApplicationLayer = (IApplicationLayer)Activator.CreateInstance(layerAssembly.GetType(layerInstanceName));
                    break;
                case Layers.FrameLayer:
                    zWaveManager.FrameLayer = (IFrameLayer)Activator.CreateInstance(layerAssembly.GetType(layerInstanceName));
                    break;
                case Layers.SessionLayer:
                    zWaveManager.SessionLayer = (ISessionLayer)Activator.CreateInstance(layerAssembly.GetType(layerInstanceName));
                    break;
                case Layers.TransportLayer:
                    zWaveManager.TransportLayer = (ITransportLayer)Activator.CreateInstance(layerAssembly.GetType(layerInstanceName));
                    break;
                // A value outside the four layers leaves the manager unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// Load all assemblies from the given assemblies.
        /// </summary>
        /// <param name="zWaveManager"></param>
        internal static void LoadAssemblies(ZWaveManager zWaveManager, 
                                             String applicationLayerDllName,
                                             String applicationLayerInstanceName,
                                             String transportLayerDllName,
                                             String transportLayerInstanceName,
                                             String sessionLayerDllName,
                                             String sessionLayerInstanceName,
                                             String frameLayerDllName,
                                             String frameLayerInstanceName)
        {
            // Same order and failure behaviour as the fixed-name overload, but each DLL path and
            // fully qualified type name comes from the caller.
            Assembly applicationAssembly = Assembly.LoadFrom(applicationLayerDllName);
            zWaveManager.ApplicationLayer = (IApplicationLayer)Activator.CreateInstance(applicationAssembly.GetType(applicationLayerInstanceName));

            Assembly transportAssembly = Assembly.LoadFrom(transportLayerDllName);
            zWaveManager.TransportLayer = (ITransportLayer)Activator.CreateInstance(transportAssembly.GetType(transportLayerInstanceName));

            Assembly sessionAssembly = Assembly.LoadFrom(sessionLayerDllName);
            zWaveManager.SessionLayer = (ISessionLayer)Activator.CreateInstance(sessionAssembly.GetType(sessionLayerInstanceName));

            Assembly frameAssembly = Assembly.LoadFrom(frameLayerDllName);
            zWaveManager.FrameLayer = (IFrameLayer)Activator.CreateInstance(frameAssembly.GetType(frameLayerInstanceName));
        }        
	}
}
