/*
 * Recording view model contract that links the profiler controller, both two-laser recording
 * controllers and the scrollable control. It also has a method that sets the measurement state
 * back to before initialisation.
 */
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Facade.Interface.Measurement
{
    public interface IVmCoTwoLaserProfilerRecording
    {
        ICoProfiler Controller { get; set; }
        ICoTwoLaserProfilerRecording CoProfilerTwoLaserRecording { get; set; }
        ICoScrollableControl CoScrollableControl { get; set; }
        ICoTwoLaserProfilerRecording2 CoTwoLaserProfilerRecording2 { get; set; }
        void SetMeasurementStateToBeforInit();
    }
}
