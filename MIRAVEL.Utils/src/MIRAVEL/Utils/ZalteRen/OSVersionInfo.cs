using System;

namespace MIRAVEL.Utils.ZalteRen
{
    /// <summary>
    /// Windows versions in ascending order; Unknown is any other system.
    /// </summary>
    public enum OperatingSystem
    {
        Unknown = 0,
        /// <summary>
        /// Windows up to Windows 7 (NT 6.1).
        /// </summary>
        WIN21007,
        /// <summary>
        /// Windows 8 (NT 6.2) and later.
        /// </summary>
        WIN8AndLater
    }

    /// <summary>
    /// Tells which Windows version the program runs on.
    /// </summary>
    public static class OSVersionInfo
    {
        public static OperatingSystem GetWindowsVersion()
        {
            System.OperatingSystem os = Environment.OSVersion;
            if (os.Platform != PlatformID.Win32NT)
            {
                return OperatingSystem.Unknown;
            }
            return os.Version < new Version(6, 2) ? OperatingSystem.WIN21007 : OperatingSystem.WIN8AndLater;
        }
    }
}
