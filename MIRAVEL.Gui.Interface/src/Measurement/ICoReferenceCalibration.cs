/*
 * Controller for reference calibration: it turns calibration mode on and off, switches between the
 * photo page and the live view, and saves a still from live video.
 */
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface ICoReferenceCalibration : ICoScrollableControl
    {
        void OnStartCalibrationMode();
        void OnStopCalibrationMode();
        void ShowMeasurementDigFotoPage();
        void ShowLiveView();

        bool DigFotoService_IsLiveVideoAvailable { get; }
        /// <summary>
        /// Returns a bool; errorString and pathFileName are passed by ref, so the callee can
        /// overwrite the caller's strings.
        /// </summary>
        bool DigFotoService_MakeDigPictureFromLiveVideoInTempDirectory(ref string errorString, string PictureFileName, ref string pathFileName);
    }
}
