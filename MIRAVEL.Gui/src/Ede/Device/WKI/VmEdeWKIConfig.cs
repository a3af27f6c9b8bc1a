/*
 * View model for a one-time WKI settings dialog. It copies the device's date format and tilt and
 * temperature analog indices into a one-time-config view, and writes user changes back to the
 * device. EdeMachine supplies the device and View supplies the one-time view; both must be set
 * before Initialize has any effect. The change handlers do nothing when the device is not an
 * IEdeWKI.
 */
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Gui.Interface.Ede.Device.WKI;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede.Device.WKI;

namespace MIRAVEL.Gui.Ede.Device.WKI
{
    /// <summary>
    /// Model of connection configuration of WKI.
    /// </summary>
    public class VmEdeWKIConfig : IVmEdeDetailDialog, IVmEdeMIRAVEL79Config, IVmEdeWKIOneTimeConfig
    {

        #region Fields

        /// <summary>
        /// Connected WKI unit (Ede)
        /// </summary>
        private IEdeWKI m_EdeWKI;
        /// <summary>
        /// Connected WKI device (RS232)
        /// </summary>
        private IHardwareDeviceBase m_RS232;
        private IViEdeWKIConfig m_ViewWKI;

        #endregion



        #region IVmEdeMIRAVEL79Config-Member

        /// <summary>
        /// Ede-WKI-Device is the actual connected WKI device (RS232)
        /// </summary>
        public IHardwareDeviceBase EdeMachine
        {
            get
            {
                return this.m_RS232;
            }
            set
            {
                this.m_RS232 = value;
                // The same object is held twice: as the generic device returned by the getter, and
                // cast to IEdeWKI for WKI calls. A device that is not an IEdeWKI leaves m_EdeWKI
                // null, and the handlers then skip their writes.
                this.m_EdeWKI = value as IEdeWKI;
            }
        }

        #endregion

        #region IVmEdeDetailDialog-Member

        private IViEdeDetailDialog m_View;

        public IViEdeDetailDialog View
        {
            get
            {
                return m_View;
            }

            set
            {
                m_View = value;
                m_ViewWKI = value as IViEdeWKIConfig;
                // The one-time sub-view comes from the WKI view's ViewOneTime, so Initialize finds
                // it only after View has been set.
                ViewEdeWKIOneTimeConfig = m_ViewWKI.ViewOneTime;
            }
        }

        public void Initialize()
        {
            // Copying is skipped entirely when either the device or the one-time view is missing.
            if ((m_EdeWKI != null) && (ViewEdeWKIOneTimeConfig != null))
            {
                ViewEdeWKIOneTimeConfig.DateFormat = m_EdeWKI.DateFormat;
                ViewEdeWKIOneTimeConfig.TiltAnalogValueIndex = m_EdeWKI.TiltAnalogIdx;
                ViewEdeWKIOneTimeConfig.TemperatureAnalogValueIndex = m_EdeWKI.TemperatureAnalogIdx;
            }
        }

        public void UnsubscribeEvents()
        {
        }

        #endregion

        #region IVmEdeWKIOneTimeConfigNew

        public IViEdeWKIOneTimeConfig ViewEdeWKIOneTimeConfig
        {
            get;
            set;
        }

        public void OnDateFormatChanged(EEde79DateFormat aDateFormat)
        {
            if (m_EdeWKI != null)
            {
                // The hourglass cursor stays visible while the device property is written. The
                // arrow returns once the setter has returned.
                AppCursor.ShowHourglass();
                m_EdeWKI.DateFormat = aDateFormat;
                AppCursor.ShowArrow();
            }
        }

        #endregion



        public void OnTemperatureAnalogIndexChanged(int aIdx)
        {
            if (m_EdeWKI != null)
            {
                AppCursor.ShowHourglass();
                m_EdeWKI.TemperatureAnalogIdx = aIdx;
                AppCursor.ShowArrow();
            }
        }

        public void OnTiltAnalogIndexChanged(int aIdx)
        {
            if (m_EdeWKI != null)
            {
                AppCursor.ShowHourglass();
                m_EdeWKI.TiltAnalogIdx = aIdx;
                AppCursor.ShowArrow();
            }

        }

        public void OnReset()
        {
            m_EdeWKI.ResetWKI();
        }
    }
}
