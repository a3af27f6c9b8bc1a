/*
 * Backs the configuration dialog of an IEde79 device: video input and norm, on-screen language,
 * date format, temperature unit and resets. Callers set EdeMachine and View first, because the
 * View setter takes the two sub-views from it. Initialize then fills the sub-views from the device
 * and attaches to three device events, and UnsubscribeEvents detaches them again. User changes are
 * written to the device while an hourglass cursor shows; language, date format and temperature
 * unit also go to the OSD service. Device events push the hardware's values back into the
 * sub-views.
 */
using System;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Video;

namespace MIRAVEL.Gui.Ede.Device.MIRAVEL79
{
    /// <summary>
    /// Viewmodel für die EdeMIRAVEL7Config.
    /// </summary>
    public class VmEdeMIRAVEL7Config : IVmEdeDetailDialog, IVmEdeMIRAVEL79Config
    {
        #region Member

        /// <summary>
        /// Referenz für das IEde79-Device
        /// </summary>
        private IEde79 m_Ede79;

        /// <summary>
        /// Filled on first use by the ServiceOSD property; do not read this field directly.
        /// </summary>
        private IServiceOSD m_ServiceOSD;

        /// <summary>
        /// Referenz für die MIRAVEL79 als IHardwareDeviceBase.
        /// </summary>
        private IHardwareDeviceBase m_RS232;

        /// <summary>
        /// MVVM-View, die dieses ViewModel benutzt
        /// </summary>
        private IViEdeMIRAVEL79Config m_ViewMIRAVEL79;

        /// <summary>
        /// The dialog view as assigned; m_ViewMIRAVEL79 holds the same object cast to the
        /// device-specific interface.
        /// </summary>
        private IViEdeDetailDialog m_View;

        #endregion

        /// <summary>
        /// Referenz auf den Service
        /// </summary>
        private IServiceOSD ServiceOSD
        {
            get
            {
                // Resolves the service by the name "ServiceOSD" from the container on first access
                // and keeps it for later calls.
                if (m_ServiceOSD == null)
                    m_ServiceOSD = ContainerProvider.GetInstance<IServiceOSD>("ServiceOSD");
                return m_ServiceOSD;
            }
        }

        #region IVmEdeMIRAVEL7Config Members

        public IHardwareDeviceBase EdeMachine
        {
            get
            {
                return m_RS232;
            }
            set
            {
                m_RS232 = value;
                // Null when the device is not an IEde79; most handlers then return without doing
                // anything.
                m_Ede79 = value as IEde79;
            }
        }

        /// <summary>
        /// The view must implement IViEdeMIRAVEL79Config. Otherwise the cast gives null and reading
        /// the sub-views throws.
        /// </summary>
        public IViEdeDetailDialog View
        {
            get
            {
                return m_View;
            }
            set
            {
                m_View = value;
                m_ViewMIRAVEL79 = value as IViEdeMIRAVEL79Config;

                // The sub-views are read once when the view is assigned, so replacing the view
                // reads them again.
                ViewVideoInputNormConfig = m_ViewMIRAVEL79.ViewVideoInputNorm;
                ViewEde79OneTimeConfig = m_ViewMIRAVEL79.ViewOneTime;
            }
        }

        #endregion

        public void Initialize()
        {
            // Each sub-view is filled only when both it and the device exist; a missing sub-view
            // is skipped without an error.
            if (m_Ede79 != null && ViewVideoInputNormConfig != null)
            {
                this.ViewVideoInputNormConfig.VideoInput =
                    m_Ede79.VideoInput;

                this.ViewVideoInputNormConfig.VideoNorm =
                    m_Ede79.VideoNorm;
            }

            if (m_Ede79 != null && ViewEde79OneTimeConfig != null)
            {
                this.ViewEde79OneTimeConfig.Language = m_Ede79.Language;
                this.ViewEde79OneTimeConfig.DateFormat = m_Ede79.DateFormat;
                this.ViewEde79OneTimeConfig.TempUnit = m_Ede79.TempUnit;
            }

            // Subscribing happens here, so events arrive only after Initialize has been called.
            SubscribeEvents();
        }

        private void SubscribeEvents()
        {
            if (m_Ede79 != null)
            {
                // Removing each handler before adding it means that calling Initialize twice still
                // leaves each handler attached once.
                m_Ede79.OnEde79LanguagFromHardwareReceived -= OnReceivedLanguageFromHardware;
                m_Ede79.OnEde79LanguagFromHardwareReceived += OnReceivedLanguageFromHardware;

                m_Ede79.OnEde79VideoNormFromHardwareReceived -= OnVideoNormFromHardware;
                m_Ede79.OnEde79VideoNormFromHardwareReceived += OnVideoNormFromHardware;

                m_Ede79.OnEde79DefaultSettingsRestored -= OnEde79DefaultSettingsRestored;
                m_Ede79.OnEde79DefaultSettingsRestored += OnEde79DefaultSettingsRestored;
            }
        }

        /// <summary>
        /// Call this when the dialog closes so the device no longer calls back into this view
        /// model.
        /// </summary>
        public void UnsubscribeEvents()
        {
            if (m_Ede79 != null)
            {
                m_Ede79.OnEde79LanguagFromHardwareReceived -= OnReceivedLanguageFromHardware;
                m_Ede79.OnEde79VideoNormFromHardwareReceived -= OnVideoNormFromHardware;
                m_Ede79.OnEde79DefaultSettingsRestored -= OnEde79DefaultSettingsRestored;
            }
        }

        #region event handlers

        /// <summary>
        /// Refreshes only the language field with the value the device now reports.
        /// </summary>
        public virtual void OnReceivedLanguageFromHardware(object aSender, EventArgs aE)
        {
            if (ViewEde79OneTimeConfig != null)
            {
                ViewEde79OneTimeConfig.Language = m_Ede79.Language;
            }
        }

        public virtual void OnVideoNormFromHardware(object sender, EventArgs aE)
        {
            if (ViewVideoInputNormConfig != null)
            {
                ViewVideoInputNormConfig.VideoNorm = m_Ede79.VideoNorm;
            }
        }

        /// <summary>
        /// After a restore to defaults, refreshes video input, date format and temperature unit
        /// from the device; video norm and language are not refreshed here.
        /// </summary>
        public virtual void OnEde79DefaultSettingsRestored(object aSender, EventArgs aEventArgs)
        {
            if (ViewVideoInputNormConfig != null)
            {
                ViewVideoInputNormConfig.VideoInput = m_Ede79.VideoInput;
            }

            if (ViewEde79OneTimeConfig != null)
            {
                ViewEde79OneTimeConfig.DateFormat = m_Ede79.DateFormat;
                ViewEde79OneTimeConfig.TempUnit = m_Ede79.TempUnit;
            }
        }

        #endregion

        #region IVmVideoInputNormConfig Members

        public IViVideoInputNormConfig ViewVideoInputNormConfig { set; get; }
        
        /// <summary>
        /// The hourglass stays up while the norm is written to the device; with no device, neither
        /// the cursor nor the device changes.
        /// </summary>
        public void OnVideoNormChanged(EVideoNorm aVideoNorm)
        {
            if (m_Ede79 != null)
            {
                AppCursor.ShowHourglass();

                m_Ede79.VideoNorm = aVideoNorm;

                AppCursor.ShowArrow();
            }
        }

        public void OnVideoInputChanged(EVideoInput aVideoInput)
        {
            if (m_Ede79 != null)
            {
                AppCursor.ShowHourglass();

                m_Ede79.VideoInput = aVideoInput;

                AppCursor.ShowArrow();
            }
        }

        #endregion

        #region IVmMIRAVEL7VideoNormHDSDIConfig Members

        public void OnVideoNormHDSDIChanged(EVideoNorm_HDSDI aVideoNorm_HDSDI)
        {
            throw new InvalidOperationException();
        }

        #endregion

        #region IVmEde79OneTimeConfig Members

        public IViEde79OneTimeConfig ViewEde79OneTimeConfig { set; get; }

        public void OnLanguageChanged(EEde79Language aLanguage)
        {
            if (m_Ede79 != null)
            {
                AppCursor.ShowHourglass();

                // The OSD service is updated before the device, and only when a device exists.
                ServiceOSD.Language = aLanguage;
                m_Ede79.Language = aLanguage;

                AppCursor.ShowArrow();
            }
        }

        public void OnDateFormatChanged(EEde79DateFormat aDateFormat)
        {
            if (m_Ede79 != null)
            {
                AppCursor.ShowHourglass();

                ServiceOSD.DateFormat = aDateFormat;
                m_Ede79.DateFormat = aDateFormat;

                AppCursor.ShowArrow();
            }
        }

        public void OnTempUnitChanged(EEde79TempUnit aTempUnit)
        {
            if (m_Ede79 != null)
            {
                AppCursor.ShowHourglass();

                ServiceOSD.TempUnit = aTempUnit;
                m_Ede79.TempUnit = aTempUnit;

                AppCursor.ShowArrow();
            }
        }

        public void OnReset()
        {
            m_Ede79.ResetEDE79();
        }

        public void OnResetFactorySettings()
        {
            // Asks for confirmation, naming the device in the message, and resets to factory
            // settings only when the dialog returns OK.
            if (ContainerProvider.Container.GetInstance<IMessageDialog>("MessageDialog")
                .ShowMessageBox(
                    EDlgIcons.Question,
                    String.Format(resMessageText.EDE_FactoryResetConfirmDialogMessage, ((IHardwareDeviceBase)m_Ede79).DeviceName),
                    resMessageText.EDE_FactoryResetConfirmDialogCaption,
                    EMessageDialogButtons.YesNo) == EDialogResult.OK)
            {
                m_Ede79.ResetEde79FactorySettings();
            }
        }

        #endregion
    }
}
