/*
 * Context that cutting states use to replace the current state and adjust the cutting speed.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Cutting
{
    public interface ICuttingContext
    {
        ICuttingState CuttingState { set; }

        ECuttingState BeforeSwitchOnStateToUse { get; }

        void StartSwitchOnConfirmationSuppressionPeriod();

        int GivenCuttingSpeed { get; set; }
    }
}
