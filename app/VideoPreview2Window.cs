using System;
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Video;

namespace MIRAVEL
{
    /// <summary>
    /// A second live video window for a second monitor, asked for by name: the capture device's second preview
    /// ("VideoPreview2") and the observer camera's preview ("VideoPreviewObserver"). The device draws into its panel.
    /// </summary>
    public class VideoPreview2Window : Form, IVideoPreview2
    {
        private readonly Panel m_Video = new Panel { Dock = DockStyle.Fill, BackColor = Color.Black };

        public VideoPreview2Window()
        {
            Text = "MIRAVEL";
            Controls.Add(m_Video);
            WindowHandle = m_Video.Handle;
            m_Video.Resize += (s, e) => ViewModel?.OnResize2();
        }

        public IVmVideoPreview2 ViewModel { get; set; }
        public IntPtr WindowHandle { get; }
        public Rectangle WindowRectangle => m_Video.ClientRectangle;
        public Rectangle VideoRectangle { get; set; }
    }
}
