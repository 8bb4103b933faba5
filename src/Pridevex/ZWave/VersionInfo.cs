using Pridevex.ZWave.Enums;

namespace Pridevex.ZWave
{
    /// <summary>
    /// What ZW_GET_VERSION reports: the version text and the library type.
    /// </summary>
    public class VersionInfo
    {
        private string mVersion;
        private Libraries mLibrary;

        /// <summary>
        /// Version text, such as "Z-Wave 2.78".
        /// </summary>
        public string Version
        {
            get { return mVersion; }
            set { mVersion = value; }
        }

        /// <summary>
        /// Library type of the device.
        /// </summary>
        public Libraries Library
        {
            get { return mLibrary; }
            set { mLibrary = value; }
        }
    }
}
