/*
 * Measures the rendered size of a string in pixels using one shared off-screen Graphics object
 * created from a 1×1 bitmap. Access to that object is serialized with lock because one Graphics
 * instance cannot be used by several threads at once.
 */
using System.Drawing;
using System.Text;

namespace MIRAVEL.Common.Tools
{
    public static class TextSizeCalculator
    {
        private static Bitmap myBitmap = new Bitmap(1, 1);
        /// <summary>
        /// Created once for the type. Its DpiY is the resolution used for the point-to-pixel
        /// conversion below.
        /// </summary>
        private static Graphics myGraphicObject = Graphics.FromImage(myBitmap);

        public static SizeF GetSize(string aText, Font aFont)
        {
            if ((aText != null) && (aFont != null))
            {
                StringFormat StringFormatObject = StringFormat.GenericDefault;
                // Without this flag GDI+ ignores trailing spaces, so "a " would measure the same
                // as "a".
                StringFormatObject.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
                StringBuilder cleanedTextToMeauser = new StringBuilder(aText);
                Font stringFont = null;

                // A font in any other unit is rebuilt in pixels: size in points times DpiY divided
                // by 72, so 12 pt at 96 DPI becomes 16 px.
                if (aFont.Unit != GraphicsUnit.Pixel)
                {
                    lock (myGraphicObject)
                    {
                        stringFont = new Font(aFont.FontFamily, aFont.SizeInPoints * myGraphicObject.DpiY / 72f, aFont.Style, GraphicsUnit.Pixel);
                    }
                }
                else
                {
                    stringFont = aFont;
                }

                SizeF TextSize;

                lock (myGraphicObject)
                {
                    TextSize = myGraphicObject.MeasureString(cleanedTextToMeauser.ToString(), 
                    stringFont, // Font;
                    0, // maximale Breite des Strings in Pixeln
                    StringFormatObject // StringFormat 
                    );
                }
                return TextSize;
            }
            else
            {
                // Null text or a null font measures as an empty size rather than throwing.
                return new SizeF(0, 0);
            }
        }
    }
}
