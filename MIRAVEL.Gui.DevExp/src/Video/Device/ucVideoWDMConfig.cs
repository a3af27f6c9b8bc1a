/*
 * Shows the data of a WDM capture device and lets the user choose the video norm and open the
 * driver's dialogs. The view model writes the labels, the norm and the button states through the
 * properties, and the getters read back from the controls themselves. A norm chosen by the user
 * and the dialog buttons call back into the view model.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Gui.Interface.Video;

namespace MIRAVEL.Gui.DevExp.Video.Device
{
    /// <summary>
    /// Detailseite eines Standard-WDM-Aufnahmegeräts: Name, Auflösung, Farbtiefe, Deinterlace-Filter und
    /// Bildnorm; die Knöpfe öffnen die Dialoge des Treibers (Videoeingang, Eigenschaften, Auflösung).
    /// </summary>
    public class ucVideoWDMConfig : VideoDetailPage, IViVideoWDMConfig
    {
        private readonly LabelControl m_DeviceNameLabel = new LabelControl { Dock = DockStyle.Top, Name = "labelDeviceName" };
        private readonly LabelControl m_ResolutionLabel = new LabelControl { Dock = DockStyle.Top, Name = "labelResolution" };
        private readonly LabelControl m_BitCountLabel = new LabelControl { Dock = DockStyle.Top, Name = "labelBitCount" };
        private readonly LabelControl m_DeinterlaceLabel = new LabelControl { Dock = DockStyle.Top, Name = "labelDeinterlace" };
        private readonly ComboBox m_VideoNormBox = new ComboBox { Dock = DockStyle.Top, Name = "comboBoxVideoNorm", DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly SimpleButton m_VideoInputButton = new SimpleButton { Dock = DockStyle.Top, Height = 40, Name = "buttonVideoInput", Text = "Video input" };
        private readonly SimpleButton m_PropertyButton = new SimpleButton { Dock = DockStyle.Top, Height = 40, Name = "buttonProperty", Text = "Properties" };
        private readonly SimpleButton m_ResolutionButton = new SimpleButton { Dock = DockStyle.Top, Height = 40, Name = "buttonResolution", Text = "Resolution" };

        public ucVideoWDMConfig()
        {
            Name = "ucVideoWDMConfig";
            // Lists every EVideoNorm value, sorted by underlying value. The values are boxed so
            // that the setter of VideoNorm can select a matching item.
            m_VideoNormBox.Items.AddRange(Array.ConvertAll((EVideoNorm[])Enum.GetValues(typeof(EVideoNorm)), aNorm => (object)aNorm));
            // Nur eine Auswahl des Benutzers geht an das ViewModel, nicht das Setzen von VideoNorm.
            m_VideoNormBox.SelectionChangeCommitted += (aSender, aE) => ViewModel?.OnVideoNormChanged(VideoNorm);
            // Each dialog button needs the view model as IVmVideoWDMConfig. With another kind or
            // null, the click is ignored.
            m_VideoInputButton.Click += (aSender, aE) => (ViewModel as IVmVideoWDMConfig)?.CaptureDeviceShowVideoInputDialog();
            m_PropertyButton.Click += (aSender, aE) => (ViewModel as IVmVideoWDMConfig)?.CaptureDeviceShowPropertyDialog();
            m_ResolutionButton.Click += (aSender, aE) => (ViewModel as IVmVideoWDMConfig)?.CaptureDeviceShowResolutionDialog();
            // Reversed for top docking, so the device name ends up topmost and the resolution
            // button lowest.
            Controls.AddRange(new Control[] { m_ResolutionButton, m_PropertyButton, m_VideoInputButton, m_VideoNormBox, m_DeinterlaceLabel, m_BitCountLabel, m_ResolutionLabel, m_DeviceNameLabel });
        }

        public IVmVideoDetailDialog ViewModel { get; set; }
        public string WDMDeviceName { get => m_DeviceNameLabel.Text; set => m_DeviceNameLabel.Text = value; }
        public bool EnabledCaptureDeviceVideoInputDialog { get => m_VideoInputButton.Enabled; set => m_VideoInputButton.Enabled = value; }
        public bool EnabledCaptureDevicePropertyDialog { get => m_PropertyButton.Enabled; set => m_PropertyButton.Enabled = value; }
        public bool EnabledCaptureDeviceResolutionDialog { get => m_ResolutionButton.Enabled; set => m_ResolutionButton.Enabled = value; }
        public string VideoInfoResolution { get => m_ResolutionLabel.Text; set => m_ResolutionLabel.Text = value; }
        public string VideoInfoBitCount { get => m_BitCountLabel.Text; set => m_BitCountLabel.Text = value; }
        /// <summary>
        /// Hides the whole deinterlace line. Its text stays and shows again once the line is made
        /// visible.
        /// </summary>
        public bool ShowDeinterlaceInfo { get => m_DeinterlaceLabel.Visible; set => m_DeinterlaceLabel.Visible = value; }
        public string DeinterlaceFilterName { get => m_DeinterlaceLabel.Text; set => m_DeinterlaceLabel.Text = value; }
        /// <summary>
        /// With nothing selected, the getter returns default(EVideoNorm) rather than failing on the
        /// cast.
        /// </summary>
        public EVideoNorm VideoNorm { get => (EVideoNorm)(m_VideoNormBox.SelectedItem ?? default(EVideoNorm)); set => m_VideoNormBox.SelectedItem = value; }
    }
}
