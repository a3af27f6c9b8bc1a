/*
 * One step in a chain of cleaning steps: NextStep links each step to the next, and each step
 * reports activity changes, finishing and interruption through its own events.
 */
namespace MIRAVEL.Hardware.Interface.Bob.CameraCleaning
{
    public interface ICleaningStep
    {
        event Common.IsActiveChangedEvent OnIsActivityChanged;
        event StepFinishedEvent OnStepFinished;
        event StepInterruptedEvent OnStepInterrupted;

        void Execute();

        void Stop();

        ICleaningStep NextStep { get; set; }

        void SetEnabled(bool aIsEnabled);
    }
}
