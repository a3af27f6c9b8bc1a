/*
 * Extends IVmSvgPopup with read-only light-extension, laser and tilt view models and a
 * LightExtAvailable flag.
 */
using System.Drawing;

namespace MIRAVEL.Gui.Interface.Bob.BopControlForm
{
    public interface IVmSvgPopupCamera : IVmSvgPopup
    {
        IVmBobCameraLightExt ViewModelCameraLightExt { get; }
        IVmBobCameraLaser ViewModelCameraLaser { get; }
        IVmBobCameraTiltModus ViewModelCameraTiltModus { get; }

        bool LightExtAvailable {get;}

        /// <summary>
        /// Receives the click point with the picture rectangle, the same pair that
        /// ISvgDocumentWrapper.GetClickAreaAtPosition takes.
        /// </summary>
        void OnCameraImageClicked(Point aMousePosition, Rectangle aPictureSize);
    }
}
