/*
 * Parameterless delegate raised when a cleaning step finishes.
 */
namespace MIRAVEL.Hardware.Interface.Bob.CameraCleaning
{
    public delegate void StepFinishedEvent();
}
