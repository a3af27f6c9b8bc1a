/*
 * Links a zennoNex iPEK device to its config dialog and that dialog's one-time settings view.
 * Setting EdeMachine keeps the device and, if it is an IEdeiPEK, a typed reference to it. Setting
 * View takes the one-time sub-view from the iPEK view. Initialize copies the device's system
 * choice, its temperature setting and a type flag derived from its name into the one-time view,
 * and the change handlers write the user's choices back to the device, so both setters must run
 * before Initialize.
 */
using System;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.zennoNex;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.zennoNex;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Ede.Device.zennoNex
{
    public class VmEdeiPEKConfig : IVmEdeDetailDialog, IVmEdeiPEKOneTimeConfig
    {
        #region Construction

        private IEdeiPEK m_EdeiPEK;
        private IHardwareDeviceBase m_RS232;
        private IViEdeiPEKConfig m_ViewiPEK;
        private IViEdeDetailDialog m_View;

        #endregion


        #region IVmEdeDetailDialog Members

        public IHardwareDeviceBase EdeMachine
        {
            get
            {
                return m_RS232;
            }
            set
            {
                m_RS232 = value;
                // m_EdeiPEK is null when the device is not an IEdeiPEK, and then Initialize and
                // the change handlers do nothing.
                m_EdeiPEK = value as IEdeiPEK;
            }
        }

        public IViEdeDetailDialog View
        {
            get
            {
                return m_View;
            }
            set
            {
                m_View = value;
                m_ViewiPEK = value as IViEdeiPEKConfig;
                // The assigned view must implement IViEdeiPEKConfig, since its ViewOneTime is read
                // at once.
                ViewEdeiPEKOneTimeConfig = m_ViewiPEK.ViewOneTime;
            }
        }

        #endregion

        #region IVmEdeiPEKOneTimeConfig member

        public void Initialize()
        {
            if (m_EdeiPEK != null && ViewEdeiPEKOneTimeConfig != null)
            {
                ViewEdeiPEKOneTimeConfig.ZENNONEXSystem = m_EdeiPEK.ZENNONEXSystem;
                ViewEdeiPEKOneTimeConfig.EnableTemperatureMeasurement = m_EdeiPEK.EnableReadExternalTemperature;
                // InitDeType gets true only for an exact, case-sensitive match of the device name
                // with this string, and false for any other name.
                ViewEdeiPEKOneTimeConfig.InitDeType(m_EdeiPEK.DeviceName.Equals("zennoNex-DE03 SW"));



            }
        }

        public void UnsubscribeEvents()
        {
        }

        public IViEdeiPEKOneTimeConfig ViewEdeiPEKOneTimeConfig { get; set; }

        public void OnDateFormatChanged(EEde79DateFormat aDateFormat)
        {
            if (m_EdeiPEK != null)
            {
                AppCursor.ShowHourglass();
                AppCursor.ShowArrow();
            }
        }

        /// <summary>
        /// Writes the chosen system straight to the device. The call is ignored when no iPEK device
        /// is set.
        /// </summary>
        public void OniPEKSystemChanged(EiPEKSystem aZENNONEXSystem)
        {
            if (m_EdeiPEK != null)
            {
                m_EdeiPEK.ZENNONEXSystem = aZENNONEXSystem;
            }
        }

        /// <summary>
        /// Writes the temperature setting straight to the device. The call is ignored when no iPEK
        /// device is set.
        /// </summary>
        public void OnEnableTemperatureMeasurementChanged(bool aEnableTemperature)
        {
            if (m_EdeiPEK != null)
            {
                m_EdeiPEK.EnableReadExternalTemperature = aEnableTemperature;
            }
        }

        #endregion
     }
}
