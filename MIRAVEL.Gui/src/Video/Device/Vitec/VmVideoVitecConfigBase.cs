/*
 * Shared base for the Vitec configuration view-models. Subclasses provide VideoDevice and keep
 * their own typed device field. The base uses only VideoDevice, so its methods act on whatever
 * device the subclass returns. Initialize shows the device name when the view supports it. Input
 * and norm changes are written through IVideoParameter with the hourglass cursor shown. The
 * property page opens only for devices that implement IVitecShowPropertyPage.
 */
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Gui.Interface.Common;
using log4net;
using MIRAVEL.Hardware.Interface;
using MIRAVEL.Gui.Interface;

namespace MIRAVEL.Gui.Video.Device.Vitec
{
    /// <summary>
    /// 'View-Model' für Dialog 'IVideoViewVitecConfig'.
    /// ViewModel zur Konfiguration des 'IVitecDevice'.
    /// </summary>
    public abstract class VmVideoVitecConfigBase : IVmVideoVitecConfig, IVmVideoDetailDialog, IVmVideoInputNormConfig
    {
        #region ==== IVmVideoVitecConfig ====
            public abstract IVideoDeviceBase VideoDevice { get; set; }
            public abstract void OnVideoNormHDSDIChanged(EVideoNorm_HDSDI aVideoNorm_HDSDI);
            public abstract bool OnAutoConfig();
        #endregion
        #region ==== IVmVideoDetailDialog ====
            public virtual void Initialize()
            {
                // The name is set only when the view also implements IViVideoDeviceName and a
                // device is assigned.
                IViVideoDeviceName viewDeviceName = this.View as IViVideoDeviceName;
                if ((viewDeviceName != null) && (this.VideoDevice != null))
                    viewDeviceName.DeviceName = this.VideoDevice.DeviceName;
            }
            public virtual IViVideoDetailDialog View { get; set; }
        #endregion
        #region ==== IVmVideoInputNormConfig ====
            public virtual IViVideoInputNormConfig ViewVideoInputNormConfig { get; set; }
            /// <summary>
            /// The hourglass is shown even when the device is missing or does not accept the
            /// setting; in that case only the cursor changes.
            /// </summary>
            public void OnVideoInputChanged(EVideoInput aVideoInput)
            {
                AppCursor.ShowHourglass();
                if ((this.VideoDevice != null) && (this.VideoDevice is IVideoParameter))
                    ((IVideoParameter)this.VideoDevice).VideoInput = aVideoInput;
                AppCursor.ShowArrow();
            }

            public void OnVideoNormChanged(EVideoNorm aVideoNorm)
            {
                AppCursor.ShowHourglass();
                if ((this.VideoDevice != null) && (this.VideoDevice is IVideoParameter))
                    ((IVideoParameter)this.VideoDevice).VideoNorm = aVideoNorm;
                AppCursor.ShowArrow();
            }

            /// <summary>
            /// Virtual so subclasses can wrap the call, as the VM4C9 view-model does to block
            /// reentry and save afterwards.
            /// </summary>
            public virtual void OnClickCallPropertyDialog()
            {
                if ((this.VideoDevice != null) && (this.VideoDevice is IVitecShowPropertyPage))
                    ((IVitecShowPropertyPage)this.VideoDevice).ShowPropertyPage();
            }
        #endregion
    }
}
