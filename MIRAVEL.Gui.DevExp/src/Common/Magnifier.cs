/*
 * Shows an enlarged cutout of a source image around the mouse, either drawn onto a caller's
 * Graphics or shown in a separate window (the IMagnifierForm). Setting BaseControl subscribes to
 * its mouse events. A move stores the position and, when the on-top mode is on and the pointer is
 * inside ImageRectangle, refreshes the window; otherwise the window is hidden. Both drawing paths
 * first call UpdateMagnifiedImage, which renders into one reused bitmap and sets
 * MagnifierDrawPosition. MousePosition and ImageRectangle must use the same coordinates, those of
 * the base control.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Common
{
    /// <summary>
    /// Lupe über einem Basis-Control, das SourceImage im Bereich ImageRectangle zeigt: der Ausschnitt um die Maus wird
    /// um MagnificationFactor vergrößert in MagnifierSize gezeichnet, auf eine Graphics oder in einem Fenster (MagnifierForm).
    /// </summary>
    public class Magnifier : IMagnifier
    {
        /// <summary>
        /// Offset, in control points, to the right and below the pointer, used when
        /// OnTopAutoPosition places the window.
        /// </summary>
        private const int ON_TOP_OFFSET = 20;

        /// <summary>
        /// Created with the magnifier and never replaced; the transparency properties pass straight
        /// through to it.
        /// </summary>
        private readonly IMagnifierForm m_Form = new MagnifierForm();
        private Image m_SourceImage;
        private Control m_BaseControl;
        private Point m_MousePosition;
        /// <summary>
        /// Reused between draws and recreated only when MagnifierSize changes.
        /// </summary>
        private Bitmap m_MagnifiedImage;
        private bool m_EnableMagnifierOnTop;

        public Image SourceImage { set { m_SourceImage = value; } }

        public Rectangle ImageRectangle { get; set; }

        /// <summary>Die Lupe folgt der Maus über dem Basis-Control.</summary>
        public Control BaseControl
        {
            set
            {
                // The old control is unsubscribed first, so assigning a new control, or the same
                // one again, leaves exactly one subscription; assigning null only detaches.
                if (m_BaseControl != null)
                {
                    m_BaseControl.MouseMove -= BaseControl_MouseMove;
                    m_BaseControl.MouseLeave -= BaseControl_MouseLeave;
                }
                m_BaseControl = value;
                if (m_BaseControl != null)
                {
                    m_BaseControl.MouseMove += BaseControl_MouseMove;
                    m_BaseControl.MouseLeave += BaseControl_MouseLeave;
                }
            }
        }

        public bool EnableMagnifierOnTop
        {
            get { return m_EnableMagnifierOnTop; }
            // Switching the mode off hides an open window at once, instead of waiting for the next
            // mouse event.
            set { m_EnableMagnifierOnTop = value; if (!value) Hide(); }
        }

        public void Hide()
        {
            m_Form.WindowVisible = false;
        }

        public Point MousePosition { set { m_MousePosition = value; } }

        public Cursor MagnifierCursor => Cursors.Cross;

        public Size MagnifierSize { get; set; } = new Size(60, 60);

        public float MagnificationFactor { get; set; } = 2;

        public Image MagnifiedImage => m_MagnifiedImage;

        public Rectangle MagnifierDrawPosition { get; private set; }

        public bool CrosshairEnable { get; set; }

        public Color CrosshairColor { get; set; } = Color.Red;

        public Color BorderColor { get; set; } = Color.Black;

        public bool MagnifierCircleEnable { get; set; }

        public bool AutoGammaEnable { get; set; }

        public bool MarkMagnifierArea { get; set; }

        public Point OnTopPosition { get; set; }

        public bool OnTopAutoPosition { get; set; }

        public Color TransparencyColor { get { return m_Form.TransparancyColor; } set { m_Form.TransparancyColor = value; } }

        public bool Transparency { get { return m_Form.Transparency; } set { m_Form.Transparency = value; } }

        /// <summary>Zeichnet die Lupe zentriert über der Mausposition (und auf Wunsch den vergrößerten Bereich) auf aGraph.</summary>
        public void DrawMagnifierOnGraphic(Graphics aGraph)
        {
            // When the image, ImageRectangle, the size or the factor is unusable, nothing is drawn
            // at all.
            if (UpdateMagnifiedImage())
            {
                aGraph.DrawImage(m_MagnifiedImage, MagnifierDrawPosition);
                if (MarkMagnifierArea)
                {
                    // The marked area is the source region in screen points: with a 60x60
                    // magnifier and factor 2 it is 30x30, centred on the mouse.
                    Size area = Size.Round(new SizeF(MagnifierSize.Width / MagnificationFactor, MagnifierSize.Height / MagnificationFactor));
                    using (Pen pen = new Pen(BorderColor))
                        aGraph.DrawRectangle(pen, m_MousePosition.X - area.Width / 2, m_MousePosition.Y - area.Height / 2, area.Width, area.Height);
                }
            }
        }

        /// <summary>Zeigt die Lupe im eigenen Fenster, neben dem Mauszeiger oder an OnTopPosition.</summary>
        public void DrawMagnifierOnTop()
        {
            // A base control is needed to convert the pointer position into screen coordinates.
            if (!UpdateMagnifiedImage() || m_BaseControl == null)
            {
                return;
            }
            m_Form.MagnifierWidth = MagnifierSize.Width;
            m_Form.MagnifierHeight = MagnifierSize.Height;
            // Example: mouse at (100,50) in the control gives the control point (120,70), which is
            // converted to the screen so the window sits beside the pointer.
            m_Form.ScreenPosition = OnTopAutoPosition
                ? m_BaseControl.PointToScreen(new Point(m_MousePosition.X + ON_TOP_OFFSET, m_MousePosition.Y + ON_TOP_OFFSET))
                : OnTopPosition;
            m_Form.MImage = m_MagnifiedImage;
            m_Form.WindowVisible = true;
        }

        /// <summary>
        /// Zeichnet den Bildausschnitt unter der Maus: ImageRectangle bildet das ganze SourceImage ab, der Ausschnitt ist
        /// MagnifierSize / MagnificationFactor Bildschirmpunkte groß. Außerhalb des Lupenkreises bleibt die Transparenzfarbe.
        /// </summary>
        private bool UpdateMagnifiedImage()
        {
            Rectangle rect = ImageRectangle;
            // These checks also keep the scale calculations below from dividing by zero.
            if (m_SourceImage == null || rect.Width <= 0 || rect.Height <= 0 || MagnifierSize.Width <= 0 || MagnifierSize.Height <= 0 || MagnificationFactor <= 0)
            {
                return false;
            }
            if (m_MagnifiedImage == null || m_MagnifiedImage.Size != MagnifierSize)
            {
                // The previous bitmap is disposed before a new one of the new size is created.
                m_MagnifiedImage?.Dispose();
                m_MagnifiedImage = new Bitmap(MagnifierSize.Width, MagnifierSize.Height);
            }
            // Source image pixels per screen point inside ImageRectangle, in each direction.
            float scaleX = (float)m_SourceImage.Width / rect.Width;
            float scaleY = (float)m_SourceImage.Height / rect.Height;
            float width = MagnifierSize.Width / MagnificationFactor * scaleX;
            float height = MagnifierSize.Height / MagnificationFactor * scaleY;
            // The source region is centred on the mouse. Example: ImageRectangle (10,20,200,100),
            // image 400x200, size 60x60, factor 2: scale 2, width 60, and a mouse at (60,70) gives
            // a source region starting at (70,70).
            RectangleF source = new RectangleF((m_MousePosition.X - rect.X) * scaleX - width / 2, (m_MousePosition.Y - rect.Y) * scaleY - height / 2, width, height);
            // One pixel smaller than the bitmap, because GDI+ outlines cover width+1 pixels; this
            // keeps the border and circle inside the bitmap.
            Rectangle target = new Rectangle(0, 0, MagnifierSize.Width - 1, MagnifierSize.Height - 1);

            using (Graphics graph = Graphics.FromImage(m_MagnifiedImage))
            using (GraphicsPath circle = new GraphicsPath())
            using (Pen crosshairPen = new Pen(CrosshairColor))
            using (Pen borderPen = new Pen(BorderColor))
            {
                // Clearing to the transparency colour first leaves that colour in the corners
                // outside the circle.
                graph.Clear(TransparencyColor);
                circle.AddEllipse(target);
                if (MagnifierCircleEnable)
                {
                    graph.SetClip(circle);
                }
                // Nearest neighbour keeps the enlarged source pixels as sharp blocks instead of
                // blurring them.
                graph.InterpolationMode = InterpolationMode.NearestNeighbor;
                graph.DrawImage(m_SourceImage, new Rectangle(Point.Empty, MagnifierSize), source, GraphicsUnit.Pixel);
                if (CrosshairEnable)
                {
                    graph.DrawLine(crosshairPen, MagnifierSize.Width / 2, 0, MagnifierSize.Width / 2, MagnifierSize.Height);
                    graph.DrawLine(crosshairPen, 0, MagnifierSize.Height / 2, MagnifierSize.Width, MagnifierSize.Height / 2);
                }
                // The clip is reset before the border is drawn, so the outline is not cut by the
                // circle clip.
                graph.ResetClip();
                if (MagnifierCircleEnable)
                    graph.DrawPath(borderPen, circle);
                else
                    graph.DrawRectangle(borderPen, target);
            }
            // Centred on the mouse: a mouse at (100,50) with size 60x60 gives (70,20,60,60).
            MagnifierDrawPosition = new Rectangle(m_MousePosition.X - MagnifierSize.Width / 2, m_MousePosition.Y - MagnifierSize.Height / 2, MagnifierSize.Width, MagnifierSize.Height);
            return true;
        }

        private void BaseControl_MouseMove(object sender, MouseEventArgs e)
        {
            m_MousePosition = e.Location;
            // ImageRectangle is tested in the control's own coordinates, the same ones e.Location
            // uses.
            if (EnableMagnifierOnTop && ImageRectangle.Contains(e.Location))
                DrawMagnifierOnTop();
            else
                Hide();
        }

        private void BaseControl_MouseLeave(object sender, System.EventArgs e)
        {
            Hide();
        }
    }
}
