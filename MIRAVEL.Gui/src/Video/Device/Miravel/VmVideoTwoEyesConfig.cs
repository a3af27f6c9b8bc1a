/*
 * View model for a two-video device's configuration dialog. Initialize casts the device and the
 * view, and it shows the device's H.264 and CUDA text only when both casts succeed. The click
 * handlers toggle each video's rotation or swap the two videos.
 */
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Video;

namespace MIRAVEL.Gui.Video.Device.Miravel
{
    public class VmVideoTwoEyesConfig : IVmVideoTwoEyesConfig
    {
        public IVideoDeviceBase VideoDevice { get; set; }
        public IViVideoDetailDialog View { get; set; }

        private ITwoEyes m_TwoEyes;
        private IViVideoTwoEyesConfig m_ViewTwoEyes;

        public void Initialize()
        {
            m_TwoEyes = VideoDevice as ITwoEyes;

            m_ViewTwoEyes = View as IViVideoTwoEyesConfig;

            if (m_ViewTwoEyes != null && m_TwoEyes != null)
            {
                m_ViewTwoEyes.H264Capability = m_TwoEyes.H264CapabilityAsString;
                m_ViewTwoEyes.CUDAInformation = m_TwoEyes.CUDAInformationAsShortString;
            }
        }

        public void OnVideoNormChanged(EVideoNorm aVideoNorm)
        {
            
        }

        /// <summary>
        /// Initialize must have run with an ITwoEyes device first, since m_TwoEyes is used
        /// unchecked. Rotation270 becomes Rotation90 and any other value becomes Rotation270, so
        /// repeated clicks alternate 270, 90, 270; the right video follows the same toggle.
        /// </summary>
        public void OnClickVideoLeftRotation()
        {
            if (m_TwoEyes.RotationActionVideoLeft == EVideoRotationAction.Rotation270)
            {
                m_TwoEyes.RotationActionVideoLeft = EVideoRotationAction.Rotation90;
            }
            else
            {
                m_TwoEyes.RotationActionVideoLeft = EVideoRotationAction.Rotation270;
            }
        }

        public void OnClickVideoRightRotation()
        {
            if (m_TwoEyes.RotationActionVideoRight == EVideoRotationAction.Rotation270)
            {
                m_TwoEyes.RotationActionVideoRight = EVideoRotationAction.Rotation90;
            }
            else
            {
                m_TwoEyes.RotationActionVideoRight = EVideoRotationAction.Rotation270;
            }
        }

        public void OnClickVideoSwap()
        {
            m_TwoEyes.ChangeVideos();
        }
    }
}
