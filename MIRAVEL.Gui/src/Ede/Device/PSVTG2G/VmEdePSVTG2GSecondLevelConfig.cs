/*
 * View model for a device's second-level configuration dialog that keeps three things in step:
 * stored settings, the dialog view and the device object. Initialize reads each setting from the
 * shared configuration manager, falling back to a default when none is stored, and pushes it into
 * the view. The handlers then run the other way: most of them write the user's choice to the
 * configuration first and forward it to the device second, while the reset and zeroing actions
 * only call the device. View and EdePSVTG2G must both be assigned before Initialize runs, because
 * filling the view queries the device for what it supports.
 */
namespace MIRAVEL.Gui.Ede.Device.PSVTG2G
{
    using System;
    using MIRAVEL.Common.Interface;
    using MIRAVEL.Common.Interface.Configuration;
    using MIRAVEL.Gui.Ede;
    using MIRAVEL.Gui.Ede.Device;
    using MIRAVEL.Gui.Interface.Ede;
    using MIRAVEL.Gui.Interface.Ede.Device.PSVTG2G;
    using MIRAVEL.Hardware.Interface.Common;
    using MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2G;
    using log4net;

    /// <summary>
    /// Serves both the device-specific interface and the generic second-level dialog interface, so
    /// one instance can be handed to either kind of caller.
    /// </summary>
    public class VmEdePSVTG2GSecondLevelConfig : IVmEdePSVTG2GSecondLevelConfig, IVmEdeConfigSecondLevelDialog
    {
        /// <summary>
        /// Stays null when the assigned view does not implement the device-specific interface, and
        /// then both view-filling methods do nothing.
        /// </summary>
        private IViEdePSVTG2GSecondLevelConfig m_View;

        private IEdePSVTG2G m_EdePSVTG2G;

        private IServiceOSD m_ServiceOSD;

        private IServiceSystemData m_ServiceSystemData;

        /// <summary>
        /// Taken from the singleton when the object is created, so every instance reads and writes
        /// the same configuration store.
        /// </summary>
        private IConfigurationManager configManager = ConfigurationManager.Instance;

        /// <summary>
        /// Only fills the view with the current settings; it sends nothing to the device apart from
        /// the two availability queries.
        /// </summary>
        public void Initialize()
        {
            SetDefaultControlValues();
        }

        /// <summary>
        /// Each GetValue call passes a fallback that applies when nothing is stored yet, and the
        /// result is cast straight to the expected type. The cast only succeeds if the stored value
        /// has that type; for example, cursor visibility falls back to false while the other
        /// visibility flags fall back to true.
        /// </summary>
        private void SetDefaultControlValues()
        {
            if (m_View != null)
            {
                // Title ###
                string title = (String)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GTitle, "");
                m_View.SetTitleTextControl(title);

                bool titleVisibility = (bool)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GTitleVisibility, true);
                m_View.SetTitleControl(titleVisibility);

                // Untertitel ###
                bool subTitleVisibility = (bool)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GStatus1Visibility, true);
                m_View.SetStatus1Control(subTitleVisibility);

                bool subsubTitleVisibility = (bool)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GStatus2Visibility, true);
                m_View.SetStatus2Control(subsubTitleVisibility);

                // Overlay ###
                bool overlayVisibility = (bool)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GOverlayVisibility, true);
                m_View.SetOverlayControl(overlayVisibility);

                // Cursor ###
                bool cursorVisibility = (bool)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GCursorVisibility, false);
                m_View.SetCursorControl(cursorVisibility);

                // Spezial & Rauschen ###
                bool satelliteAvail = EdePSVTG2G.SatelliteAvail();
                m_View.SetSatDistanceControl(satelliteAvail);

                bool specialCounterAvail = EdePSVTG2G.SpecialCounterAvail();
                m_View.SetSpecialLCControlEnabled(specialCounterAvail);
                // The stored special-counter value is applied only when the device supports it;
                // otherwise the control is disabled and keeps whatever state it already had.
                if (specialCounterAvail)
                {
                    bool specialLcValue = (bool)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GEnableSpecialLC, false);
                    m_View.SetSpecialLCControl(specialLcValue);
                }

                bool softRauschDelta = (bool)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GEnableDeltaMode, false);
                m_View.SetRauschDeltaControl(softRauschDelta);


                // Overlay - erweitert ###
               
                EPSVTG2GColor overlayFontColor = (EPSVTG2GColor)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GOverlayFontColor, CPSVTG2GKiasConfig.DefaultOverlayFontColor);
                // The colour and alpha handlers store these values as int, and here the stored
                // value is cast back to the enum type; the defaults come from the same constants
                // that OnClickTextAppearanceDefault uses.
                m_View.SetOverlayFontColorControl(overlayFontColor);

                bool useBGTextControl = (bool)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GEnableOverlayBackgroundText, CPSVTG2GKiasConfig.DefaultOverlayBackgroundText);
                m_View.SetOverlayBackgroundTextControl(useBGTextControl);

                EPSVTG2GColor overlayBackColorText = (EPSVTG2GColor)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GOverlayBackgroundColorText, CPSVTG2GKiasConfig.DefaultOverlayBackgroundColorText);
                m_View.SetOverlayBackgroundColorTextControl(overlayBackColorText);

                bool useBGSystemdataControl = (bool)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GEnableOverlayBackgroundSystemdata, CPSVTG2GKiasConfig.DefaultOverlayBackgroundSystemdata);
                m_View.SetOverlayBackgroundSystemdataControl(useBGSystemdataControl);

                EPSVTG2GColor overlayBackColorSystemdata = (EPSVTG2GColor)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GOverlayBackgroundColorSystemdata, CPSVTG2GKiasConfig.DefaultOverlayBackgroundColorSystemdata);
                m_View.SetOverlayBackgroundColorSystemdataControl(overlayBackColorSystemdata);

                EPSVTG2GAlpha overlayAlpha = (EPSVTG2GAlpha)configManager.GetValue(CPSVTG2GKiasConfig.ConfigElementPSVTG2GOverlayAlpha, CPSVTG2GKiasConfig.DefaultOverlayAlpha);
                m_View.SetOverlayAlphaControl(overlayAlpha);
           
            }
        }


        #region IVmEdePSVTG2GSecondLevelConfig Members

        public IViEdeConfigSecondLevelDialog View
        {
            get { return m_View; }
            // Uses an "as" cast, so the getter returns null after assigning a view of any other
            // type.
            set { m_View = value as IViEdePSVTG2GSecondLevelConfig; }
        }

        public IViEdeConfigSecondLevelTabPage ViewTabpage { get; set; }

        public IEdePSVTG2G EdePSVTG2G
        {
            get { return m_EdePSVTG2G; }
            set { m_EdePSVTG2G = value; }
        }

        public IServiceOSD ServiceOSD
        {
            get { return m_ServiceOSD; }
            set { m_ServiceOSD = value; }
        }

        public IServiceSystemData ServiceSystemData
        {
            get { return m_ServiceSystemData; }
            set { m_ServiceSystemData = value; }
        }


        /// <summary>
        /// The title is written to the configuration before it is sent to the device, so a device
        /// failure leaves the new title stored anyway.
        /// </summary>
        public void OnSetTitle(String title)
        {
            configManager.SetValue<String>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GTitle, title);
            EdePSVTG2G.SetTitle(title);
        }

        /// <summary>
        /// This handler and the next four share one pattern: store the flag under its own key, then
        /// route it through Switch with the matching item.
        /// </summary>
        public void OnSetTitleVisibility(bool isVisible)
        {
            configManager.SetValue<bool>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GTitleVisibility, isVisible);
            Switch(EPSVTG2GSwitchItem.Title, isVisible);
        }

        public void OnSetStatus1Visibility(bool isVisible)
        {
            configManager.SetValue<bool>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GStatus1Visibility, isVisible);
            Switch(EPSVTG2GSwitchItem.Status1, isVisible);
        }

        public void OnSetStatus2Visibility(bool isVisible)
        {
            configManager.SetValue<bool>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GStatus2Visibility, isVisible);
            Switch(EPSVTG2GSwitchItem.Status2, isVisible);
        }

        public void OnSetOverlayVisibility(bool isVisible)
        {
            configManager.SetValue<bool>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GOverlayVisibility, isVisible);
            Switch(EPSVTG2GSwitchItem.Overlay, isVisible);
        }

        public void OnSetCursorVisibility(bool isVisible)
        {
            configManager.SetValue<bool>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GCursorVisibility, isVisible);
            Switch(EPSVTG2GSwitchItem.Cursor, isVisible);
        }

        /// <summary>
        /// Forwards straight to the device field; it is public, so callers can toggle an item
        /// without changing the stored setting.
        /// </summary>
        public void Switch(EPSVTG2GSwitchItem item, bool isVisible)
        {
            m_EdePSVTG2G.Switch(item, isVisible);
        }

        /// <summary>
        /// Clearing the overlay is a one-off device action, so nothing is written to the
        /// configuration.
        /// </summary>
        public void OnClickClearOverlay()
        {
            m_EdePSVTG2G.ClearOverlay();
        }

        public void OnClickDistanceToZero()
        {
            m_EdePSVTG2G.DistanceToZero();
        }

        /// <summary>
        /// Resets the satellite distance on the device only; the view controls this action through
        /// SetSatDistanceControl, based on SatelliteAvail.
        /// </summary>
        public void OnClickLisyDistanceToZero()
        {
            m_EdePSVTG2G.SatDistanceToZero();
        }

        /// <summary>
        /// The low and high handlers map to false and true of the same device call; this state is
        /// not stored, so Initialize does not restore it.
        /// </summary>
        public void OnClickTTLLow()
        {
            m_EdePSVTG2G.SetRauschVM(false);
        }

        public void OnClickTTLHigh()
        {
            m_EdePSVTG2G.SetRauschVM(true);
        }

        /// <summary>
        /// Stores the flag even though the view disables this control when the device reports no
        /// special counter.
        /// </summary>
        public void OnClickEnableSpecialLC(bool isOn)
        {
            configManager.SetValue<bool>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GEnableSpecialLC, isOn);
            m_EdePSVTG2G.SwitchSpecialCounter(isOn);
        }

        public void OnClickEnableDelta(bool isOn)
        {
            configManager.SetValue<bool>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GEnableDeltaMode, isOn);
            m_EdePSVTG2G.EnableRauschDelta(isOn);
        }

        public void OnClickEnableBackgroundText(bool useBG)
        {
            configManager.SetValue<bool>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GEnableOverlayBackgroundText, useBG);
            m_EdePSVTG2G.EnableOverlayBackgroundText(useBG);
        }

        public void OnClickEnableBackgroundSystemdata(bool useBG)
        {
            configManager.SetValue<bool>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GEnableOverlayBackgroundSystemdata, useBG);
            m_EdePSVTG2G.EnableOverlayBackgroundSystemdata(useBG);
        }

        /// <summary>
        /// The enum is stored as its int value, which SetDefaultControlValues casts back to the
        /// colour type when the dialog is next filled.
        /// </summary>
        public void OnClickOverlayFontColor(EPSVTG2GColor color)
        {
            configManager.SetValue<int>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GOverlayFontColor, (int)color);
            m_EdePSVTG2G.SetOverlayFontColor(color);
        }

        public void OnClickOverlayBackgroundColorText(EPSVTG2GColor color)
        {
            configManager.SetValue<int>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GOverlayBackgroundColorText, (int)color);
            m_EdePSVTG2G.SetOverlayTextBackgroundColor(color);
        }

        public void OnClickOverlayBackgroundColorSystemdata(EPSVTG2GColor color)
        {
            configManager.SetValue<int>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GOverlayBackgroundColorSystemdata, (int)color);
            m_EdePSVTG2G.SetOverlaySystemdataBackgroundColor(color);
        }

        /// <summary>
        /// Follows the same store-then-apply order as the colour handlers, with the alpha enum
        /// saved as int.
        /// </summary>
        public void OnClickOverlayAlpha(EPSVTG2GAlpha alpha)
        {
            configManager.SetValue<int>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GOverlayAlpha, (int)alpha);
            m_EdePSVTG2G.SetOverlayAlpha(alpha);
        }

        /// <summary>
        /// Resets the view, the configuration and the device to the default appearance, in that
        /// order. The whole method is skipped when m_View is null, so without a matching view
        /// neither the configuration nor the device changes.
        /// </summary>
        public void OnClickTextAppearanceDefault()
        {
            if (m_View != null)
            {
                EPSVTG2GColor overlayFontColor = CPSVTG2GKiasConfig.DefaultOverlayFontColor;
                bool useBGTextControl = CPSVTG2GKiasConfig.DefaultOverlayBackgroundText;
                EPSVTG2GColor overlayBackColorText = CPSVTG2GKiasConfig.DefaultOverlayBackgroundColorText;
                bool useBGSystemdataControl = CPSVTG2GKiasConfig.DefaultOverlayBackgroundSystemdata;
                EPSVTG2GColor overlayBackColorSystemdata = CPSVTG2GKiasConfig.DefaultOverlayBackgroundColorSystemdata;
                EPSVTG2GAlpha overlayAlpha = CPSVTG2GKiasConfig.DefaultOverlayAlpha;

                // for GUI
                m_View.SetOverlayFontColorControl(overlayFontColor);
                // The font colour control above takes its default constant, but these five
                // controls are set from literal values rather than from the locals read above.
                m_View.SetOverlayBackgroundTextControl(true);
                m_View.SetOverlayBackgroundColorTextControl(EPSVTG2GColor.Grey);
                m_View.SetOverlayBackgroundSystemdataControl(true);
                m_View.SetOverlayBackgroundColorSystemdataControl(EPSVTG2GColor.Grey);
                m_View.SetOverlayAlphaControl(EPSVTG2GAlpha.Half);

                // save configuration
                configManager.SetValue<int>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GOverlayFontColor, (int)overlayFontColor);
                configManager.SetValue<bool>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GEnableOverlayBackgroundText, useBGTextControl);
                configManager.SetValue<int>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GOverlayBackgroundColorText, (int)overlayBackColorText);
                configManager.SetValue<bool>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GEnableOverlayBackgroundSystemdata, useBGSystemdataControl);
                configManager.SetValue<int>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GOverlayBackgroundColorSystemdata, (int)overlayBackColorSystemdata);
                configManager.SetValue<int>(CPSVTG2GKiasConfig.ConfigElementPSVTG2GOverlayAlpha, (int)overlayAlpha);

                // set overlay
                EdePSVTG2G.SetOverlayFontColor(overlayFontColor);
                EdePSVTG2G.EnableOverlayBackgroundText(useBGTextControl);
                EdePSVTG2G.SetOverlayTextBackgroundColor(overlayBackColorText);
                EdePSVTG2G.EnableOverlayBackgroundSystemdata(useBGSystemdataControl);
                EdePSVTG2G.SetOverlaySystemdataBackgroundColor(overlayBackColorSystemdata);
                EdePSVTG2G.SetOverlayAlpha(overlayAlpha); 
            }
        }

        public void OnClickConfigSystemData()
        {
            // Checking for subscribers avoids a NullReferenceException when no handler is
            // attached; the event is raised with this as sender and empty event args.
            if (CallConfigDetailDialog != null)
            {
                CallConfigDetailDialog(this, new EventArgs());
            }
        }

        /// <summary>
        /// Raised only by OnClickConfigSystemData, so whoever opens the detail dialog has to
        /// subscribe here.
        /// </summary>
        public event System.EventHandler CallConfigDetailDialog;

        #endregion
    }
}
