/*
 * Rear camera module with an availability flag, light commands, a lateral camera switch, and two
 * active-camera switches for reversing, one of them also for stopped video.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobRearCamera : IVmBobBase
    {
        IViBobRearCamera View { get; set; }

        bool RearCameraAvailable { get; }

        void OnRearCameraClick();
        void SwitchBetweenRearAndLateralCamera();
        void SwitchActiveRearCameraOnReversing();
        void SwitchActiveRearCameraOnStoppedVideoAndReversing();
        void SwitchLightOn(bool aIsLightOn);
        void IncrementLight();
        void DecrementLight();
    }
}
