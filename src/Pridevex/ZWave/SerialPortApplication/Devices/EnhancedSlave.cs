/*
 * A routing slave that also carries the enhanced slave interface, declaring no members of its own.
 */
namespace Pridevex.ZWave.SerialPortApplication.Devices
{
    /// <summary>
    /// An enhanced slave device.
    /// </summary>
    public class EnhancedSlave : RoutingSlave, Pridevex.ZWave.Devices.IEnhancedSlave
    {
        /// <summary>
        /// Internal, so only this assembly creates one; the session layer passes straight to the
        /// routing slave base.
        /// </summary>
        internal EnhancedSlave(ISessionLayer sessionLayer)
            : base(sessionLayer)
        {
        }
    }
}
