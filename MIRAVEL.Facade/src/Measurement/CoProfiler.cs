using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Facade.Interface;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Facade.Measurement
{
    /// <summary>
    /// Profiler controller of the two-laser recording: the tilt measurement (the tilt calibration page, with this
    /// controller as its nested use case), deleting the recording's profiler after asking, and turning the camera
    /// head to the recording position. What is available is what the recording controller says.
    /// </summary>
    public class CoProfiler : ICoProfiler, ICoScrollableControl
    {
        private readonly ICoTwoLaserProfilerRecording m_Recording;

        public CoProfiler(ICoTwoLaserProfilerRecording aRecording)
        {
            m_Recording = aRecording;
        }

        public ICoOverviewScrollableControl CoOverview { get; set; }

        public bool TiltMeasurementRunning { get; private set; }

        public bool TiltMeasurementAvailable => m_Recording.TiltMeasurementAvailable;

        public bool DeleteProfilerAvailable => m_Recording.DeleteProfilerAvailable;

        public bool SetCamPositionAvailable => m_Recording.SetCamPositionAvailable;

        public void StartTiltMeasurement()
        {
            if (!TiltMeasurementAvailable)
            {
                return;
            }
            ICoTiltCalibration tilt = ContainerProvider.GetInstance<ICoTiltCalibration>();
            tilt.CoOverview = CoOverview;
            tilt.UseCaseTiltCalibration = this;
            TiltMeasurementRunning = tilt.Start();
        }

        public void SwitchToTiltMeasurement()
        {
            if (TiltMeasurementRunning)
            {
                CoOverview.LoadScrollablePagesState(EScrollablePagesStates.MEASUREMENT_TILTCALIBRATION);
            }
        }

        public void DeleteProfiler()
        {
            if (m_Recording.CheckProfilerExist() &&
                MessageDialog.Instance.ShowMessageBox(EDlgIcons.Question, MIRAVEL.Gui.Measurement.resMessageText.Profiler_AskForDelete, MIRAVEL.Gui.Measurement.resMessageText.Profiler_Delete, EMessageDialogButtons.YesNo) == EDialogResult.Yes)
            {
                m_Recording.DeleteProfilerWithoutRequest();
            }
        }

        /// <summary>
        /// The head is swivelled perpendicular to the pipe wall (pan direction 90°), where the recording takes its
        /// profile.
        /// </summary>
        public void OnControlSetCamPos()
        {
            if (SetCamPositionAvailable)
            {
                CoTwoLaserProfilerRecording.CameraMoveToAngle.MoveToAbsolutePanAngle(90);
            }
        }

        public void OnScrollVisibleComplete()
        {
        }

        /// <summary>
        /// The tilt page closes when it scrolls out of view: the tilt measurement has ended.
        /// </summary>
        public void OnScrollInvisibleComplete()
        {
            TiltMeasurementRunning = false;
        }
    }
}
