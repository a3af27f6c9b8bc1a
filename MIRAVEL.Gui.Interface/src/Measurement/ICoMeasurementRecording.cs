using System.Drawing;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Receiver for captured camera images.
    /// </summary>
    public interface ICoMeasurementRecording
    {
        /// <summary>
        /// 2D Image Capture
        /// </summary>
        /// <param name="aImage">Current image from camera</param>
        void SaveRecordingImage(Bitmap aImage);
    }
}
