/*
 * Front camera module with an availability flag, a swap command, stepwise light level changes and
 * an explicit light switch.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobFrontCamera : IVmBobBase
    {
        IViBobFrontCamera View { get; set; }

        bool IsFrontCameraAvailable { get; }

        void SwapFrontCamera();
        void IncrementLightLevel();
        void DecrementLightLevel();
        void SwitchLightOn(bool aIsSwitchedOn);
    }
}
