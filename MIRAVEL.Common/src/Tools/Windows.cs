/*
 * Controls the Windows session and inspects the machine. Restart, shutdown and logoff run the
 * shutdown command through a hidden cmd process. IsAdministrationRules checks the current user's
 * role. HasTouchInput and HasMouse detect input devices once and cache the answer.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Security.Principal;
using System.Windows.Input;

namespace MIRAVEL.Common.Tools
{
    public static class Windows
    {
        public static void Restart(int aWaitTime = 5)
        {
            // -f forces running applications to close, -r restarts, and -t sets the delay in
            // seconds before it happens.
            StartShutDown(String.Format("-f -r -t {0}", aWaitTime));
        }

        public static void LogOff()
        {
            // -l logs off the current user at once; no delay or force option is passed.
            StartShutDown("-l");
        }

        public static void ShutDown(int aWaitTime = 5)
        {
            StartShutDown(String.Format("-f -s -t {0}", aWaitTime));
        }

        private static void StartShutDown(string aParam)
        {
            var psi = new ProcessStartInfo();
            psi.FileName = "cmd";
            psi.WindowStyle = ProcessWindowStyle.Hidden;
            psi.Arguments = "/C shutdown " + aParam;
            // Returns as soon as the process has started; the exit code of shutdown is not
            // checked, so a failure is not reported.
            Process.Start(psi);
        }

        public static bool IsAdministrationRules()
        {
            try
            {
                using (WindowsIdentity userIdentity = WindowsIdentity.GetCurrent())
                {
                    var userPrincipal = new WindowsPrincipal(userIdentity);
                    // Under UAC, a process that is not elevated reports false here even for an
                    // administrator account.
                    return userPrincipal.IsInRole(WindowsBuiltInRole.Administrator);
                }
            }
            catch
            {
                // Any failure while reading the identity is reported as not being an
                // administrator.
                return false;
            }
        }

        private static bool? m_HasTouchInput;
        private static bool? m_HasMouse;

        /// <summary>
        /// Computed on first access from WPF's tablet device list and then cached, so devices
        /// attached later are not seen.
        /// </summary>
        public static bool HasTouchInput => (bool)(m_HasTouchInput ?? (m_HasTouchInput = Tablet.TabletDevices.OfType<TabletDevice>().Any(t => t.Type == TabletDeviceType.Touch)));

        public static bool HasMouse
        {
            get
            {
                if (m_HasMouse.HasValue)
                {
                    return m_HasMouse.Value;
                }

                // Devices whose PointingType is 8 are excluded; any remaining pointing device
                // counts as a mouse.
                using (var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PointingDevice " +
                                                                   "WHERE PointingType != 8"))
                {
                    // Cached like HasTouchInput, so the WMI query runs only once per process.
                    m_HasMouse = searcher.Get().Count > 0;
                }

                return m_HasMouse.Value;
            }
        }
    }
}
