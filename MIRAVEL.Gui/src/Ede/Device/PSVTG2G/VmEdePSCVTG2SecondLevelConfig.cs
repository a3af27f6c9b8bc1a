/*
 * Backs the PS-VTG2G second-level configuration dialog. Initialize copies the stored title text
 * and the title, status, overlay and cursor visibilities into the view. Each On* handler stores
 * the user's change in configuration before forwarding it to the device in EdePSCVTG2. The
 * handlers map the title to eLine1, status 1 and 2 to eLine2 and eLine3, the overlay to eOverlay
 * and the cursor to eCross. Button handlers pass overlay clearing and the distance-to-zero actions
 * straight to the device. PSVTGType tells the view which device variant is attached.
 */
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.PSVTG2G;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2G;
using System;

namespace MIRAVEL.Gui.Ede.Device.PSVTG2G
{
    public class VmEdePSCVTG2SecondLevelConfig : IVmEdePSCVTG2SecondLevelConfig, IVmEdeConfigSecondLevelDialog
    {
        #region Member
        IConfigurationManager configManager = ConfigurationManager.Instance;

        // View
        private IViEdePSCVTG2SecondLevelConfig m_View;
        #endregion

        #region Method
        public void Initialize()
        {
            SetDefaultControlValues();
        }

        /// <summary>
        /// Does nothing when no matching view is set. Cursor visibility defaults to off when its
        /// key is unset, while title, status and overlay visibility default to on.
        /// </summary>
        private void SetDefaultControlValues()
        {
            if (m_View != null)
            {
                string title = (string) configManager.GetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Title, "");
                m_View.SetTitleTextControl(title);

                bool titleVisibility = (bool) configManager.GetValue(ConfigurationManager.Keys.Hardware.EDE.PS.TitleVisibility, true);
                m_View.SetTitleControl(titleVisibility);

                bool status1Visibility = (bool) configManager.GetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Status1Visibility, true);
                m_View.SetStatus1Control(status1Visibility);

                bool status2Visibility = (bool) configManager.GetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Status2Visibility, true);
                m_View.SetStatus2Control(status2Visibility);

                bool overlayVisibility = (bool) configManager.GetValue(ConfigurationManager.Keys.Hardware.EDE.PS.OverlayVisibility, true);
                m_View.SetOverlayControl(overlayVisibility);

                bool cursorVisibility = (bool) configManager.GetValue(ConfigurationManager.Keys.Hardware.EDE.PS.CursorVisibility, false);
                m_View.SetCursorControl(cursorVisibility);
            }
        }
        #endregion

        #region Properties
        public IViEdeConfigSecondLevelDialog View
        {
            get
            {
                return m_View;
            }

            set
            {
                m_View = value as IViEdePSCVTG2SecondLevelConfig;
            }
        }

        public IViEdeConfigSecondLevelTabPage ViewTabpage { get; set; }
        #endregion

        #region HardwareServices
        /// <summary>
        /// Must be assigned before any On* handler or Switch runs, because each of them calls it
        /// without a null check.
        /// </summary>
        public IEdePSVTG2G EdePSCVTG2 { get; set; }
        public IServiceOSD ServiceOSD { get; set; }
        public IServiceSystemData ServiceSystemData { get; set; }
        #endregion

        #region Events
        /// <summary>
        /// Stores the title before calling the device, so with a null EdePSCVTG2 the new title is
        /// still saved before the NullReferenceException.
        /// </summary>
        public void OnSetTitle(string title)
        {
            // Config Manager call to return setting
            configManager.SetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Title, title);
            // und nach sharedhardware
            EdePSCVTG2.SetTitle(title);
        }

        public void OnSetTitleVisibility(bool isVisible)
        {
            // Config Manager call to return setting
            configManager.SetValue(ConfigurationManager.Keys.Hardware.EDE.PS.TitleVisibility, isVisible);
            // und nach sharedhardware

            Switch(EPSVTG2GSwitchItem.eLine1, isVisible);
        }

        public void OnSetStatus1Visibility(bool isVisible)
        {
            // Config Manager call to return setting
            configManager.SetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Status1Visibility, isVisible);
            // und nach sharedhardware
            Switch(EPSVTG2GSwitchItem.eLine2, isVisible);
        }

        public void OnSetStatus2Visibility(bool isVisible)
        {
            // Config Manager call to return setting
            configManager.SetValue(ConfigurationManager.Keys.Hardware.EDE.PS.Status2Visibility, isVisible);
            // und nach sharedhardware
            Switch(EPSVTG2GSwitchItem.eLine3, isVisible);
        }

        public void OnSetOverlayVisibility(bool isVisible)
        {
            // Config Manager call to return setting
            configManager.SetValue(ConfigurationManager.Keys.Hardware.EDE.PS.OverlayVisibility, isVisible);
            // und nach sharedhardware
            Switch(EPSVTG2GSwitchItem.eOverlay, isVisible);
        }

        public void OnSetCursorVisibility(bool isVisible)
        {
            // Config Manager call to return setting
            configManager.SetValue(ConfigurationManager.Keys.Hardware.EDE.PS.CursorVisibility, isVisible);
            // und nach sharedhardware
            Switch(EPSVTG2GSwitchItem.eCross, isVisible);
        }

        /// <summary>
        /// There is no -1 guard here, unlike the system-data dialog's Switch; every caller in this
        /// class passes a named item.
        /// </summary>
        public void Switch(EPSVTG2GSwitchItem item, bool isVisible)
        {
            EdePSCVTG2.Switch(item, isVisible);
        }

        /// <summary>
        /// Device-only actions: none of these three touches configuration, so Initialize has
        /// nothing to restore for them.
        /// </summary>
        public void OnClickClearOverlay()
        {
            EdePSCVTG2.ClearOverlay();
        }

        public void OnClickDistanceToZero()
        {
            EdePSCVTG2.DistanceToZero();
        }

        public void OnClickLisyDistanceToZero()
        {
            EdePSCVTG2.SatDistanceToZero();
        }

        /// <summary>
        /// ?.Invoke reads the delegate once, and the call is skipped when no handler is attached.
        /// </summary>
        public void OnClickConfigSystemData()
        {
            this.CallConfigDetailDialog?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Example: a device implementing IHardwareDeviceBase with DeviceName "PS-CVTG-2" gives
        /// Laserkompass. Any other name gives UAV, as does a device without that interface or a
        /// null EdePSCVTG2, because the is-test fails for null. The name comparison is exact and
        /// case-sensitive.
        /// </summary>
        public EPSVTGType PSVTGType
        {
            get
            {
                EPSVTGType retvalue = EPSVTGType.UAV;
                if (EdePSCVTG2 is IHardwareDeviceBase)
                {
                    if(((IHardwareDeviceBase)EdePSCVTG2).DeviceName.Equals("PS-CVTG-2"))
                    {
                        retvalue = EPSVTGType.Laserkompass;
                    }
                }
                return retvalue;
            }
        }
        #endregion

        #region PublishEvents
        public event EventHandler CallConfigDetailDialog;
        #endregion
    }
}
