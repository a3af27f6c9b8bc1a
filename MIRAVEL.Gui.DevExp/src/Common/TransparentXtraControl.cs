/*
 * Paints a tinted, semi-transparent panel over the sibling controls behind it. OnPaint draws every
 * sibling that lies further back in the parent's z-order and overlaps this control into a bitmap
 * the size of the parent. It draws that bitmap shifted by this control's location, fills the
 * client area with TransparentBackColor at alpha Opacity, then draws Text on top. BackColor always
 * reads Transparent; values assigned to it become the tint color. Setting Opacity or
 * TransparentBackColor invalidates, so the next paint uses the new value.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.DevExp.Common
{
    public partial class TransparentXtraControl: XtraUserControl
    {
        /// <summary>
        /// Win32 extended window style added in CreateParams; it makes the window and its
        /// descendants paint bottom-to-top with double buffering.
        /// </summary>
        private const int WS_EX_COMPOSITED = 0x02000000;

        /// <summary>
        /// Alpha used for the tint, kept in 0..255 by the Opacity setter; 0 shows only the copied
        /// background, 255 hides it.
        /// </summary>
        private int m_Opacity;

        /// <summary>
        /// Backing store for TransparentBackColor and target of the BackColor setter; writing the
        /// field directly does not invalidate.
        /// </summary>
        public Color m_TransparentBackColor;

        public TransparentXtraControl()
        {

            m_TransparentBackColor = Color.Blue;

            m_Opacity = 50;

            // Goes to the base property, because the BackColor override here would store
            // Color.Transparent as the tint color instead.
            base.BackColor = Color.Transparent;

            DoubleBuffered = true;
        }



        #region Overrides of Control

        /// <summary>
        /// Without a Parent nothing is drawn at all, since the background copy depends on the
        /// siblings.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {

            if (Parent != null)
            {
                // Sized to the parent so each sibling can be drawn at its own parent coordinates.
                using (Bitmap lMaskBitmap = new Bitmap(Parent.Width, Parent.Height))
                {
                    foreach (Control lChildControl in Parent.Controls)
                    {
                        // This control has the same child index as itself, so it is never drawn
                        // into its own background.
                        if (IsThatControlsUnderThisControlsZOrder(lChildControl) &&
                            DoesThisControlIntersectThatControl(lChildControl))
                        {
                            // Negative origins are clamped to zero, so a sibling partly outside
                            // the parent is drawn shifted inside the bitmap.
                            Rectangle lValidBounds = GetValidBounds4Control(lChildControl.Bounds);

                            lChildControl.DrawToBitmap(lMaskBitmap, lValidBounds);
                        }
                    }

                    // exlude the padding Value before painting.
                    e.Graphics.DrawImage(lMaskBitmap, -Left, -Top);

                    // The bitmap was drawn at (-Left, -Top): for a control at (100, 40), parent
                    // pixel (100, 40) lands at client (0, 0). With the defaults this brush is Blue
                    // at alpha 50 of 255, about 20 % coverage over that copy.
                    using (SolidBrush lBrush = new SolidBrush(Color.FromArgb(Opacity, TransparentBackColor)))
                    {
                        e.Graphics.FillRectangle(lBrush, ClientRectangle);
                    }

                    // Text comes last so it stays above the tint; the Transparent background
                    // argument leaves the tint visible behind the glyphs.
                    e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                    TextRenderer.DrawText(
                        e.Graphics,
                        Text,
                        Font,
                        ClientRectangle,
                        ForeColor,
                        Color.Transparent);
                }
            }
        }

        /// <summary>
        /// Keeps the size and replaces only negative coordinates with zero; for example (-10, 5,
        /// 80, 20) becomes (0, 5, 80, 20).
        /// </summary>
        Rectangle GetValidBounds4Control(Rectangle aBounds)
        {
            int leftValue = 0;
            int topValue = 0;

            if (aBounds.Left > 0)
            {
                leftValue = aBounds.Left;
            }

            if (aBounds.Top > 0)
            {
                topValue = aBounds.Top;
            }

            return new Rectangle(leftValue, topValue, aBounds.Width, aBounds.Height);
        }

        /// <summary>
        /// Both rectangles are in parent coordinates because both controls belong to the same
        /// Parent.
        /// </summary>
        bool DoesThisControlIntersectThatControl(Control aThatControl)
        {
            return aThatControl.Bounds.IntersectsWith(Bounds);
        }

        /// <summary>
        /// In a WinForms Controls collection index 0 is front-most, so a larger index means further
        /// back. Example: this control at index 1 and a sibling at index 3 gives true. Needs a
        /// non-null Parent; OnPaint checks this before calling.
        /// </summary>
        bool IsThatControlsUnderThisControlsZOrder(Control aThatControl)
        {
            bool lIsThatControlsUnderThisControlsZOrder = false;
            int lThatControlZOrder = Parent.Controls.GetChildIndex(aThatControl);
            int lthisControlZorder = Parent.Controls.GetChildIndex(this);

            if (lThatControlZOrder > lthisControlZorder)
            {
                lIsThatControlsUnderThisControlsZOrder = true;
            }

            return lIsThatControlsUnderThisControlsZOrder;
        }

        /// <summary>
        /// Every window handle created for this control gets the composited style added to the base
        /// parameters.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams lParameters = base.CreateParams;
                
                lParameters.ExStyle |= WS_EX_COMPOSITED;

                return lParameters;
            }
        }

        #endregion

        #region properties

        /// <summary>
        /// Values outside 0..255 are ignored but still trigger a repaint; for example, setting 300
        /// keeps the previous value.
        /// </summary>
        public int Opacity
        {
            get
            {
                return this.m_Opacity;
            }
            set
            {
                if (value >= 0 && value <= 255)
                {
                    this.m_Opacity = value;
                }
                this.Invalidate();
            }
        }

        public Color TransparentBackColor
        {
            get { return this.m_TransparentBackColor; }
            set
            {
                this.m_TransparentBackColor = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Hidden from the property grid. The getter always returns Transparent, and the setter
        /// stores the value as the tint without invalidating.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public override Color BackColor
        {
            get { return Color.Transparent; }
            set
            {
                this.m_TransparentBackColor = value;
                base.BackColor = Color.Transparent;
            }
        }

        #endregion properties
    }
}
