/*
 * Installer controller with no behaviour of its own: everything comes from Controller, and the
 * constructor only hands the session layer and the external storage flag to it.
 */
using Pridevex.ZWave.Devices;

namespace Pridevex.ZWave.SerialPortApplication.Devices
{
    /// <summary>
    /// An installer controller.
    /// </summary>
    public class InstallerController : Controller, IInstallerController
    {
        public InstallerController(ISessionLayer sessionLayer, bool useExternalCommandClassesStorage)
            : base(sessionLayer, useExternalCommandClassesStorage)
        {
        }
    }
}
