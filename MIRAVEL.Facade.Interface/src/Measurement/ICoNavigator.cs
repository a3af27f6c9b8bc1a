using System.Drawing;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Facade.Interface.Measurement
{
    /// <summary>
    /// Navigation controller for measurement pages; its digital photo service takes the pictures.
    /// </summary>
    public interface ICoNavigator : ICoScrollableControl
    {
        /// <summary>
        /// Foto Mess Seite anzeigen.
        /// </summary>
        void ShowMeasurementDigFotoPage();

        /// <summary>
        /// Dig. Foto Service Video Hardware
        /// </summary>
        IDigFotoServiceVideoHardware DigFotoService { get; }

        /// <summary>
        /// Speichere das Bild
        /// </summary>
        /// <param name="anImage"></param>
        void SaveResultImage(Bitmap anImage);
    }
}
