/*
 * Declares the image view of the Panoramo perspective measurement. It uses the same viewmodel type
 * as the control view. Its Pos methods share their names with PosHigh through PosSmall on the
 * viewmodel. It starts and stops the measurement, catch and helpline, and returns a bitmap of the
 * current image at the requested size.
 */
using System.Drawing;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface IViPanoramoPerspectiveMeasurementImage
    {
        IVmPanoramoPerspectiveMeasurement ViewModel { get; set; }

        void ShowImage();

        void FreePicture();

        void ShowRing();

        void PosHigh();

        void PosRight();

        void PosDown();

        void PosLeft();

        void PosBig();

        void PosSmall();

        void SetDefault();
        
        void StartMeasure();

        void StopMeasure();

        /// <param name="aStartStopValue">bool</param>
        void StartStopCatch(bool aStartStopValue);

        /// <param name="aStartStopValue">bool</param>
        void StartStopHelpline(bool aStartStopValue);

        /// <param name="aSize">Image size</param>
        /// <returns>Gibt das aktuelle Image als Bitmap zurück</returns>
        System.Drawing.Bitmap GetBitmap(System.Drawing.Size aSize);

        void ColorChanged();
    }
}
