/*
 * EdeMachine and View each keep the object they are given plus a typed alias, and every method
 * works through the aliases. Initialize copies overlay mode, the external temperature setting and
 * the camera model from the device into the view, and the change handlers write the user's choices
 * back to the device. A device or view of another type leaves its alias null, which disables the
 * parts that need it. Setting View also replaces the one-time config view.
 */
namespace MIRAVEL.Gui.Ede.Device.zennoNex
{
    using MIRAVEL.Common;
    using MIRAVEL.Common.Interface;
    using MIRAVEL.Gui.Interface.Ede;
    using MIRAVEL.Gui.Interface.Ede.Device.zennoNex;
    using MIRAVEL.Hardware.Interface.Common;
    using MIRAVEL.Hardware.Interface.Ede.Device.zennoNex;
    using log4net;
    using System.Windows;

    /// <summary>
    /// Detail dialog for the zennoNex VCDCX controller: overlay mode, external temperature reading and
    /// camera model. Every handler does nothing while no matching device is set.
    /// </summary>
    public class VmEdeiPEKVCDCXConfig : IVmEdeDetailDialog, IVmEdeiPEKVCDCXOneTimeConfig
    {
        private IEdeiPEKVCDCX m_EdeiPEK;
        private IHardwareDeviceBase m_RS232;
        private IViEdeiPEKVCDCXConfig m_ViewiPEK;
        private IViEdeDetailDialog m_View;

        public IHardwareDeviceBase EdeMachine
        {
            get
            {
                return this.m_RS232;
            }
            set
            {
                // The device is kept for the getter even when it is not a VCDCX controller; only
                // the alias is null then.
                this.m_RS232 = value;
                this.m_EdeiPEK = value as IEdeiPEKVCDCX;
            }
        }

        public IViEdeDetailDialog View
        {
            get
            {
                return this.m_View;
            }
            // The one-time config view is taken from the zennoNex view and becomes null if the view is
            // of another type.
            set
            {
                this.m_View = value;
                this.m_ViewiPEK = value as IViEdeiPEKVCDCXConfig;
                this.ViewEdeiPEKVCDCXOneTimeConfig = this.m_ViewiPEK?.ViewOneTime;
            }
        }

        public void Initialize()
        {
            if (this.m_EdeiPEK != null)
            {
                // The one-time part and the camera part are filled independently, so either view
                // can be missing without affecting the other.
                if (this.ViewEdeiPEKVCDCXOneTimeConfig != null)
                {
                    this.ViewEdeiPEKVCDCXOneTimeConfig.OverlayControl = this.m_EdeiPEK.OverlayControl;
                    this.ViewEdeiPEKVCDCXOneTimeConfig.EnableTemperatureMeasurement = this.m_EdeiPEK.EnableReadExternalTemperature;
                }

                if (this.m_EdeiPEK is ICameraDevice && this.m_ViewiPEK != null)
                {
                    this.m_ViewiPEK.CameraDevice = ((ICameraDevice)this.m_EdeiPEK).CameraDevice;
                    // The camera combo box is enabled only when the device cannot read the camera
                    // ID itself; for example, CanReadCameraDeviceId true disables it.
                    this.m_ViewiPEK.EnableCameraDeviceComboBox = !this.m_EdeiPEK.CanReadCameraDeviceId;
                }
            }
        }

        public void UnsubscribeEvents()
        {
        }

        /// <summary>
        /// The View setter also assigns this, replacing any value set here directly.
        /// </summary>
        public IViEdeiPEKVCDCXOneTimeConfig ViewEdeiPEKVCDCXOneTimeConfig { get; set; }

        public void OnOverlayControlChanged(MIRAVEL.Hardware.Interface.Ede.Device.zennoNex.EiPEKVCDCXOverlayControl aOverlayControl)
        {
            if (this.m_EdeiPEK != null)
            {
                this.m_EdeiPEK.OverlayControl = aOverlayControl;
            }
        }

        public void OnEnableTemperatureMeasurementChanged(bool aEnableTemperature)
        {
            if (this.m_EdeiPEK != null)
            {
                this.m_EdeiPEK.EnableReadExternalTemperature = aEnableTemperature;
            }
        }


        public void OnSelectedCameraDeviceChanged(ECameraDevices aCameraDevice)
        {
            // With no VCDCX device, the call is skipped.
            this.m_EdeiPEK?.SetCameraDevice(aCameraDevice);
        }
    }
}
