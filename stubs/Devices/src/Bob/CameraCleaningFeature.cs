// Stands in for the crawler's camera cleaning (flushing, wiper) of the driver layer: a started method is
// active until it is stopped; each change is reported with the method.
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.CameraCleaning;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Devices.Stub
{
    public partial class CameraCleaningFeature
    {
        private CleaningMethod m_Current;

        public CameraCleaningFeature() { FlushDuration = 5; }

        public bool IsCleaningMethodRunning => m_Current != null;

        public bool IsCleaningMethodAvailable(ECleaningCameraMethod aMethod) =>
            aMethod == ECleaningCameraMethod.Flush || aMethod == ECleaningCameraMethod.CombinedFlushingAndWiping;

        public void StartMethod(ECleaningCameraMethod aMethod)
        {
            StopCurrentMethod();
            m_Current = new CleaningMethod(aMethod);
            m_Current.Start();
            OnCleaningActivityChanged?.Invoke(m_Current);
            if (aMethod == ECleaningCameraMethod.CombinedFlushingAndWiping) OnWiperActiveChanged?.Invoke(true);
        }

        public void StopCurrentMethod()
        {
            var method = m_Current;
            if (method == null) return;
            m_Current = null;
            method.Stop();
            OnCleaningActivityChanged?.Invoke(method);
            if (method.MethodType == ECleaningCameraMethod.CombinedFlushingAndWiping) OnWiperActiveChanged?.Invoke(false);
        }

        public void StartFlush() => StartMethod(ECleaningCameraMethod.Flush);

        public void StartCombinedCleaning() => StartMethod(ECleaningCameraMethod.CombinedFlushingAndWiping);

        public void Dispose() => StopCurrentMethod();
    }

    public class CleaningMethod : ICameraCleaningMethod
    {
        public CleaningMethod(ECleaningCameraMethod aMethod) { MethodType = aMethod; }

        public event IsActiveChangedEvent OnCleaningMethodIsActiveChanged;

        public ECleaningCameraMethod MethodType { get; }

        public bool IsActive { get; private set; }

        public void Start() { IsActive = true; OnCleaningMethodIsActiveChanged?.Invoke(true); }

        public void Stop() { IsActive = false; OnCleaningMethodIsActiveChanged?.Invoke(false); }
    }
}
