using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Paint;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.DevExp.Dialogs
{
    /// <summary>
    /// Ausgleich für ein falsch gesetztes TopQuarter in der CaptionFontStripSkin
    /// </summary>
    public class GroupControlWithResizableCaption : GroupControl
    {
        protected override ObjectPainter CreatePainter()
        {
            // The custom painter and the CaptionHeightChanged event are used only with the
            // Skin style; other styles use the base painter and never raise this event.
            if (LookAndFeel.ActiveStyle == ActiveLookAndFeelStyle.Skin)
            {
                MyGroupObjectPainter painter = new MyGroupObjectPainter(this, LookAndFeel.ActiveLookAndFeel);
                painter.CaptionHeightChanged += new CaptionHeightChangedHandler(PainterOnCaptionHeightChanged);
                return painter;
            }
            else
            {
                return base.CreatePainter();
            }
        }


        [Category("MIRAVEL")]
        public event CaptionHeightChangedHandler CaptionHeightChanged;

        private int m_LastCaptionHeight;

        private void PainterOnCaptionHeightChanged(int aCaptionHeight)
        {
            // Zero heights are not passed on, and a repeated height is reported only once. A zero
            // still updates m_LastCaptionHeight, so a later non-zero height is passed on again
            // after it.
            if (aCaptionHeight != 0 && m_LastCaptionHeight != aCaptionHeight && CaptionHeightChanged != null)
            {
                CaptionHeightChanged(aCaptionHeight);
            }

            m_LastCaptionHeight = aCaptionHeight;
        }
    }
}
