/*
 * Declares the camera module view model, which also receives control arrangement changes through
 * IVmBobArrangeableControls. It holds its own list of child module view models. Its commands are
 * mostly plus, minus, default or toggle steps for light, shutter, focus and zoom. SetCameraLight
 * is the one command that takes an absolute int value.
 */
using System.Collections.Generic;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobCamera : IVmBobBase, IVmBobArrangeableControls
    {
        IViBobCamera View { get; set; }

        IList<IVmBobBase> ViewModels { get; }

        void SetCameraLight(int aValue);
        void IncrementCameraLight();
        void DecrementCameraLight();
        void OnClickCameraLightOnOff();
        void SetShutterPlus();
        void SetShutterMinus();
        void SetShutterDefault();
        void SetFocusMinus();
        void SetFocusPlus();
        void OnClickAutoFocusOnOff();
        void OnClickSaveFocus();
        void OnClickAutofocusAutomatic();
        void OnClick360DegTurn();
        void SetZoomMinus();
        void SetZoomPlus();
        void OnClickPolarisMode();
        void OnClickOnePushDefault();
        void OnClickEFlip();
        void Initialize();
        void SwapAutomatedLightContolEnabled();
        void OnClickImageStabiliserOnOff();
    }
}
