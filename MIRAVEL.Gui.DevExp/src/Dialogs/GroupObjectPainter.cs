/*
 * Recalculates where a skinned group caption's text goes: it shifts the text bounds up by a
 * centering offset, resizes them to the measured caption text, and raises CaptionHeightChanged
 * when a nonzero measured height differs from the last one seen.
 */
using System.Drawing;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;

namespace MIRAVEL.Gui.DevExp.Dialogs
{
    public delegate void CaptionHeightChangedHandler(int aCaptionHeight);

    public class MyGroupObjectPainter : SkinGroupObjectPainter
    {
        /// <summary>
        /// Only Height is used; it holds the last measured text height, including zero.
        /// </summary>
        private Size m_LastSize;

        public MyGroupObjectPainter(IPanelControlOwner owner, ISkinProvider provider)
            : base(owner, provider)
        {
        }

        public event CaptionHeightChangedHandler CaptionHeightChanged;

        protected override void CalcCaptionElementsNormal(GroupObjectInfoArgs info, Rectangle caption)
        {
            int leftMargin, topMargin, rightMargin, bottomMargin;
            CalcContentMargins(info, out leftMargin, out topMargin, out rightMargin, out bottomMargin);

            base.CalcCaptionElementsNormal(info, caption);

            Rectangle text = info.TextBounds;

            // Worked example: a 30 px caption with top and bottom margins of 4 and a 14 px text
            // gives (30 - 22) / 2 = 4, so the text moves up 4 px.
            int ceterOffset = (caption.Height - (topMargin + info.TextBounds.Height + bottomMargin))/2;

            text.Y -= ceterOffset; //Ungültige Höhe korrigieren

            text.Size = CalcCaptionTextSize(info);
            info.TextBounds = text;

            if (text.Size.Height != 0)
            {
                if (m_LastSize.Height != text.Size.Height)
                {
                    if (CaptionHeightChanged != null)
                    {
                        CaptionHeightChanged(text.Size.Height);
                    }
                }
            }

            m_LastSize.Height = text.Size.Height;
        }

        protected override Size CalcCaptionTextSize(GroupObjectInfoArgs info)
        {
            int leftMargin, topMargin, rightMargin, bottomMargin;
            CalcContentMargins(info, out leftMargin, out topMargin, out rightMargin, out bottomMargin);


            int captionMaxWidth = info.Bounds.Width - leftMargin - rightMargin;
            int captionMaxHeight = info.Bounds.Height - topMargin - bottomMargin;

            // The wrap limit is the bounds minus margins, using the height for vertical captions.
            return info.AppearanceCaption.CalcTextSize(info.Cache, info.AppearanceCaption.GetStringFormat(GetTextOptions()), info.Caption,
                                          IsVerticalCaption(info) ? captionMaxHeight : captionMaxWidth).ToSize();
        }
    }
}
