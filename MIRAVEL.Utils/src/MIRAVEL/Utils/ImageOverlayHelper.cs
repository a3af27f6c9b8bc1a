using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Hardware.Interface.Ede;

namespace MIRAVEL.Utils
{
    /// <summary>
    ///     Draws overlay texts into bitmaps that an overlay filter lays over the video. The texts are
    ///     placed in the grid of their text storage (rows and columns over the bitmap less the
    ///     padding); the background is the transparent color.
    /// </summary>
    public class ImageOverlayHelper : IImageOverlayHelper
    {
        #region members

        private readonly Size m_Size;
        private readonly string m_TextBitmapName;

        #endregion members

        /// <summary>
        ///     Creates the helper for bitmaps of the given size and generates the during inspection
        ///     bitmap from the given text storage.
        /// </summary>
        public ImageOverlayHelper(Size aSize, IImageOverlayHelperParameter aOverlayTextParameter, ITextStorage aDuringInspectionData)
        {
            m_Size = aSize;
            OverlayTextParameter = aOverlayTextParameter;
            string name = Path.Combine(Path.GetTempPath(), "MIRAVEL_Overlay_" + Guid.NewGuid().ToString("N"));
            m_TextBitmapName = name + "_Text.bmp";
            DuringInspectionBitmapName = name + "_DuringInspection.bmp";
            GenerateDuringInspectionBitmap(aDuringInspectionData);
        }

        #region Eigenschaften

        public Color TransparentColor { get; set; } = Color.Magenta;

        public IImageOverlayHelperParameter OverlayTextParameter { get; set; }

        /// <summary>
        ///     Opacity of the shade behind the texts (0 to 255).
        /// </summary>
        public int Opacity { get; set; } = 255;

        public string DuringInspectionBitmapName { get; set; }

        #endregion Eigenschaften

        #region Functions

        /// <summary>
        ///     Returns the color of the contur drawn around a text of the given color: black around
        ///     light texts, white around dark ones.
        /// </summary>
        public static Color GetConturColor(Color aTextColor)
        {
            return aTextColor.GetBrightness() >= 0.5f ? Color.Black : Color.White;
        }

        public string GenerateTextBitmap(ITextStorage aTextStorage)
        {
            return SaveBitmap(aTextStorage, m_TextBitmapName);
        }

        public string GenerateDuringInspectionBitmap(ITextStorage aTextStorage)
        {
            return SaveBitmap(aTextStorage, DuringInspectionBitmapName);
        }

        public void AddOverlayTextToImage(Image aImage, ITextStorage aDuringInspectionData, ITextStorage aDamageCode)
        {
            using (Graphics graphics = Graphics.FromImage(aImage))
            {
                DrawTexts(graphics, aImage.Size, aDuringInspectionData);
                DrawTexts(graphics, aImage.Size, aDamageCode);
            }
        }

        #endregion Functions

        private string SaveBitmap(ITextStorage aTextStorage, string aFileName)
        {
            using (Bitmap bitmap = new Bitmap(m_Size.Width, m_Size.Height, PixelFormat.Format24bppRgb))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(TransparentColor);
                    // Without antialiasing no pixel is blended with the transparent color.
                    graphics.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
                    DrawTexts(graphics, m_Size, aTextStorage);
                }
                bitmap.Save(aFileName, ImageFormat.Bmp);
            }
            return aFileName;
        }

        /// <summary>
        ///     Draws each text at its row and column; the font height is 60 percent of a row. Without
        ///     parameters the texts are white on no shade.
        /// </summary>
        private void DrawTexts(Graphics aGraphics, Size aSize, ITextStorage aTextStorage)
        {
            if (aTextStorage == null || aTextStorage.RowCount <= 0 || aTextStorage.ColumnCount <= 0)
            {
                return;
            }
            Padding padding = OverlayTextParameter?.Padding ?? Padding.Empty;
            Color textColor = OverlayTextParameter?.TextColor ?? Color.White;
            float rowHeight = (aSize.Height - padding.Vertical) / (float)aTextStorage.RowCount;
            float columnWidth = (aSize.Width - padding.Horizontal) / (float)aTextStorage.ColumnCount;
            if (rowHeight * 0.6f < 1 || columnWidth <= 0)
            {
                return;
            }
            using (Font font = new Font(FontFamily.GenericSansSerif, rowHeight * 0.6f, GraphicsUnit.Pixel))
            using (Brush textBrush = new SolidBrush(textColor))
            using (Brush conturBrush = new SolidBrush(GetConturColor(textColor)))
            using (Brush shadingBrush = new SolidBrush(Color.FromArgb(Math.Max(0, Math.Min(255, Opacity)), OverlayTextParameter?.ShadingColor ?? Color.Black)))
            {
                foreach (EdeText text in aTextStorage.OverlayText)
                {
                    if (string.IsNullOrEmpty(text.Text))
                    {
                        continue;
                    }
                    PointF position = new PointF(padding.Left + text.Column * columnWidth, padding.Top + text.Row * rowHeight);
                    if (OverlayTextParameter != null && OverlayTextParameter.ShowShading)
                    {
                        aGraphics.FillRectangle(shadingBrush, new RectangleF(position, aGraphics.MeasureString(text.Text, font)));
                    }
                    if (OverlayTextParameter != null && OverlayTextParameter.ShowTextContur)
                    {
                        foreach (Point offset in new[] { new Point(-1, 0), new Point(1, 0), new Point(0, -1), new Point(0, 1) })
                        {
                            aGraphics.DrawString(text.Text, font, conturBrush, position.X + offset.X, position.Y + offset.Y);
                        }
                    }
                    aGraphics.DrawString(text.Text, font, textBrush, position);
                }
            }
        }
    }

    /// <summary>
    ///     Settings for the image of the overlayed text.
    /// </summary>
    public class ImageOverlayHelperParameter : IImageOverlayHelperParameter
    {
        public Padding Padding { get; set; }

        public bool ShowShading { get; set; }

        public bool ShowTextContur { get; set; }

        public Color TextColor { get; set; } = Color.White;

        public Color ShadingColor { get; set; } = Color.Black;

        public bool OverlayVideoCounter { get; set; }

        public bool OverlayLengthCounter { get; set; }

        public EObjectLocation PositionSystemData { get; set; }
    }
}
