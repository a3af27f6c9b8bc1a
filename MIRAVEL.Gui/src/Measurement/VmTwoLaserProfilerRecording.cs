/*
 * Drives a two-laser profiler video recording through a state machine and mirrors each state onto
 * a view. Init checks the measurement module, the recorder, the control-panel link, the camera
 * model and calibration, and leaves the state at BeforeInit. OnInitCamera starts an init timer
 * that moves the state to AfterInit or WaitingConfirm. OnStartRecordProfiler creates the profiler
 * record and arms a delay timer whose handler starts the recorder and enters Recording.
 * OnStopProfiler or a recorder failure ends in AfterRecording. Timer and recorder callbacks arrive
 * off the UI thread and are marshalled through SynchronizingObject before they touch the view.
 */
using System;
using System.Reflection;
using System.Timers;
using System.Windows.Forms;
using MIRAVEL.Common;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.MathStuff.Angle;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Measurement.Interface.Software.TwoLaser;
using Spring.Context.Support;
using Spring.Objects.Factory;

namespace MIRAVEL.Gui.Measurement
{
  public class VmTwoLaserProfilerRecording : VmMeasurement, IVmTwoLaserProfilerRecording, IVmCoTwoLaserProfilerRecording, IVmCoProfiler
  {
    // --------------------------------------------------------------------------------------------
    // Variablen
    // --------------------------------------------------------------------------------------------
    private System.Timers.Timer m_InitTimer = new System.Timers.Timer(5000);
    /// <summary>
    /// Delay between the record request and the actual recorder start. Its interval is set in Init,
    /// and Enabled doubles as the flag for a start that is still pending.
    /// </summary>
    private System.Timers.Timer m_RecDelayTimer = new System.Timers.Timer();
    /// <summary>
    /// BeforeInit is the default value (0), so a new instance starts there. Only UpdateInstruction
    /// maps each state to view settings.
    /// </summary>
    public enum EMeasurementState
    {
      BeforeInit,
      Initialising,
      WaitingConfirm,
      AfterInit,
      Recording,
      ErrorRecording,
      AfterRecording
    }
    private EMeasurementState m_MeasurementState;
    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    private IViTwoLaserProfilerRecording m_View = null;
    private bool m_CheckVideoProfile;
    /// <summary>
    /// Set by OnStartRecordProfiler and read later by RecDelayTimerOnElapsed, which runs once the
    /// delay timer fires.
    /// </summary>
    private string m_ShootingFileName = null;
    private IVideoMachine m_VideoMachine = null;

    private IConfigurationManager m_ConfigManager = null;
    /// <summary>
    /// Zoom level stored by OnInitCamera. It is reused for the camera parameters at record start
    /// and when a cut-short init is restarted.
    /// </summary>
    private int m_Zoomlevel;
    private string m_VideoCounterFormatString = "HH:mm:ss";
    /// <summary>
    /// Filled by CheckPanDirectionAngle. Callers show it in a message box, and the ErrorRecording
    /// state shows it as the instruction text.
    /// </summary>
    private string m_ErrorText = string.Empty;

    /// <summary>
    /// Null while no view is set. Every marshalling check below then falls through to a direct call
    /// on the current thread.
    /// </summary>
    public override System.ComponentModel.ISynchronizeInvoke SynchronizingObject
    {
      get { return this.View?.SynchronizingObject; }
    }

    public override void Initializing()
    {
    }

    public override void OnDeviceChanged()
    {
    }

    /// <summary>
    /// This recording view model produces no result values, so the list is null rather than empty.
    /// </summary>
    public override System.Collections.Generic.IList<ValueUnitPair> MeasurementResultList
    {
      get { return null; }
    }

    #region IVmTwoLaserProfilerRecording
    public IViTwoLaserProfilerRecording View
    {
      get
      {
        return m_View;
      }
      set
      {
        m_View = value;
      }
    }

    /// <summary>
    /// Each check below shows a message and returns false with the state untouched, so a failed
    /// Init leaves no handlers attached to the recorder. The order matters because InitView reads
    /// the calibration date from the measurement module that was set up first.
    /// </summary>
    public bool Init()
    {
      // A 2800 ms delay. Removing the handler before adding it keeps repeated Init calls from
      // attaching it twice, because delegate removal matches on target and method.
      m_RecDelayTimer.Interval = 2800;
      m_RecDelayTimer.Elapsed -= new ElapsedEventHandler(RecDelayTimerOnElapsed);
      m_RecDelayTimer.Elapsed += new ElapsedEventHandler(RecDelayTimerOnElapsed);

      // Resets the confirmation checkbox. Otherwise a release left over from an earlier session
      // could skip WaitingConfirm.
      this.View.RecordingMustHave_ReleaseSetDefault();

      this.InitAndSetBpTwoLaserMeasurement();
      if (m_BpTwoLaserMeasurement == null)
      {
        this.MessageDialog.ShowMessageBox(EDlgIcons.Exclamation, resMessageText.TwoLaserProfiler_InvalidBP, resMessageText.ProfilerRecording);
        return false;
      }

      if (this.VideoMachine.Recorder == null)
      {
        this.MessageDialog.ShowMessageBox(EDlgIcons.Exclamation, resMessageText.TwoLaserError_InvalidVideoHardware, resMessageText.ProfilerRecording);
        return false;
      }
      // Kamera Control Panel
      IRS232Base cp = ServiceSystemData.ModelBob as IRS232Base;
      // The ModelBob system object must be an IRS232Base in Normal status. When the cast yields
      // null, the message is formatted with an empty device name.
      if (cp == null || cp.DeviceStatus != EDeviceStatus.Normal)
      {
        string deviceName = "";
        if (cp != null)
        {
          deviceName = cp.DeviceName;
        }
        this.MessageDialog.ShowMessageBox(EDlgIcons.Exclamation, string.Format(resMessageText.TwoLaserProfiler_NoConnectionControlPanel, deviceName), resMessageText.ProfilerRecording);
        return false;
      }

      // Only these four camera models are accepted. Any other model is named in the message
      // through its enum text.
      if (ServiceSystemData.CameraDevice != ECameraDevices.PanoView360PlusST
        && ServiceSystemData.CameraDevice != ECameraDevices.OmniCamR15
        && ServiceSystemData.CameraDevice != ECameraDevices.OmniCamHS
        && ServiceSystemData.CameraDevice != ECameraDevices.OmniCamR15L)
      {
        this.MessageDialog.ShowMessageBox(EDlgIcons.Exclamation, string.Format(resMessageText.TwoLaser_InvalidCamera, EnumHelper.GetText(ServiceSystemData.CameraDevice)), resMessageText.ProfilerRecording);
        return false;
      }

      // CheckCalibrationState receives the texts for the record-anyway prompt and the refusal, and
      // a false result aborts Init.
      if (!CheckCalibrationState(resMessageText.TwoLaserProfiler_RecordAnyway, resMessageText.TwoLaser_RecordingNotPossible))
      {
        return false;
      }

      // Switches the on-screen display to the length counter only. OnScrollInvisibleComplete
      // undoes this with RestoreSystemDataSettingsAfterLCOnly.
      ServiceOSD.ShowLengthCounterOnly();
      // The result is cached here and only read at the next record start. A failed check then
      // blocks that start after the profiler and shooting have been created.
      m_CheckVideoProfile = CoProfilerTwoLaserRecording.CheckVideoProfile();
      this.VideoMachine.Recorder.OnRecordingFailed -= new EventHandler(Recorder_OnRecordingFailed);
      this.VideoMachine.Recorder.OnRecordingFailed += new EventHandler(Recorder_OnRecordingFailed);
      InitView(RecorderHardwareAvailable);
      // The state is reset to BeforeInit only after the view has been set up, so UpdateInstruction
      // applies the BeforeInit layout to a fully initialised view.
      m_MeasurementState = EMeasurementState.BeforeInit;
      UpdateInstruction();
      return true;
    }

    /// <summary>
    /// Die Profilaufnahme hängt an keiner Hauptaktivität; die Id wird nicht gebraucht.
    /// </summary>
    public bool Init(long aMainactivityID)
    {
      return Init();
    }

    /// <summary>
    /// Does what OnStopProfiler does without asking the user, and also deletes the profiler record.
    /// The state still ends in AfterRecording, not ErrorRecording.
    /// </summary>
    private void Recorder_OnRecordingFailed(object sender, EventArgs e)
    {
      // Cancels a start that is still pending, so the delay handler cannot call RecordStart after
      // the failure.
      if (m_RecDelayTimer.Enabled)
      {
        m_RecDelayTimer.Enabled = false;
      }
      MIRAVEL.Hardware.Interface.Video.VideoFileInfo videoInfo = new VideoFileInfo();
      // The time-counter and distance handlers are detached only if the recorder reports a
      // successful stop. The frame end is written in any case, with whatever videoInfo holds.
      if (VideoMachine.Recorder.RecordStop(ref videoInfo))
      {
        VideoMachine.Recorder.OnRecordTimeChanged -= new EventHandler(Recorder_OnRecordTimeChanged);
        ServiceSystemData.OnSystemDataChanged -= new SystemDataChangedEventHandler(ServiceSystemData_OnSystemDataChanged);
      }

      CoProfilerTwoLaserRecording.SetFrameEndAndVideoInfo(videoInfo);
      SetViewStatusToStop();
      m_BpTwoLaserMeasurement?.StopTwoLaserMode();
      DeinitVideoHardware();
      MessageDialog.ShowMessageBox(EDlgIcons.Exclamation, resMessageText.Error_RecordingVideo_Restart, resMessageText.TwoLaserProfiler_ErrorRecording);
      CoProfilerTwoLaserRecording.DeleteProfilerWithoutRequest();
      m_MeasurementState = EMeasurementState.AfterRecording;
      UpdateInstruction();
    }

    /// <summary>
    /// Puts the view into the stopped look. Record stays enabled only while the confirmation
    /// checkbox still releases it.
    /// </summary>
    private void SetViewStatusToStop()
    {
      View.DeleteButtonProfilerEnable = CoProfilerTwoLaserRecording.DeleteProfilerAvailable;
      View.RecordStopProfilerEnable = View.RecordingMustHave_Release();
      View.RecStopButtonProfilerState = ERecButtonState.Start;
      View.VideoRecStateProfiler = EVideorecStateLook.Stop;
      View.SetCamPosEnable = CoProfilerTwoLaserRecording.SetCamPositionAvailable;
    }

    /// <summary>
    /// Runs on a thread-pool thread, because m_RecDelayTimer has no SynchronizingObject of its own.
    /// </summary>
    private void RecDelayTimerOnElapsed(object aSender, ElapsedEventArgs aElapsedEventArgs)
    {
      // Disabling the timer first makes it fire only once. It also clears the pending flag that
      // OnStartRecordProfiler and OnStopProfiler test.
      m_RecDelayTimer.Enabled = false;
      // A recorder in any state other than Inactive or Ready (for example paused) is left alone,
      // with no message and no state change.
      if (VideoMachine.Recorder.State != EVideoState.Inactive &&
          VideoMachine.Recorder.State != EVideoState.Ready)
        return;

      // The time-counter and distance handlers are attached only after a successful start.
      // OnStopProfiler and Recorder_OnRecordingFailed detach them after a successful stop.
      if (VideoMachine.Recorder.RecordStart(m_ShootingFileName))
      {
        VideoMachine.Recorder.OnRecordTimeChanged += new EventHandler(Recorder_OnRecordTimeChanged);
        ServiceSystemData.OnSystemDataChanged += new SystemDataChangedEventHandler(ServiceSystemData_OnSystemDataChanged);

        // View updates must run on the UI thread. Invoke blocks until EnterRecordMode finishes.
        if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
        {
          SynchronizingObject.Invoke(new MethodInvoker(this.EnterRecordMode), null);
        }
        else
        {
          this.EnterRecordMode();
        }
      }
      else
      {
        // Start failure: the measurement mode and hardware are torn down, the recorder's own error
        // text is shown, and the state becomes ErrorRecording.
        m_BpTwoLaserMeasurement?.StopTwoLaserMode();
        DeinitVideoHardware();
        MessageDialog.ShowMessageBox(EDlgIcons.Error, VideoMachine.Recorder.RecorderErrorString, resMessageText.Profiler_CouldntStartRecording);
        m_MeasurementState = EMeasurementState.ErrorRecording;
        UpdateInstruction();
      }
    }

    /// <summary>
    /// When no recorder is present, only the record switch is disabled and the recorder-specific
    /// fields are skipped. The calibration, camera and button fields are still set.
    /// </summary>
    private void InitView(bool aRecorderHardwareAvailable)
    {
      if (View != null)
      {
        View.VideoRecordEnable = aRecorderHardwareAvailable;
        if(aRecorderHardwareAvailable)
        {
          View.RecordStopProfilerEnable = true;
          View.VideoRecStateProfiler = EVideorecStateLook.Stop;
          View.DeleteButtonProfilerEnable = CoProfilerTwoLaserRecording.DeleteProfilerAvailable;
          View.VideoCounterProfiler = "00:00:00";
        }

        // Reads the measurement module without a null check. Init reaches this call only after
        // confirming the module exists.
        View.CalibrationDate = m_BpTwoLaserMeasurement.CalibrationDate;
        View.CameraType = EnumHelper.GetText(ServiceSystemData.CameraDevice);
        View.TiltMeasButtonsVisible = CoProfilerTwoLaserRecording.TiltMeasurementAvailable;
        View.DeleteButtonProfilerEnable = CoProfilerTwoLaserRecording.DeleteProfilerAvailable;
        View.SetCamPosEnable = CoProfilerTwoLaserRecording.SetCamPositionAvailable;
      }
    }

    /// <summary>
    /// The state changes to Recording only after the view shows record mode, and the instruction
    /// is updated for the new state.
    /// </summary>
    private void EnterRecordMode()
    {
      SetViewInRecordMode();
      m_MeasurementState = EMeasurementState.Recording;
      UpdateInstruction();
    }

    /// <summary>
    /// Swaps the record button to Pause and locks delete and camera-position while recording runs.
    /// </summary>
    private void SetViewInRecordMode()
    {
      View.RecStopButtonProfilerState = ERecButtonState.Pause;
      View.VideoRecStateProfiler = EVideorecStateLook.Record;
      View.DeleteButtonProfilerEnable = false;
      View.SetCamPosEnable = false;
    }

    /// <summary>
    /// The recorder failure handler is detached here because Init attaches it again each time it
    /// runs. Hardware is deinitialised only in the pre-recording and error states, since the stop
    /// and failure paths already do it themselves.
    /// </summary>
    public void Close()
    {
      this.VideoMachine.Recorder.OnRecordingFailed -= new EventHandler(Recorder_OnRecordingFailed);
      m_RecDelayTimer.Enabled = false;
      m_InitTimer.Stop();
      CoProfilerTwoLaserRecording.RestoreVideoProfile();
      m_BpTwoLaserMeasurement?.StopTwoLaserMode();

      // In BeforeInit, Recording and AfterRecording, Close leaves the video hardware as it is.
      if (m_MeasurementState == EMeasurementState.AfterInit ||
          m_MeasurementState == EMeasurementState.Initialising ||
          m_MeasurementState == EMeasurementState.WaitingConfirm ||
          (m_MeasurementState == EMeasurementState.ErrorRecording && VideoMachine.Recorder.State != EVideoState.RecordPause))
      {
        DeinitVideoHardware();
      }
    }

    /// <summary>
    /// Only recorders that implement IRawFrameGrabber have hardware to release, and for others this
    /// does nothing. InitVideoHardware is its counterpart.
    /// </summary>
    private void DeinitVideoHardware()
    {
      if (VideoMachine.Recorder is IRawFrameGrabber)
      {
        (VideoMachine.Recorder as IRawFrameGrabber).DeInitHardwareForRawFrameGrabber();
      }
    }

    private void InitVideoHardware()
    {
      if (VideoMachine.Recorder is IRawFrameGrabber)
      {
        (VideoMachine.Recorder as IRawFrameGrabber).InitHardwareForRawFrameGrabber();
      }
    }

    public override void OnScrollVisibleComplete()
    {
      // A camera init that Close cut short is started again.
      if (m_MeasurementState == EMeasurementState.Initialising)
      {
        OnInitCamera(m_Zoomlevel);
      }
      CoScrollableControl?.OnScrollVisibleComplete();
    }

    /// <summary>
    /// Close runs before the scrollable control is told and before the display settings changed in
    /// Init are restored.
    /// </summary>
    public override void OnScrollInvisibleComplete()
    {
      Close();
      CoScrollableControl?.OnScrollInvisibleComplete();
      ServiceOSD.RestoreSystemDataSettingsAfterLCOnly();
    }

    /// <summary>
    /// Uses the m_VideoMachine field directly. The field is already set, because this handler is
    /// attached through the VideoMachine property.
    /// </summary>
    private void Recorder_OnRecordTimeChanged(object sender, EventArgs e)
    {
      // The record time is read on the recorder's thread and passed along as a value, so the UI
      // call does not query the recorder again.
      int videoCounter = m_VideoMachine.Recorder.RecordTime;
      if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
      {
        // BeginInvoke does not wait, so frequent counter ticks do not block the recorder thread
        // the way Invoke would.
        SynchronizingObject.BeginInvoke(
            new EventHandlerRecorderVideoCounterChanged(RecorderVideoCounterChanged), new object[] { videoCounter });
      }
      else
      {
        this.RecorderVideoCounterChanged(videoCounter);
      }
    }

    private delegate void EventHandlerRecorderVideoCounterChanged(int aVideoCounter);
    /// <summary>
    /// Errors are logged rather than thrown, so a bad counter value cannot break the recorder's
    /// event chain.
    /// </summary>
    private void RecorderVideoCounterChanged(int aVideoCounter)
    {
      try
      {
        // A DateTime tick is 100 ns, so ×10000 turns milliseconds into ticks. For example, 3723000
        // ms gives 01:02:03. A negative value makes the DateTime constructor throw, and the catch
        // below logs it. HH wraps after 24 hours.
        DateTime counter = new DateTime(aVideoCounter * 10000L);
        View.VideoCounterProfiler = counter.ToString(m_VideoCounterFormatString);
      }
      catch (Exception ex)
      {
        if (log.IsErrorEnabled)
        {
          log.Error(MethodBase.GetCurrentMethod().Name + " " + ex.Message + "  aVideoCounter = " + aVideoCounter);
        }
      }
    }

    /// <summary>
    /// Requests a recording. A new recording only arms the delay timer, and RecDelayTimerOnElapsed
    /// does the actual start. A paused recording is resumed at once.
    /// </summary>
    public void OnStartRecordProfiler(int aSpeed)
    {
      // Checked first, so a wrong pan angle also cancels a start that is already pending.
      // CheckPanDirectionAngle has then already switched the state to ErrorRecording.
      if (!CheckPanDirectionAngle(ECheckPanDirectionAngle.Measurement))
      {
        if (m_RecDelayTimer.Enabled)
        {
          m_RecDelayTimer.Enabled = false;
        }
        MessageDialog.ShowMessageBox(EDlgIcons.WarningMB, m_ErrorText, resMessageText.ProfilerRecording);
        return;
      }

      // A second press while the delay is running is ignored, so no second profiler record is
      // created.
      if (m_RecDelayTimer.Enabled)
      {
        return;
      }

      if (CoProfilerTwoLaserRecording.CheckProfilerExist())
      {
        MessageDialog.ShowMessageBox(EDlgIcons.Exclamation, resMessageText.TwoLaser_RecordingAlreadyExists, resMessageText.TwoLaser_RecordingNotPossible);
        return;
      }

      // Recorders without IRawFrameGrabber skip this check. For the others, the two-laser hardware
      // set up by OnInitCamera must report ready.
      if (VideoMachine.Recorder is IRawFrameGrabber && !(VideoMachine.Recorder as IRawFrameGrabber).IsHardwareInitialisedForTwoLaser)
      {
        MessageDialog.ShowMessageBox(EDlgIcons.Exclamation, resMessageText.TwoLaser_ErrorInitCameraText, resMessageText.TwoLaser_ErrorInitCameraCaption);
        return;
      }

      // Two-laser mode is started before the profiler record is created. The return paths below
      // for an empty shooting name or a failed profile check follow this point.
      m_BpTwoLaserMeasurement?.StartTwoLaserMode(aSpeed);

      int camVersionBobCamera = 0;
      string pipeCamVersion = string.Empty;
      if (ServiceSystemData.ModelBob is IBPVersionInfo)
      {
        camVersionBobCamera = ((IBPVersionInfo)ServiceSystemData.ModelBob).VersionInfoKamera;
        pipeCamVersion = ((IBPVersionInfo)ServiceSystemData.ModelBob).SerialNumberInspectionCamera.ToString();
      }
      // The application's version, plus any revision tag, is stored in the profiler record beside
      // the camera versions read from the control panel.
      string camVersionBp = GetAssemblyVersionAndRevision();

      byte cameraIdentifierElectronic = 0;
      if (m_BpTwoLaserMeasurement != null)
      {
        cameraIdentifierElectronic = m_BpTwoLaserMeasurement.IdentifierCameraElectronic;
      }
      TwoLaserParameterCamera twoLaserParam = new TwoLaserParameterCamera(ServiceSystemData.CameraDevice, m_Zoomlevel, cameraIdentifierElectronic);

      // The profiler stores the camera parameters, the calibration measured and reference values
      // as decimals, the calibration date and the version data. The boolean argument is false in
      // LISY mode or for the WifaN50 camera.
      CoProfilerTwoLaserRecording.CreateProfiler(twoLaserParam, DateTime.Now, !ServiceSystemData.LISYMode && ServiceSystemData.CameraDevice != ECameraDevices.WifaN50, (decimal)m_BpTwoLaserMeasurement.CalibrationMeasuredValue01,
                (decimal)m_BpTwoLaserMeasurement.CalibrationMeasuredValue02, (decimal)m_BpTwoLaserMeasurement.CalibrationMeasuredValue03, (decimal)m_BpTwoLaserMeasurement.CalibrationReferenceValue01, (decimal)m_BpTwoLaserMeasurement.CalibrationReferenceValue02, (decimal)m_BpTwoLaserMeasurement.CalibrationReferenceValue03, m_BpTwoLaserMeasurement.CalibrationDate,
                 camVersionBobCamera, camVersionBp, pipeCamVersion, CoTwoLaserProfilerRecording2.RecordingTestDiameter, CoTwoLaserProfilerRecording2.RecordingImagePictureName);

      // A paused recording continues right away without a new shooting or delay. The view switches
      // to Record only if the resume succeeds.
      if (VideoMachine.Recorder.State == EVideoState.RecordPause)
      {
        if (VideoMachine.Recorder.RecordResume())
        {
          View.VideoRecStateProfiler = EVideorecStateLook.Record;
        }
      }
      else
      {
        // An empty shooting name ends the request silently, with two-laser mode still started.
        m_ShootingFileName = CoProfilerTwoLaserRecording.CreateShooting();
        if (string.IsNullOrEmpty(m_ShootingFileName))
          return;

        // Writes the first length-counter entry at film position 0. The boolean argument is true
        // only for this entry, while later entries from the distance handler pass false.
        CoProfilerTwoLaserRecording.AddLengthcounterFilmpos((decimal)ServiceSystemData.Distance, 0, true);
        // Uses the result cached in Init. On failure two-laser mode is stopped, but the shooting
        // and profiler created above stay.
        if (!m_CheckVideoProfile)
        {
          MessageDialog.ShowMessageBox(EDlgIcons.Error, CoProfilerTwoLaserRecording.CheckVideoProfileErrorMessage, resMessageText.Profiler_InvalidVideoDevice);
          m_BpTwoLaserMeasurement?.StopTwoLaserMode();
          return;
        }
        m_RecDelayTimer.Enabled = true;
      }
    }

    /// <summary>
    /// Appends everything from the first "Rev=" to the end of the product version, with no
    /// separator, to the assembly version. Without that marker, or without a product version, only
    /// the assembly version is returned.
    /// </summary>
    private static string GetAssemblyVersionAndRevision()
    {
      var x = Assembly.GetExecutingAssembly();
      var versionString = x.GetName().Version.ToString();
      string revision = System.Diagnostics.FileVersionInfo.GetVersionInfo(x.Location).ProductVersion;
      if (revision != null)
      {
        int index = revision.IndexOf("Rev=");
        if (index >= 0)
        {
          string rev = revision.Substring(index);
          versionString += rev;
        }
      }
      return versionString;
    }

    /// <summary>
    /// Subscribed only while recording runs. Each distance change is paired with the current record
    /// time, so the length counter can be matched to film positions.
    /// </summary>
    private void ServiceSystemData_OnSystemDataChanged(object sender, ESystemData aDataType)
    {
      if (aDataType == ESystemData.Distance)
      {
        int videoCounter = VideoMachine.Recorder.RecordTime;
        var distance = (decimal)ServiceSystemData.Distance;
        CoProfilerTwoLaserRecording.AddLengthcounterFilmpos(distance, videoCounter, false);

        CoProfilerTwoLaserRecording.RaiseDistanceChangedWhileInspectionEvent();
      }
    }

    /// <summary>
    /// Only a successful pause changes the view. The state stays Recording, and
    /// OnStartRecordProfiler then resumes instead of starting again.
    /// </summary>
    public void OnPauseProfiler()
    {
      if (VideoMachine.Recorder.RecordPause())
      {
        if (View != null)
          View.VideoRecStateProfiler = EVideorecStateLook.Pause;
      }
    }

    /// <summary>
    /// Stops the recording after a Yes/No confirmation, then saves the frame end, resets the view
    /// and releases the hardware. The state becomes AfterRecording.
    /// </summary>
    public void OnStopProfiler()
    {
      // A press during the start delay cancels it. If the recorder is still Ready, nothing was
      // recorded, so the method returns with no dialog.
      if (m_RecDelayTimer.Enabled)
      {
        m_RecDelayTimer.Enabled = false;
        if (VideoMachine.Recorder.State == EVideoState.Ready)
        {
          return;
        }
      }

      // Any answer other than Yes leaves the recording running unchanged.
      if (MessageDialog.ShowMessageBox(EDlgIcons.Question, resMessageText.TwoLaser_RecWillBeStopped, resMessageText.Profiler_RecordStopCaption, EMessageDialogButtons.YesNo)
          != EDialogResult.Yes)
        return;

      MIRAVEL.Hardware.Interface.Video.VideoFileInfo videoInfo = new VideoFileInfo();
      if (VideoMachine.Recorder.RecordStop(ref videoInfo))
      {
        VideoMachine.Recorder.OnRecordTimeChanged -= new EventHandler(Recorder_OnRecordTimeChanged);
        ServiceSystemData.OnSystemDataChanged -= new SystemDataChangedEventHandler(ServiceSystemData_OnSystemDataChanged);
      }

      // Runs even if RecordStop failed, so the profiler always gets a frame end and whatever video
      // info was filled.
      CoProfilerTwoLaserRecording.SetFrameEndAndVideoInfo(videoInfo);
      SetViewStatusToStop();
      m_BpTwoLaserMeasurement?.StopTwoLaserMode();
      DeinitVideoHardware();
      m_MeasurementState = EMeasurementState.AfterRecording;
      UpdateInstruction();
    }

    public void OnStart2LaserDnMeasurement()
    {
      CoTwoLaserProfilerRecording2.Start2LaserDnMeasurement();
    }

    public void SetMeasurementStateToBeforInit()
    {
      m_MeasurementState = EMeasurementState.BeforeInit;
      UpdateInstruction();
    }

    #region Neigungsmessung

    public void OnStartTiltMeasurement()
    {
      this.Controller.StartTiltMeasurement();
    }

    public void OnSwitchToTiltMeasurement()
    {
      this.Controller.SwitchToTiltMeasurement();
    }

    public void OnControlSetCamPos()
    {
      this.Controller.OnControlSetCamPos();
    }

    public void OnDeleteProfiler()
    {
      this.Controller.DeleteProfiler();
    }

    /// <summary>
    /// Set-only switch: true shows the tilt button as Start, false shows it as Stop. Nothing
    /// happens without a view.
    /// </summary>
    public bool TiltMeasButtonModeIstStart
    {
      set
      {
        if (this.View != null)
        {
          if (value)
          {
            this.View.TiltMeasurementButtonModeSwitch = EButtonModeSwitch.Start;
          }
          else
          {
            this.View.TiltMeasurementButtonModeSwitch = EButtonModeSwitch.Stop;
          }
        }
      }
    }

    public bool TiltMeasurementRunning
    {
      get { return Controller.TiltMeasurementRunning; }
    }

    public ICoProfiler Controller { get; set; }

    #endregion

    public ICoTwoLaserProfilerRecording CoProfilerTwoLaserRecording { get; set; }

    public ICoScrollableControl CoScrollableControl { get; set; }

    public ICoTwoLaserProfilerRecording2 CoTwoLaserProfilerRecording2 { get; set; }

    #endregion IVmTwoLaserProfilerRecording

    /// <summary>
    /// Returns false when no view is set, so the key goes back to normal processing.
    /// </summary>
    public override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      return (View != null) && View.ProcessCmdKeyIntern(ref msg, keyData);
    }

    private IMessageDialog MessageDialog
    {
      get
      {
        return MIRAVEL.Gui.Interface.Dialogs.MessageDialog.Instance;
      }
    }

    /// <summary>
    /// Lazily fetches the object named "VideoMachine" from the Spring context and initialises it
    /// once, on first access.
    /// </summary>
    private IVideoMachine VideoMachine
    {
      get
      {
        if (m_VideoMachine == null)
        {
          m_VideoMachine = (IVideoMachine)ContextRegistry.GetContext().GetObject("VideoMachine");
          m_VideoMachine.Initialize();
        }
        return m_VideoMachine;
      }
    }

    public IConfigurationManager ConfigManager
    {
      get
      {
        if (m_ConfigManager == null)
        {
          m_ConfigManager = ConfigurationManager.Instance;
        }
        return m_ConfigManager;
      }
      set
      {
        m_ConfigManager = value;
      }
    }

    /// <summary>
    /// True only when a recorder is present. It controls whether InitView enables recording.
    /// </summary>
    private bool RecorderHardwareAvailable
    {
      get
      {
        return ((VideoMachine != null) && (VideoMachine.Recorder != null));
      }
    }

    /// <summary>
    /// Order: the measurement module is prepared for the zoom, the init timer starts, the hardware
    /// is brought up, then the view switches to Initialising. The zoom is kept for record start.
    /// </summary>
    public void OnInitCamera(int aZoomlevel)
    {
      m_Zoomlevel = aZoomlevel;
      m_BpTwoLaserMeasurement?.PrepareTwoLaserMode(m_Zoomlevel);
      StartTimer_Measurement_InitCamera();
      InitVideoHardware();
      m_MeasurementState = EMeasurementState.Initialising;
      this.UpdateInstruction();
    }

    /// <summary>
    /// Stopping before starting means a repeated camera init restarts the full wait instead of
    /// keeping the old deadline.
    /// </summary>
    private void StartTimer_Measurement_InitCamera()
    {
      // Remove-then-add keeps exactly one subscription no matter how often the init is started.
      m_InitTimer.Elapsed -= new ElapsedEventHandler(M_InitTimer_Elapsed);
      m_InitTimer.Elapsed += new ElapsedEventHandler(M_InitTimer_Elapsed);
      m_InitTimer.Stop();
      // The OmniCam R15 models get 27000 ms to initialise, and all other cameras get 5000 ms.
      if (ServiceSystemData.CameraDevice == ECameraDevices.OmniCamR15 || ServiceSystemData.CameraDevice == ECameraDevices.OmniCamR15L)
      {
        m_InitTimer.Interval = 27000;
      }
      else
      {
        m_InitTimer.Interval = 5000;
      }
      m_InitTimer.Start();
    }

    /// <summary>
    /// Ends the init wait. It moves to ErrorRecording if the pan angle is wrong, or else to
    /// AfterInit or WaitingConfirm, depending on the confirmation checkbox.
    /// </summary>
    private void M_InitTimer_Elapsed(object sender, ElapsedEventArgs e)
    {
      // Stopping here makes the timer fire once. The call that is re-entered on the UI thread
      // stops it again, which has no effect.
      m_InitTimer.Stop();
      // Calls itself again on the UI thread and waits for it. The rest of the method therefore
      // always runs on the UI thread when a view is present.
      if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
      {
        SynchronizingObject.Invoke(new ElapsedEventHandler(M_InitTimer_Elapsed), new object[] { sender, e });
        return;
      }
      if (!CheckPanDirectionAngle(ECheckPanDirectionAngle.Init))
      {
        MessageDialog.ShowMessageBox(EDlgIcons.WarningMB, m_ErrorText, resMessageText.ProfilerRecording);
        return;
      }

      // A released checkbox skips WaitingConfirm, and RecordingMustHave_CheckedChanged handles
      // later changes.
      if (View.RecordingMustHave_Release())
      {
        m_MeasurementState = EMeasurementState.AfterInit;
      }
      else
      {
        m_MeasurementState = EMeasurementState.WaitingConfirm;
      }

      UpdateInstruction();
    }

    /// <summary>
    /// Applies the instruction text, icon and button enabling for the current state, and does
    /// nothing without a view. Record/stop is enabled only in AfterInit and Recording, and the
    /// button shows Pause only in Recording.
    /// </summary>
    private void UpdateInstruction()
    {
      if (View != null)
      {
        switch (m_MeasurementState)
        {
          case EMeasurementState.BeforeInit:
            View.InstructionText = resMessageText.TwoLaserProfiler_InitCamera;
            View.SetInstructionIcon(EMeasurementTwoLaserDiameterState.Nothing);
            View.RecStopButtonProfilerState = ERecButtonState.Start;
            View.RecordStopProfilerEnable = false;
            View.ButtonAssistentEnable = true;
            View.RecordingMustHave_Enable = false;
            break;
          case EMeasurementState.Initialising:
            View.InstructionText = resMessageText.TwoLaserProfiler_Initialising;
            View.SetInstructionIcon(EMeasurementTwoLaserDiameterState.Running);
            View.RecStopButtonProfilerState = ERecButtonState.Start;
            View.RecordStopProfilerEnable = false;
            View.ButtonAssistentEnable = false;
            View.RecordingMustHave_Enable = false;
            break;
          case EMeasurementState.WaitingConfirm:
            View.InstructionText = resMessageText.TwoLaserProfiler_NotReadyForRecording;
            View.SetInstructionIcon(EMeasurementTwoLaserDiameterState.NotReadyForRecording);
            View.RecStopButtonProfilerState = ERecButtonState.Start;
            View.RecordStopProfilerEnable = false;
            View.ButtonAssistentEnable = true;
            View.RecordingMustHave_Enable = true;
            break;
          case EMeasurementState.AfterInit:
            View.InstructionText = resMessageText.TwoLaserProfiler_ReadyForRecording;
            View.SetInstructionIcon(EMeasurementTwoLaserDiameterState.ReadyForRecording);
            View.RecStopButtonProfilerState = ERecButtonState.Start;
            View.RecordStopProfilerEnable = true;
            View.ButtonAssistentEnable = false;
            View.RecordingMustHave_Enable = true;
            break;
          case EMeasurementState.Recording:
            View.InstructionText = resMessageText.TwoLaserProfiler_Recording;
            View.SetInstructionIcon(EMeasurementTwoLaserDiameterState.Recording);
            View.RecStopButtonProfilerState = ERecButtonState.Pause;
            View.RecordStopProfilerEnable = true;
            View.ButtonAssistentEnable = false;
            View.RecordingMustHave_Enable = false;
            break;
          case EMeasurementState.ErrorRecording:
            View.InstructionText = m_ErrorText;
            View.SetInstructionIcon(EMeasurementTwoLaserDiameterState.Error);
            View.RecStopButtonProfilerState = ERecButtonState.Start;
            View.RecordStopProfilerEnable = false;
            View.ButtonAssistentEnable = true;
            View.RecordingMustHave_Enable = true;
            break;
          case EMeasurementState.AfterRecording:
            View.InstructionText = resMessageText.TwoLaserProfiler_AfterRecording;
            View.SetInstructionIcon(EMeasurementTwoLaserDiameterState.AfterRecording);
            View.RecStopButtonProfilerState = ERecButtonState.Start;
            View.RecordStopProfilerEnable = false;
            View.ButtonAssistentEnable = true;
            View.RecordingMustHave_Enable = true;
            break;
        }
      }
    }

    /// <summary>
    /// The checkbox only moves the state between WaitingConfirm and AfterInit. In any other state
    /// it is ignored, so it cannot enable recording during init or recording.
    /// </summary>
    public void RecordingMustHave_CheckedChanged()
    {
      if (m_MeasurementState == EMeasurementState.WaitingConfirm ||
          m_MeasurementState == EMeasurementState.AfterInit)
      {
        if (View.RecordingMustHave_Release())
        {
          m_MeasurementState = EMeasurementState.AfterInit;
          View.RecordStopProfilerEnable = true;
        }
        else
        {
          m_MeasurementState = EMeasurementState.WaitingConfirm;
          View.RecordStopProfilerEnable = false;
        }
        this.UpdateInstruction();
      }
    }

    /// <summary>
    /// Returns false if the camera pan angle is not 90 degrees. The error text is reset to the
    /// default on every call, so a success leaves no old error text behind.
    /// </summary>
    private bool CheckPanDirectionAngle(ECheckPanDirectionAngle aECheckPanDirectionAngle)
    {
      m_ErrorText = resMessageText.TwoLaserProfiler_ErrorRecording;
      bool success = true;
      // A missing pan angle is treated as 0 and checked like any other value.
      if (!SimpleAngleHelper.IsAngle90Degree(ServiceSystemData.PanDirectionAngle ?? 0))    // Error
      {
        success = false;
        string startText = this.BuildErrorText(aECheckPanDirectionAngle);

        m_ErrorText = startText + Environment.NewLine + resMessageText.MeasurementTwoLaserDiameter_Error; ;
        m_MeasurementState = EMeasurementState.ErrorRecording;
        m_BpTwoLaserMeasurement?.StopTwoLaserMode();
        this.UpdateInstruction();
      }
      // The info log is written after every check, whether it passed or failed.
      if (log.IsInfoEnabled)
      {
        string text = "Camera swiveled perpendicular to the pipe wall with Pan Direction Angle = ";
        if (ServiceSystemData.PanDirectionAngle.HasValue)
        {
          log.Info(MethodBase.GetCurrentMethod()?.Name + text + ServiceSystemData.PanDirectionAngle.Value);
        }
        else
        {
          log.Info(MethodBase.GetCurrentMethod()?.Name + text + "null");
        }
      }
      return success;
    }

    /// <summary>
    /// Chooses the first line of the user message by caller, and logs an error with the angle or
    /// "null". Any other enum value yields an empty text.
    /// </summary>
    private string BuildErrorText(ECheckPanDirectionAngle aECheckPanDirectionAngle)
    {
      string text = string.Empty;
      string logText = string.Empty;
      if (aECheckPanDirectionAngle == ECheckPanDirectionAngle.Init)
      {
        text = resMessageText.MeasurementTwoLaserDiameter_InitError;
        logText = "Error during initialization.";
      }
      if (aECheckPanDirectionAngle == ECheckPanDirectionAngle.Measurement)
      {
        text = resMessageText.TwoLaserProfiler_ErrorRecording;
        logText = "Error starting the Profilerrecordung.";
      }
      string logText2 = "Camera not swiveled perpendicular to the pipe wall";
      if (log.IsErrorEnabled)
      {
        if (ServiceSystemData.PanDirectionAngle.HasValue)
        {
          log.Error(MethodBase.GetCurrentMethod()?.Name + " " + logText + " " + logText2 + " PanDirectionAngle: " + ServiceSystemData.PanDirectionAngle.Value);
        }
        else
        {
          log.Error(MethodBase.GetCurrentMethod()?.Name + " " + logText + " " + logText2 + " PanDirectionAngle: " + "null");
        }
      }

      return text;
    }
  }
}
