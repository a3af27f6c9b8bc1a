/*
 * Delegate signature passing the cleaning method whose activity changed.
 */
namespace MIRAVEL.Hardware.Interface.Bob.CameraCleaning
{
    public delegate void CameraCleaningMethodActivityChanged(ICameraCleaningMethod aMethod);
}
