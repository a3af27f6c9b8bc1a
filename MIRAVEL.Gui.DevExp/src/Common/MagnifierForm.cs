using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Common
{
    /// <summary>
    /// Rahmenloses Fenster über allen anderen, das das Lupenbild an einer Bildschirmposition zeigt.
    /// </summary>
    public class MagnifierForm : Form, IMagnifierForm
    {
        private Color m_TransparancyColor = Color.Magenta;

        public MagnifierForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            BackgroundImageLayout = ImageLayout.None;
            DoubleBuffered = true;
        }

        // Die Lupe darf dem Bild, über dem sie steht, den Fokus nicht nehmen.
        protected override bool ShowWithoutActivation => true;

        public bool WindowVisible { get { return Visible; } set { Visible = value; } }

        public Point ScreenPosition { get { return Location; } set { Location = value; } }

        public int MagnifierWidth { get { return Width; } set { Width = value; } }

        public int MagnifierHeight { get { return Height; } set { Height = value; } }

        public Image MImage { set { BackgroundImage = value; Invalidate(); } }

        public ISynchronizeInvoke SynchronizingObject => this;

        public Color TransparancyColor
        {
            get { return m_TransparancyColor; }
            set { bool transparency = Transparency; m_TransparancyColor = value; Transparency = transparency; }
        }

        /// <summary>Pixel in der Transparenzfarbe (die Ecken um die runde Lupe) lassen den Hintergrund durchscheinen.</summary>
        public bool Transparency
        {
            get { return !TransparencyKey.IsEmpty; }
            set { TransparencyKey = value ? m_TransparancyColor : Color.Empty; }
        }
    }
}
