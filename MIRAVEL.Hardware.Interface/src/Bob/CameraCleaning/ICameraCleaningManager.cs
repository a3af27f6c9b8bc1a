/*
 * Declares a camera cleaning manager. Callers start a method by its enum value, stop whichever one
 * is running, or start a flush or a combined cleaning, and they receive events when a method's
 * activity, its availability or the wiper state changes. It also exposes a settable flush duration
 * and is disposable.
 */
using System;

namespace MIRAVEL.Hardware.Interface.Bob.CameraCleaning
{
    public interface ICameraCleaningManager : IBp2Feature, IDisposable
    {
        event CameraCleaningMethodActivityChanged OnCleaningActivityChanged;

        event AvailableCameraCleaningMethodsChanged OnAvailableCleaningMethodsChanged;

        event Common.IsActiveChangedEvent OnWiperActiveChanged;

        bool IsCleaningMethodRunning { get; }
        
        int FlushDuration { get; set; }

        bool IsCleaningMethodAvailable(ECleaningCameraMethod aMethod);

        void StartMethod(ECleaningCameraMethod aMethod);

        void StopCurrentMethod();

        void StartFlush();

        void StartCombinedCleaning();
    }
}
