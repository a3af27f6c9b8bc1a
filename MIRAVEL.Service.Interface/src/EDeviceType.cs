/*
 * Device kinds; Sensoray2253 is value 0 and so the default.
 */
namespace MIRAVEL.Service.Interface
{
    public enum EDeviceType
    {
        Sensoray2253,
        Vitec,
        HASP,
        Bob,
        Camera,
        Dongle,
        MID2253
    }
}
