/*
 * Shows the name, H.264 capabilities and CUDA information of a two-camera video device. Clicks on
 * the swap and rotate buttons become view model calls.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Video;

namespace MIRAVEL.Gui.DevExp.Video.Device.Miravel
{
    /// <summary>
    /// Detailseite des Zwei-Kamera-Geräts: Name, H.264-Fähigkeiten und CUDA-Information; die
    /// Knöpfe tauschen die beiden Bilder bzw. drehen das linke oder rechte Bild.
    /// </summary>
    public class ucVideoTwoEyesConfig : VideoDetailPage, IViVideoTwoEyesConfig, IViVideoDeviceName
    {
        private readonly LabelControl m_DeviceNameLabel = new LabelControl { Dock = DockStyle.Top, Name = "labelDeviceName" };
        private readonly ListBox m_H264CapabilityList = new ListBox { Dock = DockStyle.Top, Height = 80, Name = "h264CapabilityList" };
        private readonly LabelControl m_CudaLabel = new LabelControl { Dock = DockStyle.Top, Name = "cudaLabel" };
        private readonly SimpleButton m_SwapButton = new SimpleButton { Dock = DockStyle.Top, Height = 40, Name = "swapButton", Text = "<->" };
        private readonly SimpleButton m_LeftRotationButton = new SimpleButton { Dock = DockStyle.Top, Height = 40, Name = "leftRotationButton", Text = "L 90°" };
        private readonly SimpleButton m_RightRotationButton = new SimpleButton { Dock = DockStyle.Top, Height = 40, Name = "rightRotationButton", Text = "R 90°" };

        public ucVideoTwoEyesConfig()
        {
            Name = "ucVideoTwoEyesConfig";
            // The buttons need the view model as IVmVideoTwoEyesConfig. If it is another kind or
            // null, the click does nothing.
            m_SwapButton.Click += (aSender, aE) => (ViewModel as IVmVideoTwoEyesConfig)?.OnClickVideoSwap();
            m_LeftRotationButton.Click += (aSender, aE) => (ViewModel as IVmVideoTwoEyesConfig)?.OnClickVideoLeftRotation();
            m_RightRotationButton.Click += (aSender, aE) => (ViewModel as IVmVideoTwoEyesConfig)?.OnClickVideoRightRotation();
            // Added in reverse so that, with top docking, the device name ends up topmost and the
            // right-rotation button lowest.
            Controls.AddRange(new Control[] { m_RightRotationButton, m_LeftRotationButton, m_SwapButton, m_CudaLabel, m_H264CapabilityList, m_DeviceNameLabel });
        }

        public IVmVideoDetailDialog ViewModel { get; set; }
        /// <summary>
        /// These setters write straight into the controls, which hold the only copy of the values.
        /// </summary>
        public string DeviceName { set { m_DeviceNameLabel.Text = value; } }
        public string CUDAInformation { set { m_CudaLabel.Text = value; } }

        public IList<string> H264Capability
        {
            set
            {
                // Clears first, so each assignment replaces the list. A null value leaves the list
                // empty.
                m_H264CapabilityList.Items.Clear();
                foreach (string capability in value ?? new string[0])
                {
                    m_H264CapabilityList.Items.Add(capability);
                }
            }
        }
    }
}
