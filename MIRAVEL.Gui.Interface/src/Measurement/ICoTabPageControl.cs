using MIRAVEL.Gui.Interface.Common;
using System.Drawing;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// Hosts one tab page at a time and saves result images.
    /// </summary>
    public interface ICoTabPageControl : ICoScrollableControl
    {
        void SetTabPage(ICustomTabPage aChar);
        void ShowTabPage(bool aShow);
        void ShowMeasurementLiveVideoTabPage();

        /// <summary>
        /// Saves a result image.
        /// </summary>
        /// <param name="anImage">The image to be saved.</param>
        void SaveResultImage(Bitmap anImage);
    }
}
