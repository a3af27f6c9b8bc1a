/*
 * Fills the WDM capture-device dialog from a device and passes the dialog's requests back to it.
 * The View setter also keeps the view cast to IViVideoWDMConfig, and Initialize and the dialog
 * methods write through that copy. Device abilities come from the optional IVideoDialogs and
 * IDeinterlace interfaces. A device without them leaves the related controls at their fallback
 * values. Initialize shows "?" placeholders when no device is assigned.
 */
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Common.Interface.Video;

namespace MIRAVEL.Gui.Video
{
    public class VmVideoWDMConfig : IVmVideoDetailDialog, IVmVideoWDMConfig
    {
        /// <summary>
        /// Same object as m_View when that view implements IViVideoWDMConfig, otherwise null. It is
        /// kept in step by the View setter.
        /// </summary>
        IViVideoWDMConfig m_ViewWDM;
        IViVideoDetailDialog m_View;

        #region ==== IVmVideoWDMConfig ====
            public IVideoDeviceBase VideoDevice { get; set; }
            public IViVideoDetailDialog View 
            {
                get
                {
                    return this.m_View; 
                }

                set
                {
                    this.m_View = value;
                    this.m_ViewWDM = value as IViVideoWDMConfig;
                }
            }

            /// <summary>
            /// Sets the norm only on devices that implement IVideoDialogs; for other devices it
            /// does nothing.
            /// </summary>
            public void OnVideoNormChanged(EVideoNorm aVideoNorm)
            {
                if (this.VideoDevice != null)
                {
                    IVideoDialogs videoDevice = this.VideoDevice as IVideoDialogs;
                    if (videoDevice != null)
                        videoDevice.VideoNorm = aVideoNorm;
                }
            }
        #endregion

        #region ==== IVmVideoDetailDialog ====
                public void Initialize()
                {
                    // Without a WDM view nothing is filled, not even the placeholders.
                    if (this.m_ViewWDM != null)
                    {
                        if (this.VideoDevice != null)
                        {
                            this.m_ViewWDM.WDMDeviceName = this.VideoDevice.DeviceName;

                            IVideoDialogs videoDialog = (this.VideoDevice as IVideoDialogs);
                            if (videoDialog != null)
                            {
                                this.m_ViewWDM.EnabledCaptureDevicePropertyDialog = videoDialog.CanShowPropertyDialog;
                                this.m_ViewWDM.EnabledCaptureDeviceResolutionDialog = videoDialog.CanShowResolutionDialog;
                                this.m_ViewWDM.EnabledCaptureDeviceVideoInputDialog = videoDialog.CanShowVideoInputDialog;

                                // The resolution is shown with spaces around the "x", e.g. 1920
                                // and 1080 give "1920 x 1080".
                                this.m_ViewWDM.VideoInfoResolution = videoDialog.VideoWidth.ToString() + " x " + videoDialog.VideoHeight.ToString();
                                this.m_ViewWDM.VideoInfoBitCount = videoDialog.VideoBitCount.ToString();

                                this.m_ViewWDM.VideoNorm = videoDialog.VideoNorm;
                            }

                            IDeinterlace videoDeinterlace = (this.VideoDevice as IDeinterlace);
                            if (videoDeinterlace != null)
                            {
                                // The deinterlace info is shown only when the device both supports
                                // and uses deinterlacing.
                                this.m_ViewWDM.ShowDeinterlaceInfo = videoDeinterlace.DeinterlacingSupported &&
                                                            videoDeinterlace.DeinterlacingUsing;
                                this.m_ViewWDM.DeinterlaceFilterName = videoDeinterlace.WDMDeinterlaceFilterName;
                            }
                            else
                            {
                                this.m_ViewWDM.ShowDeinterlaceInfo = false;
                                // Devices without IDeinterlace show "?" as the filter name and
                                // hide the deinterlace info.
                                this.m_ViewWDM.DeinterlaceFilterName = "?";
                            }
                        }
                        else
                        {
                            // With no device assigned, all three dialogs are disabled and the text
                            // fields show "?".
                            this.m_ViewWDM.WDMDeviceName = "?";
                            this.m_ViewWDM.EnabledCaptureDevicePropertyDialog = false;
                            this.m_ViewWDM.EnabledCaptureDeviceResolutionDialog = false;
                            this.m_ViewWDM.EnabledCaptureDeviceVideoInputDialog = false;

                            this.m_ViewWDM.VideoInfoResolution = "?";
                            this.m_ViewWDM.VideoInfoBitCount = "?";
                        }
                    }
                }
        #endregion

        #region ==== IVmVideoInputNormConfig ====
                public void CaptureDeviceShowVideoInputDialog()
                {
                    if (this.VideoDevice != null)
                    {
                        IVideoDialogs videoDialog = (this.VideoDevice as IVideoDialogs);
                        // The dialog opens only when the device says it can show it.
                        if ((videoDialog != null) && videoDialog.CanShowVideoInputDialog)
                            videoDialog.ShowVideoInputDialog();
                    }
                }

                public void CaptureDeviceShowPropertyDialog()
                {
                    if (this.VideoDevice != null)
                    {
                        IVideoDialogs videoDialog = (this.VideoDevice as IVideoDialogs);
                        if ((videoDialog != null) && videoDialog.CanShowPropertyDialog)
                            videoDialog.ShowPropertyDialog();
                        // This sync runs even when the dialog was not shown. The device's norm
                        // goes to the view first, and the view's value is then written back to the
                        // device.
                        if ((videoDialog != null) && (this.m_ViewWDM != null))
                        {
                            this.m_ViewWDM.VideoNorm = videoDialog.VideoNorm;
                            videoDialog.VideoNorm = this.m_ViewWDM.VideoNorm;
                        }
                    }
                }

                public void CaptureDeviceShowResolutionDialog()
                {
                    if (this.VideoDevice != null)
                    {
                        IVideoDialogs videoDialog = (this.VideoDevice as IVideoDialogs);
                        if ((videoDialog != null) && videoDialog.CanShowResolutionDialog)
                        {
                            // After the dialog closes, width, height and bit count are read again,
                            // since the dialog may have changed them.
                            videoDialog.ShowResolutionDialog();
                            
                            this.m_ViewWDM.VideoInfoResolution = videoDialog.VideoWidth.ToString() + " x " + videoDialog.VideoHeight.ToString();
                            this.m_ViewWDM.VideoInfoBitCount = videoDialog.VideoBitCount.ToString();
                        }
                    }
                }
        #endregion
    }
}
