/*
 * Describes a front camera view that is also an active-camera view; its view model, button enabled
 * state, lighting enabled state, light level and light on-state are all write-only.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobFrontCamera : IViBobCameraActive, IViBobBase
    {
        IVmBobFrontCamera ViewModel { set; }

        bool IsActiveButtonEnabled { set; }

        bool IsLightingEnabled { set; }

        int LightLevel { set; }

        bool IsLightOn { set; }
    }
}
