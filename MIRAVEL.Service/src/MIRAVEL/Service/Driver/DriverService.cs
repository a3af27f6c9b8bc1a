/*
 * Installs device drivers and reports driver and device state for the device types listed in a
 * per-instance table of setup files. InstallDriver looks the type up in that table and launches
 * its setup file through the shell. It then records the driver in a static field, which the
 * process-exit handler reads to offer a Windows shutdown or an application restart before clearing
 * it. Installation problems are shown as a warning dialog rather than thrown. Version and status
 * queries go through WMI for Bob only, so Camera and Dongle read as not up to date and not
 * available.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Service.Interface;
using MIRAVEL.Service.Interface.Driver;
using MIRAVEL.Service.Properties;
using log4net;


namespace MIRAVEL.Service.Driver
{
	public class DriverService : IDriverService
	{
		private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Shared by InstallDriver and Proc_Exited: it is set once a setup process has started, and
        /// read and cleared when that process exits. Because it is static, every instance shares
        /// it, and a second install started before the first exits replaces it.
        /// </summary>
        static Driver m_CurrentDriver;

        #region IDriverService implementation

        /// <summary>
        /// Installs the driver for the given device.
        /// </summary>
        /// <param name="aDeviceType">the device type</param>
        /// <returns>true if the driver was installed, otherwise false</returns>
        public bool InstallDriver(EDeviceType aDeviceType)
        {
            // A type without an entry in the table, such as Camera, returns false without showing
            // any dialog, unlike the failures inside the private overload.
            if (!m_DriverList.ContainsKey(aDeviceType)) { return false; }
            return InstallDriver(aDeviceType, m_DriverList[aDeviceType]);
        }

        public bool IsDriverAvailable(EDeviceType aDeviceType)
        {
            if (!m_DriverList.ContainsKey(aDeviceType)) { return false; }
            // Only checks that the setup file exists on disk, not whether the driver is installed.
            return File.Exists(m_DriverList[aDeviceType].SetupFileName);

        }

        #region private methods
        
        #region Install driver

        /// <summary>
        /// Installs the driver for the given device.
        /// </summary>
        /// <param name="aDeviceType">the device type</param>
        /// <param name="aDriver">the driver to be installed</param>
        /// <returns>true if the driver was installed, otherwise false</returns>
        private static bool InstallDriver(EDeviceType aDeviceType, Driver aDriver)
        {
            string error;
            // A null driver or null path leads to the DriverNotAvailable message, and a path
            // missing on disk leads to SetupFileNotAvailable.
            if (aDriver?.SetupFileName != null)
            {
                if (File.Exists(aDriver.SetupFileName))
                {
                    try
                    {
                        ExecuteAsAdmin(aDriver.SetupFileName);
                        // Recorded only after the process started without throwing, so Proc_Exited
                        // has this driver's restart and shutdown flags to act on.
                        m_CurrentDriver = aDriver;
                        return true;
                    }
                    catch (Win32Exception ex) when (ex.NativeErrorCode == 1223)
                    {
                        /* User clicked on "No" while confirming as administrator. This error should not be handled */
                        LOG.Error(ex);
                        // Cancelling the elevation prompt counts as success here: no warning
                        // dialog is shown and m_CurrentDriver is left unchanged.
                        return true;
                    }

                    catch (Exception ex)
                    {
                        LOG.Error(ex);
                        error = ex.Message;
                    }
                }
                else
                {
                    error = string.Format(Resources.SetupFileNotAvailable, aDriver);
                }
            }
            else
            {
                error = string.Format(Resources.DriverNotAvailable, aDeviceType);
            }

            MessageDialog.Instance.ShowMessageBox(EDlgIcons.Warning, 
                $"{Resources.DriverInstallProblem}\r\n{error}", 
                Resources.InstallDriver, 
                EMessageDialogButtons.OK);
            return false;
        }

        private static void ExecuteAsAdmin(string aFileName)
        {
            // UseShellExecute has the shell start the file, which is how the elevation prompt
            // whose cancellation the caller catches can appear.
            var process = new Process {StartInfo = {FileName = aFileName, UseShellExecute = true}};
			// Exited is hooked and EnableRaisingEvents is set before Start, so the exit of the
			// setup process is reported; without EnableRaisingEvents the handler never runs.
			process.Exited += Proc_Exited;
            process.EnableRaisingEvents = true;
            process.Start();
        }

        /// <summary>
        /// Runs when the setup process exits, on a thread other than the installer's, since no
        /// synchronizing object is set on the process.
        /// </summary>
        private static void Proc_Exited(object sender, EventArgs e)
        {
            if (m_CurrentDriver == null) return;
				
            // ShutdownWindows wins over RestartApplication. For Bob, where both are true, only the
            // shutdown question is asked, and answering No leads to neither action.
            if (m_CurrentDriver.ShutdownWindows)
            {
                if (MessageDialog.Instance.ShowMessageBox(EDlgIcons.Warning, Resources.ShutdownWindows, Resources.InstallDriver, 
                        EMessageDialogButtons.YesNo) == EDialogResult.Yes)
                {
                    MIRAVELApplication.Instance.ShutDown();
                }
            }
            else if (m_CurrentDriver.RestartApplication)
            {
                if (MessageDialog.Instance.ShowMessageBox(EDlgIcons.Warning, 
                        $"{Resources.RestartApplication}\r\n{Resources.RestartConfirmation}", Resources.InstallDriver, 
                        EMessageDialogButtons.YesNo) == EDialogResult.Yes)
                {
                    MIRAVELApplication.Instance.Restart();
                }
            }
            
            // Cleared whatever the user answered, so a later exit with no new install does
            // nothing.
            m_CurrentDriver = null;
        }
        #endregion
        #endregion

        /// <summary>
        /// Built per instance at construction, so MIRAVELApplication.Instance must already provide
        /// ApplicationPath. Version is the minimum installed version that IsDriverUpToDate accepts
        /// for that type.
        /// </summary>
        private readonly IDictionary<EDeviceType, Driver> m_DriverList = 
            new Dictionary<EDeviceType, Driver>
            {
                {
                    EDeviceType.Bob, 
                    new Driver
                    {
                        SetupFileName = Path.Combine(MIRAVELApplication.Instance.ApplicationPath, @"Extra\Sensoray\2253\Setup.exe"), 
                        Version = new Version(1, 1, 132, 0), RestartApplication = true, ShutdownWindows = true
                    }
                },
                {
                    EDeviceType.Dongle, 
                    new Driver
                    {
                        SetupFileName = Path.Combine(MIRAVELApplication.Instance.ApplicationPath, @"Extra\Dongle\HASPUserSetup.exe"), 
                        Version = new Version(12, 0, 1, 77827), RestartApplication = true, ShutdownWindows = false
                    }
                }
            };

        /// <summary>
        /// Determines if the driver for the given device is up-to-date.
        /// </summary>
        /// <param name="aDeviceType">the device type</param>
        /// <returns>true if up-to-date, otherwise false</returns>
        public bool IsDriverUpToDate(EDeviceType aDeviceType)
        {
            var versionString =
                GetWMIInfoByDevice(aDeviceType, "Win32_PnPSignedDriver", "DeviceName", "%2253%", "DriverVersion");
            if (string.IsNullOrEmpty(versionString)) { return false; }
            return (m_DriverList.ContainsKey(aDeviceType) &&
                    Version.TryParse(versionString, out Version currentVersion) &&
                    currentVersion.CompareTo(m_DriverList[aDeviceType].Version) >= 0);
        }

        public EDeviceStatus GetDeviceStatus(EDeviceType aDeviceType)
        {
            var statusString = GetWMIInfoByDevice(aDeviceType, "Win32_PnPEntity", "Name", "%2253%", "Status");
            // Null or empty means no device was reported, which is always the case for Camera and
            // Dongle.
            if (string.IsNullOrEmpty(statusString)) { return EDeviceStatus.NotAvailable; }

            // The comparison ignores case, so "ok" also maps to OK; any other non-empty text
            // becomes Unknown.
            if (statusString.Equals("OK", StringComparison.InvariantCultureIgnoreCase)) { return EDeviceStatus.OK; }
            if (statusString.Equals("Error", StringComparison.InvariantCultureIgnoreCase)) { return EDeviceStatus.Error; }

            return EDeviceStatus.Unknown;
        }

        private static string GetWMIInfoByDevice(EDeviceType aDeviceType, string aWMIClassName, string aFilterName, 
            string aFilterValue, string aParameter)
        {
            string info = null;
            // Only Bob is queried. Camera and Dongle return null, and any other value throws
            // ArgumentOutOfRangeException, which reaches the public callers unhandled.
            switch (aDeviceType)
            {
                case EDeviceType.Bob:
                    info = WMIHelper.GetWMIInfoByFilter(aWMIClassName, aFilterName, aFilterValue, aParameter);
                    break;
                case EDeviceType.Camera:
                case EDeviceType.Dongle:
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(aDeviceType), aDeviceType, null);
            }

            return info;
        }

        #endregion
    }
}
