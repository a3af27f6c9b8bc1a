/*
 * Reads the file version and folder of the DLL registered as the win32 file of a type library
 * under HKEY_CLASSES_ROOT, and returns false when no such registration exists or reading it fails.
 */
using log4net;
using Microsoft.Win32;
using System.IO;
using System.Reflection;

namespace MIRAVEL.Common
{
    public static class COMHelper
    {
        private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        ///     Versucht über die TypeLib ein DLL heraus zu bekommen
        /// </summary>
        /// <param name="aClsid">ProgID/CLSID</param>
        public static bool GetDllFileVersion(string aClsid, out int aMajorPart, out int aMinorPart,
                                             out int aBuildPart, out string aPath)
        {
            // Out values are set first, so callers get zeros and an empty path whenever false is
            // returned.
            aMajorPart = 0;
            aMinorPart = 0;
            aBuildPart = 0;
            aPath = "";
            using (RegistryKey hkRoot = RegistryKey.OpenBaseKey(RegistryHive.ClassesRoot, RegistryView.Default))
            {
                RegistryKey clsidKey = null;
                try
                {
                    // Only the 1.0 version, locale 0, win32 entry is examined; a type library
                    // registered under any other version yields false.
                    clsidKey = hkRoot.OpenSubKey("TypeLib\\" + aClsid + "\\1.0\\0\\win32");

                    if (clsidKey != null)
                    {
                        string path = clsidKey.GetValue("").ToString();
                        var versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(path);
                        aMajorPart = versionInfo.FileMajorPart;
                        aMinorPart = versionInfo.FileMinorPart;
                        aBuildPart = versionInfo.FileBuildPart;
                        // The path output is the folder only; for example, a registered C:\x\a.dll
                        // gives C:\x.
                        aPath = Path.GetDirectoryName(path);
                        return true;
                    }
                }
                catch
                {
                    // Any exception, such as a missing file, is logged, and the method then
                    // returns false below.
                    LOG.Error("Error opening registry key for clsid: " + aClsid);
                }
                finally
                {
                    clsidKey?.Close();
                    clsidKey?.Dispose();
                }
            }
            return false;
        }
    }
}
