/*
 * Enumerates two-laser library results with explicit integer values. OK is 0, and 1, 2 and 10 name
 * outcomes about found laser points or angles. The negative values name failures in ids, camera
 * setup, images, memory and unknown causes.
 */
namespace MIRAVEL.Measurement.Interface.Software.TwoLaser
{
    public enum ETwoLaserLibReturnValue
    {
        NoLaserPointFound = 2,
        OnlyOneLaserPointFound = 1,
        OK = 0,
        UnknownId = -1,
        CannotReadAngle = -2,
        ImageDuplicate = -3,
        NoAngleInFirstImage = 10,
        NoCameraDefined = -100,
        InvalidCameraDevice = -101,
        InvalidZoomLevel = -102,
        InvalidCameraDeviceOrZoomLevel = -103,
        BadImageHandle = -110,
        ImageError = -111,
        OutOfMemory = -1000,
        BadInputMemory = -666,
        UnknownIdentifierCameraElectronic = -104,
        UnknownError = -4711
    }
}
