/*
 * A cleaning method that also reports whether its wiper is active and raises an event when that
 * changes.
 */
namespace MIRAVEL.Hardware.Interface.Bob.CameraCleaning
{
    public interface ICombinedCameraCleaningMethod : ICameraCleaningMethod, IBp2Feature
    {
        event Common.IsActiveChangedEvent OnWiperActiveChanged;

        bool IsWiperActive { get; }
    }
}
