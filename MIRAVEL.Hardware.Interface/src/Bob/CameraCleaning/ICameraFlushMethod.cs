/*
 * A cleaning method whose flush duration in seconds can only be set, not read.
 */
namespace MIRAVEL.Hardware.Interface.Bob.CameraCleaning
{
    public interface ICameraFlushMethod : ICameraCleaningMethod, IBp2Feature
    {
        int FlushDurationInSeconds { set; }
    }
}
