/*
 * Draws a square bitmap of a tractor tilted by the roll angle inside a circle, with the angle as
 * text below, and classifies the angle into a critical state. GetIndicatorImage sets
 * IndicatorState from the absolute angle and picks the colour from it. Both public methods share
 * Draw, which sizes everything from TargetHeight.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;
using MIRAVEL.Common.NetProxy.System.Drawing;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.DevExp
{
    /// <summary>
    /// Rollwinkelanzeige als Bitmap (Darstellung PicBox): ein um den Rollwinkel gedrehter Traktor
    /// im Kreis, darunter der Winkel; ab 22° Warnung (orange), ab 35° kritisch (rot).
    /// </summary>
    public class RollAngleIndicator : IRollAngleIndicator
    {
        private int m_TargetHeight = 75;

        public ECriticalStates IndicatorState { get; private set; } = ECriticalStates.None;

        public int TargetHeight
        {
            // Clamped to at least 1, so the bitmap in Draw always has a valid size.
            set { m_TargetHeight = Math.Max(1, value); }
        }

        public IImage GetIndicatorImage(int aRollAngle)
        {
            int angle = Math.Abs(aRollAngle);
            // Uses the absolute angle, so left and right tilt are treated alike: 21 gives None,
            // -30 gives Warning (orange), and 35 or more gives Critical (red). The drawing and the
            // text keep the sign.
            IndicatorState = angle < 22 ? ECriticalStates.None : angle < 35 ? ECriticalStates.Warning : ECriticalStates.Critical;
            Color color = IndicatorState == ECriticalStates.Critical ? Color.Red : IndicatorState == ECriticalStates.Warning ? Color.Orange : Color.White;
            return Draw(aRollAngle, color, aRollAngle + "°");
        }

        public IImage GetIndicatorImageDisabled()
        {
            // Gray, upright and without text. IndicatorState keeps its last value.
            return Draw(0, Color.Gray, string.Empty);
        }

        private IImage Draw(int aRollAngle, Color aColor, string aText)
        {
            int size = m_TargetHeight;
            Bitmap bitmap = new Bitmap(size, size);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (Pen pen = new Pen(aColor, Math.Max(1, size / 25f)))
            using (Brush brush = new SolidBrush(aColor))
            using (Font font = new Font(FontFamily.GenericSansSerif, Math.Max(1, size / 6f), GraphicsUnit.Pixel))
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                float middle = size / 2f;
                graphics.DrawEllipse(pen, 1, 1, size - 3, size - 3);
                graphics.TranslateTransform(middle, middle);
                // Rotates about the circle centre, so the tractor drawn around the origin tilts in
                // place.
                graphics.RotateTransform(aRollAngle);
                // Traktor: Körper mit zwei Rädern, Mittelpunkt im Kreismittelpunkt
                graphics.FillRectangle(brush, -size / 4f, -size / 8f, size / 2f, size / 6f);
                // For size 75 the body spans -18.75 to 18.75 and ends at y 3.125. The wheels,
                // 9.375 across, start there, flush with the body's outer edges.
                graphics.FillEllipse(brush, -size / 4f, size / 24f, size / 8f, size / 8f);
                graphics.FillEllipse(brush, size / 8f, size / 24f, size / 8f, size / 8f);
                // Resetting before the text keeps the angle label upright and horizontally
                // centred.
                graphics.ResetTransform();
                SizeF textSize = graphics.MeasureString(aText, font);
                graphics.DrawString(aText, font, brush, middle - textSize.Width / 2, size - textSize.Height - size / 8f);
            }
            return new ImageProxy(bitmap);
        }
    }
}
