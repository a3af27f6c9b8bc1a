/*
 * Common read commands with explicit int values. The numbering jumps from 23 to 33 and skips 39,
 * so the values are not contiguous, and changing any value changes the int it casts to.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public enum EReadDataCommonCommand : int
    {
        VersionInfoBedienpult = 19,
        VersionInfoSpannungsversorgung = 20,
        OperationTimeBedienpult = 21,
        OperationTimeSpannungsversorgung = 22,
        HardwareRevision = 23,
        AllPressure = 33,
        SystemStatus = 34,
        NanoGatorData = 35,
        SystemStatusExt = 36,
        ReadHashValue = 37,
        AllPressureExt = 38,
        ExtensionKitInfo = 40,
        DpsInfo = 41,
        DpsData = 42,
        HashValue = 43
    }
}
