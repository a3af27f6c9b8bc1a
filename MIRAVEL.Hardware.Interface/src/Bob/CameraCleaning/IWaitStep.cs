/*
 * A cleaning step whose wait period is set in milliseconds and cannot be read back.
 */
namespace MIRAVEL.Hardware.Interface.Bob.CameraCleaning
{
    public interface IWaitStep : ICleaningStep
    {
        int PeriodInMilliseconds { set; }
    }
}
