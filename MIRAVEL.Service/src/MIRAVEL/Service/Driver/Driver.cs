using System;

namespace MIRAVEL.Service.Driver
{
    /// <summary>
    /// Describes a driver setup: where the installer is, the lowest accepted version, and what to
    /// do after it exits.
    /// </summary>
    internal class Driver
    {
        /// <summary>
        /// Gets or sets the full path to the setup file of driver.
        /// </summary>
        public string SetupFileName { get; set; }

        /// <summary>
        /// Gets or sets the version of driver.
        /// </summary>
        public Version Version { get; set; }

        /// <summary>
        /// Gets or sets if applcation shoul be restarted after driver installation.
        /// </summary>
        public bool RestartApplication { get; set; }

        /// <summary>
        /// Gets or sets if the system should be shutdowned after the installation.
        /// </summary>
        public bool ShutdownWindows { get; set; }
    }
}
