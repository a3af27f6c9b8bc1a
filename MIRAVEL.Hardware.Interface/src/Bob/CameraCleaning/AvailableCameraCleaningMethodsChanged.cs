/*
 * Delegate signature reporting that one cleaning method became available or unavailable.
 */
namespace MIRAVEL.Hardware.Interface.Bob.CameraCleaning
{
    public delegate void AvailableCameraCleaningMethodsChanged(ECleaningCameraMethod aMethod, bool aIsAvailable);
}
