using System;
using Microsoft.Win32;

namespace MIRAVEL.Common.Interface.Tools
{
    /// <summary>
    /// Questions about the software installed on this machine.
    /// </summary>
    public static class SoftwareManagement
    {
        private const string UNINSTALL_KEY = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";

        /// <summary>
        /// Whether a setup with the product code aProductCode is installed, for 64- or 32-bit programs.
        /// </summary>
        public static bool IsAppInstalled(Guid aProductCode)
        {
            var keyName = UNINSTALL_KEY + aProductCode.ToString("B").ToUpperInvariant();
            foreach (var view in new[] { RegistryView.Registry64, RegistryView.Registry32 })
            {
                using (var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view))
                using (var key = baseKey.OpenSubKey(keyName))
                {
                    if (key != null) return true;
                }
            }
            return false;
        }
    }
}
