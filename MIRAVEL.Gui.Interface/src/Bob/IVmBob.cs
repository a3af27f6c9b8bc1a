/*
 * Declares the top-level Bob view model, which holds the hardware device as ModelBob, its IViBob
 * view, and the module view models as a list of IVmBobBase items. Besides Initialize and
 * SetScreenBrightness, which takes an int, its methods are named as click handlers.
 */
using System.Collections.Generic;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBob
    {
        void Initialize();

        /// <summary>
        /// Wenn der IBop-Hardware hält.
        /// </summary>
        Hardware.Interface.Common.IHardwareDeviceBase ModelBob { get; }

        IViBob View { get; set; }

        /// <summary>
        /// All Modul Kontrol (View) loaded
        /// </summary>
        IList<IVmBobBase> ViewModels { get; }

        void OnButtonIsBlinkingToShowAnError();
        void OnClickConfigCameraCtrl();
        void OnClickSendEExConfirm();
        void SetScreenBrightness(int aValue);
        void OnClickSnakeMode();
        void OnClickWaterTubeFill();
        void OnClickTwoEyesShowLeftVideo();
        void OnClickTwoEyesShowRightVideo();
        void OnClickTwoEyesShowBothVideos();
        void OnShowHardwareConfigClick();
    }
}
