/*
 * Static update controller with no behaviour of its own: everything comes from Controller, and the
 * constructor only hands the session layer and the external storage flag to it.
 */
using Pridevex.ZWave.Devices;

namespace Pridevex.ZWave.SerialPortApplication.Devices
{
    /// <summary>
    /// A static update controller.
    /// </summary>
    public class StaticUpdateController : Controller, IStaticUpdateController
    {
        public StaticUpdateController(ISessionLayer sessionLayer, bool useExternalCommandClassesStorage)
            : base(sessionLayer, useExternalCommandClassesStorage)
        {
        }
    }
}
