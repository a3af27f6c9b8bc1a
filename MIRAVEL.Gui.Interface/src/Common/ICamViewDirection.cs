/*
 * Contract for drawing a camera view-direction picture from pan, rotation, position and zoom
 * values, exposed as Bitmap and Image at a settable Size.
 */
using System.Drawing;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface ICamViewDirection
    {
        Size Size { get; set; }
        Bitmap Bitmap{ get; }
        Image Image{ get; }
        /// <summary>
        /// Most styling members are write-only, so callers set colors, fill and transparency before
        /// drawing and cannot read them back.
        /// </summary>
        double FillPercent { set; }
        bool HorizontalFlip {
            get; set;
        }
        bool Horizon { set; }
        Color BottomColor { set; }
        Color TopColor { set; }
        Color BgdColor { set; }
        Color TokenBorderColor { set; }
        Color TokenFrontColor { set; }
        Color TokenBackColor { set; }
        Color LineColor { set; }
        int FillTransparency { set; }
        /// <summary>
        /// Erzeuge aus den Eingabe Parameter ein Bild
        /// </summary>
        void SetValues(double aPanAngle, double aRotAngle, double aPositionAngle, double aZoomVal);

        /// <summary>
        /// Unlike SetValues, this takes no arguments and returns the picture itself.
        /// </summary>
        Image SetValuesFromServiceSystemDataAndGetImage();
    }
}
