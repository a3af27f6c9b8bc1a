/*
 * Lists camera cleaning methods valued 0 to 10: the first four members take 0 to 3 implicitly, and
 * explicit numbers start at 4.
 */
namespace MIRAVEL.Hardware.Interface.Bob
{
    public enum ECleaningCameraMethod
    {
        Water = 0,
        WaterInfinite,
        AirAndWiper,
        WaterAndWiper,
        CLEANING_METHOD_1 = 4,
        CLEANING_METHOD_3 = 5,
        CombinedBlowingAndWiping = 6,
        CombinedFlushingAndWiping = 7,
        Flush = 8,
        Flushing = 9,
        PassiveFlushing = 10
    }
}
