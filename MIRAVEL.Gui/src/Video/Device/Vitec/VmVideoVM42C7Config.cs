/*
 * Configures the Vitec VM42C7 device. It keeps a typed reference to the device and, on Initialize,
 * copies the device's current input and norm into the input/norm view. Its Initialize overrides
 * the base version without calling it. An HD-SDI norm change always throws
 * InvalidOperationException, and automatic configuration always reports false.
 */
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Common.Interface.Video;
using System;

namespace MIRAVEL.Gui.Video.Device.Vitec
{
    /// <summary>
    /// ViewModel zur Konfiguration des 'IVitecVM42C7'.
    /// </summary>
    public class VmVideoVM42C7Config : VmVideoVitecConfigBase
    {
        IVitecVM42C7 m_VitecDevice;

        #region ==== IVmVideoDetailDialog ====
            public override void Initialize()
            {
                if ((this.m_VitecDevice != null) && (this.ViewVideoInputNormConfig != null))
                {
                    this.ViewVideoInputNormConfig.VideoInput = this.m_VitecDevice.VideoInput;
                    this.ViewVideoInputNormConfig.VideoNorm = this.m_VitecDevice.VideoNorm;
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
                    // A device that is not an IVitecVM42C7 leaves the field null, so Initialize
                    // does nothing.
                    this.m_VitecDevice = value as IVitecVM42C7;
                }
            }
            public override void OnVideoNormHDSDIChanged(EVideoNorm_HDSDI aVideoNorm_HDSDI)
            {
                throw new InvalidOperationException();
            }

            public override bool OnAutoConfig()
            {
                return false;
            }
        #endregion
    }
}
