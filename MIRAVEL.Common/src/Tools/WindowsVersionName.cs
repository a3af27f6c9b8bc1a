/*
 * Provides display names for Windows versions as string constants, and a mapping from each listed
 * EWindowsVersion value to its name.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Tools
{
    public static class WindowsVersionName
    {
        /// <summary>
        /// These are const, so their values are compiled into every assembly that uses them.
        /// Changing one means rebuilding those assemblies as well.
        /// </summary>
        public const string WINDOWS_UNKNOWN = "Unknown";
        public const string WINDOWS_31 = "Windows 3.1";
        public const string WINDOWS_CE = "Windows CE";
        public const string WINDOWS_95_OSR2 = "Windows 95 OSR2";
        public const string WINDOWS_95 = "Windows 95";
        public const string WINDOWS_98_SECOND_EDITION = "Windows 98 Second Edition";
        public const string WINDOWS_98 = "Windows 98";
        public const string WINDOWS_ME = "Windows Me";
        public const string WINDOWS_NT_3_51 = "Windows NT 3.51";
        public const string WINDOWS_NT_4_0 = "Windows NT 4.0";
        public const string WINDOWS_NT_4_0_SERVER = "Windows NT 4.0 Server";
        public const string WINDOWS_2000 = "Windows 2000";
        public const string WINDOWS_XP = "Windows XP";
        public const string WINDOWS_SERVER_2003 = "Windows Server 2003";
        public const string WINDOWS_VISTA = "Windows Vista";
        public const string WINDOWS_SERVER_2008 = "Windows Server 2008";
        public const string WINDOWS_7 = "Windows 7";
        public const string WINDOWS_SERVER_2008_R2 = "Windows Server 2008 R2";
        public const string WINDOWS_8 = "Windows 8";
        public const string WINDOWS_SERVER_2012 = "Windows Server 2012";

        /// <summary>
        /// Builds a new dictionary on every call. Callers may change the returned instance without
        /// affecting other callers, at the cost of one allocation per call.
        /// </summary>
        public static Dictionary<EWindowsVersion, string> GetVersionStringDict()
        {
            // The collection initializer calls Add, so listing a key twice would throw
            // ArgumentException when the method runs. A value not listed here is absent, so
            // reading it through the indexer throws KeyNotFoundException; TryGetValue avoids that.
            return new Dictionary<EWindowsVersion, string>()
            {
                { EWindowsVersion.WINDOWS_UNKNOWN, WINDOWS_UNKNOWN },
                { EWindowsVersion.WINDOWS_31, WINDOWS_31 },
                { EWindowsVersion.WINDOWS_CE, WINDOWS_CE },
                { EWindowsVersion.WINDOWS_95_OSR2, WINDOWS_95_OSR2 },
                { EWindowsVersion.WINDOWS_95, WINDOWS_95 },
                { EWindowsVersion.WINDOWS_98_SECOND_EDITION, WINDOWS_98_SECOND_EDITION },
                { EWindowsVersion.WINDOWS_98, WINDOWS_98 },
                { EWindowsVersion.WINDOWS_ME, WINDOWS_ME },
                { EWindowsVersion.WINDOWS_NT_3_51, WINDOWS_NT_3_51 },
                { EWindowsVersion.WINDOWS_NT_4_0, WINDOWS_NT_4_0 },
                { EWindowsVersion.WINDOWS_NT_4_0_SERVER, WINDOWS_NT_4_0_SERVER },
                { EWindowsVersion.WINDOWS_2000, WINDOWS_2000 },
                { EWindowsVersion.WINDOWS_XP, WINDOWS_XP },
                { EWindowsVersion.WINDOWS_SERVER_2003, WINDOWS_SERVER_2003 },
                { EWindowsVersion.WINDOWS_VISTA, WINDOWS_VISTA },
                { EWindowsVersion.WINDOWS_SERVER_2008, WINDOWS_SERVER_2008 },
                { EWindowsVersion.WINDOWS_7, WINDOWS_7 },
                { EWindowsVersion.WINDOWS_SERVER_2008_R2, WINDOWS_SERVER_2008_R2 },
                { EWindowsVersion.WINDOWS_8, WINDOWS_8 },
                { EWindowsVersion.WINDOWS_SERVER_2012, WINDOWS_SERVER_2012 }
            };
        }
    }
}
