/*
 * One cleaning method, identified by MethodType, that can be started and stopped and raises an
 * event when IsActive changes.
 */
namespace MIRAVEL.Hardware.Interface.Bob.CameraCleaning
{
    public interface ICameraCleaningMethod : IBp2Feature
    {
        event Common.IsActiveChangedEvent OnCleaningMethodIsActiveChanged;

        ECleaningCameraMethod MethodType { get; }

        bool IsActive { get; }

        void Start();

        void Stop();
    }
}
