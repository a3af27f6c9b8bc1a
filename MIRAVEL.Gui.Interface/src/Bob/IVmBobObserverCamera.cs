/*
 * Observer camera module with an availability flag, stepwise light, focus and shutter commands, a
 * light toggle, a shutter default, and a switch to the lateral camera.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobObserverCamera : IVmBobBase
    {
        IViBobObserverCamera View { get; set; }

        bool IsObserverCameraAvailable { get; }

        void DecrementLight();
        void IncrementLight();
        void OnClickObserverCameraLightOnOff();
        void SetFocusMinus();
        void SetFocusPlus();
        void SwitchBetweenObserverAndLateralCamera();
        void DecreaseShutter();
        void IncreaseShutter();
        void SetShutterDefault();
    }
}
