namespace MIRAVEL.Service.Properties
{
    /// <summary>
    /// Strongly typed access to the texts of the driver installation messages.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get { return resourceMan ?? (resourceMan = new global::System.Resources.ResourceManager("MIRAVEL.Service.Properties.Resources", typeof(Resources).Assembly)); }
        }

        internal static string DriverInstallProblem => ResourceManager.GetString("DriverInstallProblem");

        /// <summary>
        /// Format: {0} the device type.
        /// </summary>
        internal static string DriverNotAvailable => ResourceManager.GetString("DriverNotAvailable");

        internal static string InstallDriver => ResourceManager.GetString("InstallDriver");

        internal static string RestartApplication => ResourceManager.GetString("RestartApplication");

        internal static string RestartConfirmation => ResourceManager.GetString("RestartConfirmation");

        /// <summary>
        /// Format: {0} the driver.
        /// </summary>
        internal static string SetupFileNotAvailable => ResourceManager.GetString("SetupFileNotAvailable");

        internal static string ShutdownWindows => ResourceManager.GetString("ShutdownWindows");
    }
}
