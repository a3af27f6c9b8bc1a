/*
 * Lists the kinds of camera cleaning step, numbered from zero.
 */
namespace MIRAVEL.Hardware.Interface.Bob
{
    public enum ECameraCleaningStep
    {
        StartFlush,
        StopFlush,
        WaterPumpActivation,
        WaterPumpReset,
        Wipe,
        Wait
    }
}
