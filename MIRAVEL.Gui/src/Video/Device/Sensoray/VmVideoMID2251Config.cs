/*
 * Connects a Sensoray capture device to its configuration dialog. Once VideoDevice and the views
 * are assigned, Initialize copies the device's input, norm, name and optional settings into the
 * views. The dialog's event handlers then write each user change back to the device. All device
 * access goes through the IVideoParameter field that the VideoDevice setter fills. Only devices
 * whose name contains "2253" get the gain, brightness, audio and DirectShow dialog controls. Those
 * devices are also cast to ISensorayMID2253 and IVideoDialogs.
 */
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Common.Interface.Video;
using NAudio.CoreAudioApi;
using System;
using System.Windows;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Video.Device.Sensoray
{
    /// <summary>
    /// 'View-Model' für Diialog 'IVideoViewMID2251Config'.
    /// ViewModel zur Konfiguration des 'IVideoDeviceSensorayMID2251'.
    /// </summary>
    public class VmVideoMID2251Config : IVmVideoDetailDialog, IVmVideoMID2251Config, IVmVideoInputNormConfig
    {
        /// <summary>
        /// Holds the same object as m_VideoDevice, seen through IVideoParameter. It is null when
        /// the assigned device does not implement that interface, and then Initialize and the norm
        /// and input handlers do nothing.
        /// </summary>
        IVideoParameter m_VideoDeviceSensorayMID2251;
        IVideoDeviceBase m_VideoDevice;
        #region ==== IVmVideoMID2251Config ====
            /// <summary>
            /// The setter fills both fields at once, so the two always refer to the same device or
            /// the second one is null.
            /// </summary>
            public IVideoDeviceBase VideoDevice 
            {
                get
                {
                    return this.m_VideoDevice; 
                }

                set
                {
                    this.m_VideoDevice = value;
                    this.m_VideoDeviceSensorayMID2251 = value as IVideoParameter;
                }
            }

            public IViVideoDetailDialog View { get; set; }
        #endregion

        #region ==== IVmVideoDetailDialog ====
            public void Initialize()
            {
                // Both the parameter view of the device and the input/norm view must be set;
                // otherwise the whole view stays untouched.
                if ((this.m_VideoDeviceSensorayMID2251 != null) && (this.ViewVideoInputNormConfig != null))
                {
                    this.ViewVideoInputNormConfig.VideoInput = this.m_VideoDeviceSensorayMID2251.VideoInput;
                    this.ViewVideoInputNormConfig.VideoNorm = this.m_VideoDeviceSensorayMID2251.VideoNorm;

                    ((IViVideoMID2251Config)this.View).DeviceName = this.m_VideoDeviceSensorayMID2251.DeviceName;

                    // The device name decides which set of controls is shown. A name such as
                    // "Sensoray 2253" takes the full branch; a null, empty or other name takes the
                    // reduced branch.
                    if (!String.IsNullOrEmpty(this.m_VideoDeviceSensorayMID2251.DeviceName) && 
                         (this.m_VideoDeviceSensorayMID2251.DeviceName.Contains("2253")))
                    { 
                        this.ViewVideoInputNormConfig.EnableVideoInput(EVideoInput.videoInputVita); // Immer,dieser ist Default

                        ((IViVideoMID2251Config)this.View).ShowVideoNormAndInputControls = true;
                        ((IViVideoMID2251Config)this.View).ShowGainAndBrightnessControls = true;
                        ((IViVideoMID2251Config)this.View).AGCOn = ((ISensorayMID2253)this.m_VideoDeviceSensorayMID2251).AGCOn;
                        ((IViVideoMID2251Config)this.View).ShowAudioRecordControls = true;
                        ((IViVideoMID2251Config)this.View).RecordAudio = ((ISensorayMID2253)this.m_VideoDeviceSensorayMID2251).RecordAudio;
                        ((IViVideoMID2251Config)this.View).AudioSource = ((ISensorayMID2253)this.m_VideoDeviceSensorayMID2251).AudioSource;

                        // The WDM capture-dialog fields are only filled when the same view object
                        // also implements IViVideoWDMConfig. The resolution is shown as width and
                        // height joined by "x" with no spaces, e.g. 720 and 576 give "720x576".
                        if (this.View is IViVideoWDMConfig)
                        {
                            ((IViVideoWDMConfig)this.View).EnabledCaptureDeviceResolutionDialog = ((IVideoDialogs)this.m_VideoDeviceSensorayMID2251).CanShowResolutionDialog;
                            ((IViVideoWDMConfig)this.View).EnabledCaptureDevicePropertyDialog = ((IVideoDialogs)this.m_VideoDeviceSensorayMID2251).CanShowPropertyDialog;
                            ((IViVideoWDMConfig)this.View).EnabledCaptureDeviceVideoInputDialog = ((IVideoDialogs)this.m_VideoDeviceSensorayMID2251).CanShowVideoInputDialog;
                            
                            ((IViVideoWDMConfig)this.View).VideoInfoResolution = ((IVideoDialogs)this.m_VideoDeviceSensorayMID2251).VideoWidth.ToString() + "x" + ((IVideoDialogs)this.m_VideoDeviceSensorayMID2251).VideoHeight.ToString();
                            ((IViVideoWDMConfig)this.View).VideoInfoBitCount = ((IVideoDialogs)this.m_VideoDeviceSensorayMID2251).VideoBitCount.ToString();
                        }
                    }
                    else
                    { 
                        ((IViVideoMID2251Config)this.View).ShowVideoNormAndInputControls = true;
                        ((IViVideoMID2251Config)this.View).ShowGainAndBrightnessControls = false;
                        ((IViVideoMID2251Config)this.View).ShowAudioRecordControls = false;

                        // For devices other than the 2253, the capture dialogs are disabled and
                        // the resolution and bit count show "0".
                        if (this.View is IViVideoWDMConfig)
                        {
                            ((IViVideoWDMConfig)this.View).EnabledCaptureDeviceResolutionDialog = false;
                            ((IViVideoWDMConfig)this.View).EnabledCaptureDevicePropertyDialog = false;
                            ((IViVideoWDMConfig)this.View).EnabledCaptureDeviceVideoInputDialog = false;

                            ((IViVideoWDMConfig)this.View).VideoInfoResolution = "0";
                            ((IViVideoWDMConfig)this.View).VideoInfoBitCount = "0";
                        }
                    }
            }
        }
        #endregion

        #region ==== IVmVideoInputNormConfig ====
            public IViVideoInputNormConfig ViewVideoInputNormConfig { get; set; }

            /// <summary>
            /// Shows the hourglass cursor while the device switches norm. On a 2253 it then reads
            /// width, height and bit count back into the view.
            /// </summary>
            public void OnVideoNormChanged(EVideoNorm aVideoNorm)
            {
                if (this.m_VideoDeviceSensorayMID2251 != null)
                {
                    AppCursor.ShowHourglass();
                    this.m_VideoDeviceSensorayMID2251.VideoNorm = aVideoNorm;
                    // The resolution is read back only when the device is an ISensorayMID2253 and
                    // the view accepts WDM information.
                    if ((this.m_VideoDeviceSensorayMID2251 is ISensorayMID2253) && (this.View is IViVideoWDMConfig))
                    {
                        ((IViVideoWDMConfig)this.View).VideoInfoResolution = ((IVideoDialogs)this.m_VideoDeviceSensorayMID2251).VideoWidth.ToString() + "x" + ((IVideoDialogs)this.m_VideoDeviceSensorayMID2251).VideoHeight.ToString();
                        ((IViVideoWDMConfig)this.View).VideoInfoBitCount = ((IVideoDialogs)this.m_VideoDeviceSensorayMID2251).VideoBitCount.ToString();
                    }
                    AppCursor.ShowArrow();
                }
            }

            /// <summary>
            /// Writes the chosen input to the device, with the hourglass cursor shown during the
            /// call.
            /// </summary>
            public void OnVideoInputChanged(EVideoInput aVideoInput)
            {
                if (this.m_VideoDeviceSensorayMID2251 != null)
                {
                    AppCursor.ShowHourglass();
                    this.m_VideoDeviceSensorayMID2251.VideoInput = aVideoInput;
                    AppCursor.ShowArrow();
                }
            }

            public void OnVideoNormHDSDIChanged(EVideoNorm_HDSDI aVideoNorm_HDSDI)
            {
                // Always throws InvalidOperationException, because this dialog offers no HD-SDI
                // norm selection.
                throw new InvalidOperationException();
            }
        #endregion

        #region ==== IVmVideoMID2251Config ====
            public void OnCallVideoResolutionDialogDS()
            {
                // Each DirectShow dialog call below runs only for 2253 devices; for other devices
                // it is a no-op.
                if (this.m_VideoDeviceSensorayMID2251 is ISensorayMID2253)
                {
                    ((IVideoDialogs)this.m_VideoDeviceSensorayMID2251).ShowResolutionDialog();
                    ((IViVideoWDMConfig)this.View).VideoInfoResolution = ((IVideoDialogs)this.m_VideoDeviceSensorayMID2251).VideoWidth.ToString() + "x" + ((IVideoDialogs)this.m_VideoDeviceSensorayMID2251).VideoHeight.ToString();
                    ((IViVideoWDMConfig)this.View).VideoInfoBitCount = ((IVideoDialogs)this.m_VideoDeviceSensorayMID2251).VideoBitCount.ToString();
                }
            }

            public void OnCallVideoInputDialogDS()
            {
                if (this.m_VideoDeviceSensorayMID2251 is ISensorayMID2253)
                    ((IVideoDialogs)this.m_VideoDeviceSensorayMID2251).ShowVideoInputDialog();
            }

            public void OnCallVideoNormDialogDS()
            {
                if (this.m_VideoDeviceSensorayMID2251 is ISensorayMID2253)
                {
                    ((IVideoDialogs)this.m_VideoDeviceSensorayMID2251).ShowPropertyDialog();
                    // After the property dialog closes, the norm the device now reports is pushed
                    // to the norm control, since it may have been changed in the dialog.
                    this.ViewVideoInputNormConfig.VideoNorm = ((IVideoDialogs)this.m_VideoDeviceSensorayMID2251).VideoNorm;
                }
            }

            public void OnAGCChanged(bool aAGCOn)
            {
                if (this.m_VideoDeviceSensorayMID2251 is ISensorayMID2253)
                    ((ISensorayMID2253)this.m_VideoDeviceSensorayMID2251).AGCOn = aAGCOn;
            }

            public void OnAudioSettingChanged()
            {
                // Writes the view's record flag to the device and then reads it back into the
                // view, so the view shows the value the device kept. The audio source is written
                // afterwards.
                if (this.m_VideoDeviceSensorayMID2251 is IRecordAudio)
                {
                    ((IRecordAudio)this.m_VideoDeviceSensorayMID2251).RecordAudio = ((IViVideoMID2251Config)this.View).RecordAudio;
                    ((IViVideoMID2251Config)this.View).RecordAudio = ((IRecordAudio)this.m_VideoDeviceSensorayMID2251).RecordAudio;
                    ((IRecordAudio)this.m_VideoDeviceSensorayMID2251).AudioSource = ((IViVideoMID2251Config)this.View).AudioSource;
                }
            }

            /// <summary>
            /// The three brightness commands are passed to the 2253 device and ignored for any
            /// other device.
            /// </summary>
            public void OnIncreaseBrightness()
            {
                if (this.m_VideoDeviceSensorayMID2251 is ISensorayMID2253)
                    ((ISensorayMID2253)this.m_VideoDeviceSensorayMID2251).IncreaseBrightness();
            }

            public void OnDecreaseBrightness()
            {
                if (this.m_VideoDeviceSensorayMID2251 is ISensorayMID2253)
                    ((ISensorayMID2253)this.m_VideoDeviceSensorayMID2251).DecreaseBrightness();
            }

            public void OnResetBrightness()
            {
                if (this.m_VideoDeviceSensorayMID2251 is ISensorayMID2253)
                    ((ISensorayMID2253)this.m_VideoDeviceSensorayMID2251).ResetBrightness();
            }
        #endregion
    }
}
