using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using System.Drawing;

namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// Builds a bitmap showing speed in the given unit; set the size first.
    /// </summary>
    public interface ISpeedOverlayImage
    {
        void SetImageSize(int aWidth, int aHeight);
        void SetSpeed(double aSpeedValue, ELCUnit aUnit);

        /// <summary>
        /// Erzeugt und liefert ein Bild mit den Geschwindigkeitsinformationen.
        /// </summary>
        Bitmap GetSpeedImage();
    }
}
