/*
 * Parameterless delegate raised when a cleaning step is interrupted.
 */
namespace MIRAVEL.Hardware.Interface.Bob.CameraCleaning
{
    public delegate void StepInterruptedEvent();
}
