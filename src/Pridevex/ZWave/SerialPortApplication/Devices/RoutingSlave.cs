using System;
using Pridevex.ZWave.Enums;

namespace Pridevex.ZWave.SerialPortApplication.Devices
{
    /// <summary>
    /// Contains information about a Z-Wave Routing Slave device.
    /// </summary>
    public class RoutingSlave : Slave, Pridevex.ZWave.Devices.IRoutingSlave
    {
        #region Constructor
        
        /// <summary>
        /// Creates an instance of the Slave.
        /// </summary>
        /// <param name="sessionLayer">Reference to the session layer.</param>
        internal RoutingSlave(ISessionLayer sessionLayer)
            : base(sessionLayer)
        {
        }
        #endregion
       
        #region IRoutingSlave Members
        /// <summary>
        /// Request new Route Destinations.
        /// </summary>
        public void RequestNewRouteDestinations()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// Is the node within direct range.
        /// </summary>
        public void IsNodeWithinDirectRange()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion

    }
}
