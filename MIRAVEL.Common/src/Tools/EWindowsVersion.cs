/*
 * Windows version identifiers with explicit values; WINDOWS_UNKNOWN is -1, outside the range of
 * every other member.
 */
namespace MIRAVEL.Common.Tools
{
    public enum EWindowsVersion
    {
        WINDOWS_UNKNOWN = -1,
        WINDOWS_31 = 1000,
        WINDOWS_CE = 2000,
        WINDOWS_95 = 3000,
        WINDOWS_95_OSR2 = 3050,
        /// <summary>
        /// Numeric comparisons follow the values, not the declaration order: WINDOWS_98 (3100) is
        /// lower than WINDOWS_98_SECOND_EDITION (3150), though declared after it.
        /// </summary>
        WINDOWS_98_SECOND_EDITION = 3150,
        WINDOWS_98 = 3100,
        WINDOWS_ME = 3200,
        WINDOWS_NT_3_51 = 4300,
        WINDOWS_NT_4_0 = 4400,
        WINDOWS_NT_4_0_SERVER = 4430,
        WINDOWS_2000 = 5000,
        WINDOWS_XP = 5100,
        WINDOWS_SERVER_2003 = 5200,
        WINDOWS_VISTA = 6010,
        WINDOWS_SERVER_2008 = 6030,
        WINDOWS_7 = 6110,
        WINDOWS_SERVER_2008_R2 = 6130,
        WINDOWS_8 = 6210,
        WINDOWS_SERVER_2012 = 6230,
        WINDOWS_8_1 = 6300,
        WINDOWS_10 = 10000
    }
}
