/*
 * Configures the Vitec VM4C9 device on top of the shared Vitec base. Initialize first lets the
 * base show the device name. It then limits the input list to HD, S-Video and composite, hides the
 * norm selector and fills VM4C9-specific controls when the view supports them. Those controls
 * cover per-camera inputs, overlay source, analog audio and microphone gain. Each change handler
 * forwards one setting to the device through its setter method. The property page is guarded
 * against reentry, and the device configuration is saved after it closes.
 */
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Video;
using log4net;

namespace MIRAVEL.Gui.Video.Device.Vitec
{
    public class VmVideoVM4C9Config : VmVideoVitecConfigBase, IVmVideoVM4C9Config
    {
        private IVitecVM4C9 m_VitecDevice;
        /// <summary>
        /// Is true while the property page call is running, so a second click during that time
        /// returns at once.
        /// </summary>
        private bool m_PropertyDialogIsShown;
        #region ==== IVmVideoDetailDialog ====
        public override void Initialize()
        {
            // Runs first, so the device name is set before the input and norm controls are filled.
            base.Initialize();
            if ((this.ViewVideoInputNormConfig != null) && (this.m_VitecDevice != null))
            {
                // Einschränkung auf einige Input für diese Geräte
                this.ViewVideoInputNormConfig.ClearVideoInputs();
                this.ViewVideoInputNormConfig.EnableVideoInput(EVideoInput.videoInputHD);
                this.ViewVideoInputNormConfig.EnableVideoInput(EVideoInput.videoInputSVideo);
                this.ViewVideoInputNormConfig.EnableVideoInput(EVideoInput.videoInputCVideo);

                this.ViewVideoInputNormConfig.VideoInput = this.m_VitecDevice.VideoInput;
                this.ViewVideoInputNormConfig.VideoNorm = this.m_VitecDevice.VideoNorm;
                // The norm selector is hidden for this device.
                this.ViewVideoInputNormConfig.VideoNormVisible = false;

                IViVideoVM4C9Config viewVM4C9 = this.View as IViVideoVM4C9Config;
                if (viewVM4C9 != null)
                {
                    // The per-camera input controls are visible only when the device reports
                    // S-Video as available.
                    viewVM4C9.InputsForCameraChangedVisible = this.m_VitecDevice.IsSVideoAvailable;
                    viewVM4C9.InputForHdVideo = this.m_VitecDevice.InputForHdVideo;
                    viewVM4C9.InputForAnalogSourceVideo = this.m_VitecDevice.InputForAnalogSourceVideo;
                    // The view flag and the device flag are opposites: true in the view means the
                    // device does not take over the analog overlay.
                    viewVM4C9.UseEde79ForAnalogCameras = !this.m_VitecDevice.UseThisDeviceInsteadOfEde79ForAnalogOverlay;
                    viewVM4C9.UseAnalogAudioInput = this.m_VitecDevice.UseAnalogAudioInput;
                    viewVM4C9.MicGainLevel = this.m_VitecDevice.MicGainLevel;
                }

            }
        }
        #endregion

        #region ==== IVmVideoVitecConfig ====
        public override IVideoDeviceBase VideoDevice
        {
            get
            {
                return this.m_VitecDevice;
            }

            set
            {
                this.m_VitecDevice = value as IVitecVM4C9;
            }
        }
        /// <summary>
        /// Does nothing for this device.
        /// </summary>
        public override void OnVideoNormHDSDIChanged(EVideoNorm_HDSDI aVideoNorm_HDSDI)
        {
        }

        public override bool OnAutoConfig()
        {
            return false;
        }

        /// <summary>
        /// Opens the property page at most once at a time and then calls SaveXmlConfig on the
        /// device.
        /// </summary>
        public override void OnClickCallPropertyDialog()
        {
            if (this.m_PropertyDialogIsShown)
                return;

            this.m_PropertyDialogIsShown = true;
            base.OnClickCallPropertyDialog();
            this.m_PropertyDialogIsShown = false;
            this.m_VitecDevice.SaveXmlConfig();
        }

        #endregion

        #region ==== IVmVideoVM4C9Config ====
        public void OnChangedInputForHdVideo(EVideoInput aVideoInput)
        {
            if (this.m_VitecDevice != null)
                this.m_VitecDevice.SetInputForHdVideo(aVideoInput);
        }

        public void OnChangedInputForAnalogSourceVideo(EVideoInput aVideoInput)
        {
            if (this.m_VitecDevice != null)
                this.m_VitecDevice.SetInputForAnalogSourceVideo(aVideoInput);
        }

        /// <summary>
        /// Inverts the view's flag before passing it to the device, matching the inversion in
        /// Initialize.
        /// </summary>
        public void OnChangedDataOverlaySettings(bool aUseEDE79ForAnalogCameras)
        {
            if (this.m_VitecDevice != null)
                this.m_VitecDevice.SetUseThisDeviceInsteadOfEde79ForAnalogOverlay(!aUseEDE79ForAnalogCameras);
        }

        public void OnAnalogAudioInputChanged(bool aUseAnalogAudioInput)
        {
            if (this.m_VitecDevice != null)
                this.m_VitecDevice.SetUseAnalogAudioInput(aUseAnalogAudioInput);
        }

        public void OnMicGainChanged(EMicGainLevel aMicGainLEvel)
        {
            if (this.m_VitecDevice != null)
                this.m_VitecDevice.SetMicGain(aMicGainLEvel);
        }
        #endregion
    }
}
