/*
 * Camera read commands with explicit int values; 17 to 19 are not members.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public enum EReadDataCameraCommand : int
    {
        CameraData = 16,
        CameraInfo = 20,
        ObserverCameraInfo = 21,
        RearviewCameraInfo = 22,
        CameraCalibrationData = 23,
        CameraInfoExtended = 24,
    }
}
