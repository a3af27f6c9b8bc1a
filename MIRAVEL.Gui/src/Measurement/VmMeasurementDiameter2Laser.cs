/*
 * Drives a two-laser pipe profile diameter measurement screen as a state machine held in
 * m_MeasurementTwoLaserDiameterState. The normal path runs from NotCalibrated through InitWork,
 * Init and Run to Ready, and Error and incompatibility states can appear along the way. InitCamera
 * prepares the hardware and arms an init timer whose elapse sets Init. MeasurementStartStop then
 * arms a delay timer whose elapse calls MeasurementStart to begin the real-time measurement. When
 * that measurement reports it is finished, MeasurementStop arms a stop timer that settles on Ready
 * or NotCalibrated, and the results flow through the m_FaProfilanalyse facade into the view and
 * the chart. The callbacks passed to Init select calibration mode or profiler record mode, and the
 * view's Recording version compares the result with the entered height, width and shape. Timer and
 * hardware events can arrive off the UI thread, so methods that touch the view re-post themselves
 * through View.SynchronizingObject.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Timers;
using System.Windows.Forms;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Measurement.Interface.Software.TwoLaser;
using log4net;
using Spring.Context.Support;
using EXIF = MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType;

namespace MIRAVEL.Gui.Measurement
{
  public class VmMeasurementDiameter2Laser : VmMeasurement, IVmMeasurementDiameter2Laser
  {
    /// <summary>
    /// Raises OnInitTimerElapsed and OnStopTimerElapsed; the constructor wires them to the handlers
    /// that end the InitWork phase and the stop phase.
    /// </summary>
    private TimersFor2LaserMeasurement m_TimersFor2LaserMeasurement;


    /// <summary>
    /// Current phase of the screen. UpdateButtons and UpdateInstructionIcon render from it, and
    /// MeasurementRun and MeasurementInitRun expose it.
    /// </summary>
    private EMeasurementTwoLaserDiameterState                   m_MeasurementTwoLaserDiameterState;
    private IViMeasurementDiameter2Laser                        m_View;
    private IViMeasurementDiameter2LaserChartImage              m_ViewChartImage;
    private IUnitHelper                                         m_UnitsHelper;
    /// <summary>
    /// Created lazily from the container in GetResultsInViews or
    /// OnChangeGisobjectWidthAndHeightAndShapetype. The result list, the chart setters and the
    /// camera checks read its computed values, so one of those calls must have run first.
    /// </summary>
    private MIRAVEL.Facade.Interface.Measurement.IFaMeasurement2Laser m_FaProfilanalyse;
    private bool m_MeasurementSuccessful = false;
    /// <summary>
    /// Created once in Init and kept across later Init calls, so its OnMeasurementFinished
    /// subscription is made only once.
    /// </summary>
    private ITwoLaserRealTimeMeasurement           m_TwoLaserRealTimeMeasurement;
    public  long?                                  m_InspectionID;
    public  long?                                  m_MainactivityId;
    /// <summary>
    /// Delay between pressing start and the actual start. It is recreated each time it is armed and
    /// closed by its own Elapsed handler.
    /// </summary>
    private System.Timers.Timer                    m_Timer_Measurement_Start;
    /// <summary>
    /// Set by MeasurementStop and read later when the stop timer elapses: true leads to
    /// NotCalibrated, false leads to Ready.
    /// </summary>
    private bool                                   m_Mesurement_Abort = false;
    /// <summary>
    /// Zoom level given to InitCamera. It goes into the TwoLaserParameter, selects the
    /// camera-centre tolerance and is passed to the profiler record callback.
    /// </summary>
    private int                                    m_ZoomLevel;
    private CalibrationMeasurementDone             m_CalibrationMeasurementDoneCallBack;
    /// <summary>
    /// True only while Init was given a calibration callback. The finished measurement then goes to
    /// that callback, and the view closes once the stop timer elapses.
    /// </summary>
    private bool                                   m_CalibrationMeasurementMode;
    private int                                    m_CalibrationMeasurementZoomLevel;
    private double                                 m_CalibrationMeasuementResultDiameter;
    private ProfilerRecordMeasurementDone          m_ProfilerRecordMeasurementDone;
    /// <summary>
    /// True only while Init was given a profiler record callback. In this mode, reaching the Init
    /// state starts the measurement by itself, and the result is evaluated through
    /// OnChangeGisobjectWidthAndHeightAndShapetype.
    /// </summary>
    private bool                                   m_ProfilerRecordMeasurementMode;
    /// <summary>
    /// Filled when a measurement finishes in profiler record mode: HeightSlice, or DiameterMiddel
    /// for a circular shape.
    /// </summary>
    private double                                 m_ProfilerRecordMeasurementResultDiameter;
    private EUnitSystem                            m_Unitsystem;
    /// <summary>
    /// Kept from Init and cleared by OnScrollVisibleComplete once the state has reached Init.
    /// </summary>
    private bool m_StartWithStartMeasurement;
    /// <summary>
    /// Shown as the instruction in the Error state. MeasurementStart fills it on a failed start,
    /// and CheckPanDirectionAngle fills it on a bad angle.
    /// </summary>
    private string m_ErrorText = "";
    /// <summary>
    /// Written only through MeasurementType. Null makes CheckIsMesurmentDiameter report a diameter
    /// measurement.
    /// </summary>
    private EMeasurementTypes? m_MeasurementType;
    /// <summary>
    /// Fractions of half the available diameter that the camera may sit off-centre in
    /// CheckCameraPosition. The 10% value is also the reference tolerance in GetWarningDn.
    /// </summary>
    private const double C_DISTANCE_CAMERA_TOLERANCE_IN_PROCENT_ZOOMLEVEL_1 = 0.05;
    private const double C_DISTANCE_CAMERA_TOLERANCE_IN_PROCENT_ZOOMLEVEL_0 = 0.10;
    /// <summary>
    /// Result texts of EvaluationCameraTest. Each run fills either the okay text or the
    /// warning/error pair, and UpdateInstructionIconForProfilerRecording renders them.
    /// </summary>
    String m_Measurement_Success_Okay = string.Empty;
    String m_Measurement_Success_Warning = string.Empty;
    String m_Measurement_Success_Error = string.Empty;

    /// <summary>
    /// In a field initializer the current method is the constructor, so the logger is named after
    /// this class.
    /// </summary>
    public readonly ILog log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod()?.DeclaringType);
    /// <summary>
    /// Invoked by OnRecordingSavePicture before the chart image is saved, and replaced on every
    /// Init call.
    /// </summary>
    private Action m_RcordingTestResultConfirmedAction = null;

    /// <summary>
    /// Subscribes to the init and stop timer events once per instance. The timer helper lives as
    /// long as this view model.
    /// </summary>
    public VmMeasurementDiameter2Laser()
    {
      m_TimersFor2LaserMeasurement = new TimersFor2LaserMeasurement();
      m_TimersFor2LaserMeasurement.OnInitTimerElapsed += m_TimersFor2LaserMeasurement_OnInitTimerElapsed;
      m_TimersFor2LaserMeasurement.OnStopTimerElapsed += m_TimersFor2LaserMeasurement_OnStopTimerElapsed;
    }


    public ICoTabPageControl Controller { get; set; }

    public long? InspectionID
    {
      get              { return m_InspectionID; }
      set { m_InspectionID     = value; }
    }

    public long? MainactivityId
    {
      get              { return m_MainactivityId; }
      set { m_MainactivityId   = value; }
    }

    /// <summary>
    /// Cleared on every start, stop and Init. MeasurementResultList returns values only while it is
    /// true.
    /// </summary>
    public bool MeasurementSuccessful
    {
      get        { return m_MeasurementSuccessful;}
      set        { m_MeasurementSuccessful = value;}
    }

    /// <summary>
    /// Becomes true as soon as start is pressed, because MeasurementStartStop sets Run before the
    /// delay timer fires.
    /// </summary>
    public bool MeasurementRun => m_MeasurementTwoLaserDiameterState == EMeasurementTwoLaserDiameterState.Run;

    public bool MeasurementInitRun => m_MeasurementTwoLaserDiameterState == EMeasurementTwoLaserDiameterState.InitWork;

    /// <summary>
    /// Only in the Init state are the video hardware and two-laser mode released here; in Run,
    /// MeasurementStop does that. The OSD settings are restored unless profiler record mode is
    /// active, where OnScrollInvisibleComplete restores them for an unsuccessful run.
    /// </summary>
    public void MeasurementClose()
    {
      if (m_MeasurementTwoLaserDiameterState == EMeasurementTwoLaserDiameterState.Init)
      {
        m_TwoLaserRealTimeMeasurement.DeInitVideoHardware();
        m_BpTwoLaserMeasurement.StopTwoLaserMode();
      }

      if (!m_ProfilerRecordMeasurementMode)
      {
        ServiceOSD.RestoreSystemDataSettingsAfterLCOnly();
      }
    }

    /// <summary>
    /// Acts on the current state: from Init it prepares and arms the delayed start, from Run it
    /// stops as an abort. In every other state the press does nothing.
    /// </summary>
    public void MeasurementStartStop()
    {
      switch (m_MeasurementTwoLaserDiameterState)
      {
        case EMeasurementTwoLaserDiameterState.Init:
          // Clears the chart of any earlier measurement before a new run.
          if (ViewChartImage != null)
          {
            ViewChartImage.MeasurmentDataSource = new System.Collections.ArrayList();
            ViewChartImage.SetViewMetricImperial();
            ViewChartImage.ChartControlsClear();
          }

          this.MeasurementSuccessful = false;
          // A camera not panned to 90 degrees moves the state to Error, and the method returns
          // before two-laser mode starts.
          if (!CheckPanDirectionAngle(ECheckPanDirectionAngle.Measurement))
          {
            return;
          }

          m_BpTwoLaserMeasurement?.StartTwoLaserMode(View.SpeedValue);
          // Run is set now so the buttons stay locked during the delay. MeasurementStart later
          // confirms Run or switches to Error.
          m_MeasurementTwoLaserDiameterState = EMeasurementTwoLaserDiameterState.Run;
          UpdateButtons();
          UpdateInstructionIcon();
          View.SetStartStopButton(false, false);
          View.RefreshGui();
          if (Controller != null)
          {
            Controller.ShowMeasurementLiveVideoTabPage();
          }

          // The real start happens on a timer thread after View.DelayValue seconds.
          StartTimer_Measurement_Start();
          break;
        case EMeasurementTwoLaserDiameterState.Run:
          MeasurementStop(true);
          break;
      }
    }

    /// <summary>
    /// The interval is View.DelayValue * 1000 ms, so a DelayValue of 3 waits 3000 ms. A leftover
    /// timer is stopped and closed before a fresh one is created, so an earlier pending start
    /// cannot fire.
    /// </summary>
    private void StartTimer_Measurement_Start()
    {
      if (m_Timer_Measurement_Start == null)
      {
        m_Timer_Measurement_Start = new System.Timers.Timer(View.DelayValue * 1000);
      }
      else
      {
        m_Timer_Measurement_Start.Stop();
        m_Timer_Measurement_Start.Enabled = false;
        m_Timer_Measurement_Start.Close();
        m_Timer_Measurement_Start = new System.Timers.Timer(View.DelayValue * 1000);
      }

      // Removing the handler before adding it keeps exactly one subscription.
      m_Timer_Measurement_Start.Elapsed -= OnTimedEvent_Measurement_Start;
      m_Timer_Measurement_Start.Elapsed += OnTimedEvent_Measurement_Start;
      // AutoReset stays true, but the Elapsed handler stops and closes the timer, so the timer
      // acts as a one-shot delay.
      m_Timer_Measurement_Start.AutoReset = true;
      m_Timer_Measurement_Start.Enabled = true;
      m_Timer_Measurement_Start.Start();
    }

    /// <summary>
    /// Runs on a thread-pool thread. MeasurementStart marshals itself to the UI thread.
    /// </summary>
    private void OnTimedEvent_Measurement_Start(object source, ElapsedEventArgs e)
    {
      m_Timer_Measurement_Start.Stop();
      m_Timer_Measurement_Start.Enabled = false;
      m_Timer_Measurement_Start.Close();
      MeasurementStart();
    }

    /// <summary>
    /// Re-posts itself through BeginInvoke when called off the UI thread. It then initialises the
    /// real-time measurement with the calibration mode and unit system, loads the three
    /// reference/measured calibration pairs when a calibration date exists, builds the
    /// TwoLaserParameter and starts. On success the state stays Run. On failure the library text is
    /// prefixed with the start-error message, the state becomes Error and two-laser mode stops.
    /// </summary>
    private void MeasurementStart()
    {
      if (View.SynchronizingObject.InvokeRequired)
      {
        View.SynchronizingObject.BeginInvoke((MethodInvoker) (() =>
                                                              {
                                                                MeasurementStart();
                                                              }), null);
        return;
      }

      View.SetStartStopButton(false, true);
      View.RefreshGui();
      m_ErrorText = "";
      m_TwoLaserRealTimeMeasurement.Init(m_CalibrationMeasurementMode, m_Unitsystem);
      // A CalibrationDate of 0 or less counts as no calibration, so the pairs are not passed on.
      if (m_BpTwoLaserMeasurement.CalibrationDate > 0)
      {
        m_TwoLaserRealTimeMeasurement.InitCalibrationParameter(m_BpTwoLaserMeasurement.CalibrationReferenceValue01,
                                                               m_BpTwoLaserMeasurement.CalibrationMeasuredValue01,
                                                               m_BpTwoLaserMeasurement.CalibrationReferenceValue02,
                                                               m_BpTwoLaserMeasurement.CalibrationMeasuredValue02,
                                                               m_BpTwoLaserMeasurement.CalibrationReferenceValue03,
                                                               m_BpTwoLaserMeasurement.CalibrationMeasuredValue03,
                                                               m_BpTwoLaserMeasurement.CalibrationDate);
      }

      // The capture device is looked up in the Spring context. Without one, the video norm falls
      // back to Unknow.
      var dC_VideoDevices   = ContextRegistry.GetContext().GetObject("VideoDevices")             as MIRAVEL.Hardware.Interface.Video.IVideoDevices;
      var capturedevice     = dC_VideoDevices?.CaptureDevice as MIRAVEL.Hardware.Interface.Video.IVideoParameter;
      var twoLaserparameter = new TwoLaserParameter(ServiceSystemData.CameraDevice, m_ZoomLevel, View.Interlaced, capturedevice?.VideoNorm ?? MIRAVEL.Common.Interface.Video.EVideoNorm.Unknow, m_BpTwoLaserMeasurement.IdentifierCameraElectronic);
      // Start receives View.NumRotations along with the parameters. On failure it returns its
      // error text through the out argument.
      if (m_TwoLaserRealTimeMeasurement.Start(twoLaserparameter, View.NumRotations, out m_ErrorText))
      {
        m_MeasurementTwoLaserDiameterState = EMeasurementTwoLaserDiameterState.Run;
      }
      else
      {
        m_ErrorText = $"{resMessageText.MeasurementTwoLaserDiameter_StartError}{Environment.NewLine}{m_ErrorText}";
        m_MeasurementTwoLaserDiameterState = EMeasurementTwoLaserDiameterState.Error;
        m_BpTwoLaserMeasurement?.StopTwoLaserMode();
      }

      UpdateButtons();
      UpdateInstructionIcon();
      View.RefreshGui();
    }

    /// <summary>
    /// Sets the enabled state of the OK/clipboard buttons, the shape/height/width inputs, the
    /// start/stop button and the init buttons for the current state. It re-posts itself to the UI
    /// thread when needed. Abort has no case, so it leaves the buttons unchanged.
    /// </summary>
    private void UpdateButtons()
    {
      if (View.SynchronizingObject.InvokeRequired)
      {
        View.SynchronizingObject.BeginInvoke((MethodInvoker) (() =>
                                                              {
                                                                UpdateButtons();
                                                              }), null);
        return;
      }

      switch (m_MeasurementTwoLaserDiameterState)
      {
        case EMeasurementTwoLaserDiameterState.NotCalibrated:
          // Earlier results are blanked whenever the screen falls back to NotCalibrated or Init.
          SetResultValuesToSero();
          View.SetOKandClippordButtonsEnable(false);
          // Only Recording lets the user enter the expected shape, height and width before a
          // measurement.
          if (View.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Recording)
          {
            View.SetGisobjectProfileTypeHeightWidthEnable(true);
          }
          else
          {
            View.SetGisobjectProfileTypeHeightWidthEnable(false);
          }

          View.SetStartStopButton(true, false);
          View.SetInitButtons(true);
          break;
        case EMeasurementTwoLaserDiameterState.InitWork:
          View.SetOKandClippordButtonsEnable(false);
          View.SetGisobjectProfileTypeHeightWidthEnable(false);
          View.SetStartStopButton(true, false);
          View.SetInitButtons(false);
          break;
        case EMeasurementTwoLaserDiameterState.Init:
          SetResultValuesToSero();
          View.SetOKandClippordButtonsEnable(false);
          View.SetGisobjectProfileTypeHeightWidthEnable(false);
          View.SetStartStopButton(true, true);
          View.SetInitButtons(false);
          // In profiler record mode, reaching Init immediately calls MeasurementStartStop. The
          // init timer therefore leads straight into the start delay without user input.
          if (m_ProfilerRecordMeasurementMode)
          {
            MeasurementStartStop();
          }
          break;
        case EMeasurementTwoLaserDiameterState.Run:
          View.SetOKandClippordButtonsEnable(false);
          View.SetGisobjectProfileTypeHeightWidthEnable(false);
          View.SetStartStopButton(false, true);
          View.SetInitButtons(false);
          break;
        case EMeasurementTwoLaserDiameterState.Error:
          View.SetOKandClippordButtonsEnable(false);
          View.SetGisobjectProfileTypeHeightWidthEnable(false);
          View.SetStartStopButton(true, false);
          View.SetInitButtons(true);
          break;
        // In Recording, OK/clipboard stay off here because
        // OnChangeGisobjectWidthAndHeightAndShapetype enables them from the test result. Recording
        // and Testrun both allow the reference inputs to be edited.
        case EMeasurementTwoLaserDiameterState.Ready:
          if (View.Measurement2LaserUseVersion != EMeasurement2LaserUseVersion.Recording)
          {
            View.SetOKandClippordButtonsEnable(true);
          }

          if (View.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Recording ||
              View.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Testrun)
          {
            View.SetGisobjectProfileTypeHeightWidthEnable(true);
          }
          else
          {
            View.SetGisobjectProfileTypeHeightWidthEnable(false);
          }
          View.SetStartStopButton(true, false);
          View.SetInitButtons(true);
          break;
        case EMeasurementTwoLaserDiameterState.IncompatibleVideoHardware:
          View.SetOKandClippordButtonsEnable(false);
          View.SetGisobjectProfileTypeHeightWidthEnable(false);
          View.SetStartStopButton(true, false);
          View.SetInitButtons(false);
          break;
        case EMeasurementTwoLaserDiameterState.IncompatibleControlPanel:
          View.SetOKandClippordButtonsEnable(false);
          View.SetGisobjectProfileTypeHeightWidthEnable(false);
          View.SetStartStopButton(true, false);
          View.SetInitButtons(false);
          break;
      }
    }

    /// <summary>
    /// Chooses the instruction text for the current state and re-posts itself to the UI thread when
    /// needed. States without a case show the camera-initialise text.
    /// </summary>
    private void UpdateInstructionIcon()
    {
      if (View.SynchronizingObject.InvokeRequired)
      {
        View.SynchronizingObject.BeginInvoke((MethodInvoker) (() =>
                                                              {
                                                                UpdateInstructionIcon();
                                                              }), null);
        return;
      }

      // Cleared on every call, so warnings stay visible only when the Ready case adds the
      // Recording results.
      View.WarningsAndErrors = string.Empty;
      switch (m_MeasurementTwoLaserDiameterState)
      {
        case EMeasurementTwoLaserDiameterState.NotCalibrated:
          if (View.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Recording)
          {
            View.InstructionText = resMessageText.MeasurementTwoLaserDiameter_RecordingInitiieren;
          }
          else
          {
            View.InstructionText = resMessageText.MeasurementTwoLaserDiameter_KameraInitiieren;
          }

          break;
        case EMeasurementTwoLaserDiameterState.InitWork:
          View.InstructionText = resMessageText.MeasurementTwoLaserDiameter_InitWork;
          break;
        case EMeasurementTwoLaserDiameterState.Init:
          View.InstructionText = resMessageText.MeasurementTwoLaserDiameter_Start;
          break;
        case EMeasurementTwoLaserDiameterState.Run:
          View.InstructionText = resMessageText.MeasurementTwoLaserDiameter_MessungLauft;
          break;
        case EMeasurementTwoLaserDiameterState.Ready:
          View.InstructionText = resMessageText.MeasurementTwoLaserDiameter_Ready;
          UpdateInstructionIconForProfilerRecording();
          break;
        case EMeasurementTwoLaserDiameterState.Abort:
          View.InstructionText = resMessageText.MeasurementTwoLaserDiameter_MessungAbgebrochen;
          break;
        case EMeasurementTwoLaserDiameterState.Error:
          // Shows whatever MeasurementStart or CheckPanDirectionAngle stored last.
          View.InstructionText = m_ErrorText;
          break;
        case EMeasurementTwoLaserDiameterState.IncompatibleVideoHardware:
          View.InstructionText = resMessageText.MeasurementTwoLaserDiameter_IncompatibleVideoHardware;
          break;
        case EMeasurementTwoLaserDiameterState.IncompatibleControlPanel:
          View.InstructionText = resMessageText.MeasurementTwoLaserDiameter_IncompatibleControlPanel;
          break;
        default:
          View.InstructionText = resMessageText.MeasurementTwoLaserDiameter_KameraInitiieren;
          break;
      }

      View.SetInstructionIcon(this.m_MeasurementTwoLaserDiameterState);
      View.RefreshGui();
    }

    /// <summary>
    /// Applies only to Recording. If an okay text exists the verdict is OK. Otherwise the error
    /// block comes first, followed by the warning block after a blank line, each under its own
    /// heading. If nothing is filled yet, the instruction is empty and the verdict is OK.
    /// </summary>
    private void UpdateInstructionIconForProfilerRecording()
    {
      if (View.Measurement2LaserUseVersion != EMeasurement2LaserUseVersion.Recording)
      {
        return;
      }
      if (!string.IsNullOrEmpty(m_Measurement_Success_Okay))
      {
        View.InstructionText      = resMessageText.MeasurementTwoLaserDiameter_ReadyOkay;
        View.WarningsAndErrors      = m_Measurement_Success_Okay;
        View.SetVerify2Laser(EVerify2Laser.OK);
      }
      else
      {
        String lWarningAndErrorText = string.Empty;
        string mesurementText = string.Empty;
        EVerify2Laser mesurementValue = EVerify2Laser.OK;
        if (!string.IsNullOrEmpty(m_Measurement_Success_Error))
        {
          lWarningAndErrorText = resMessageText.Error + ": " + Environment.NewLine + m_Measurement_Success_Error;
        }
        if (!string.IsNullOrEmpty(m_Measurement_Success_Warning))
        {
          if (!string.IsNullOrEmpty(lWarningAndErrorText))
          {
            lWarningAndErrorText = lWarningAndErrorText + Environment.NewLine + Environment.NewLine + resMessageText.Warning + ": " + Environment.NewLine
                                   + m_Measurement_Success_Warning;
          }
          else
          {
            lWarningAndErrorText = resMessageText.Warning + ": " + Environment.NewLine + m_Measurement_Success_Warning;
          }
        }

        // Error is checked after warning, so it overrides the verdict and instruction when both
        // exist. For example, one centring warning plus one size error gives the Error verdict.
        if (!string.IsNullOrEmpty(m_Measurement_Success_Warning))
        {
          mesurementText  = resMessageText.MeasurementTwoLaserDiameter_ReadyWithWarning;
          mesurementValue = EVerify2Laser.Warning;
        }

        if (!string.IsNullOrEmpty(m_Measurement_Success_Error))
        {
          mesurementText  = resMessageText.MeasurementTwoLaserDiameter_ReadyWithError;
          mesurementValue = EVerify2Laser.Error;
        }

        View.InstructionText = mesurementText;
        View.WarningsAndErrors = lWarningAndErrorText;
        View.SetVerify2Laser(mesurementValue);
      }
    }

    /// <summary>
    /// aAbort is true for a user stop and false when the measurement finished. The state only
    /// changes when the stop timer elapses. Stop is called only while running, but the video
    /// hardware and two-laser mode are always released and the chart and results are always
    /// cleared.
    /// </summary>
    public void MeasurementStop(bool aAbort)
    {
      m_Mesurement_Abort = aAbort;
      if (MeasurementRun)
      {
        m_TwoLaserRealTimeMeasurement.Stop();
        View.SetStartStopButton(false, false);
        View.RefreshGui();
      }

      m_TwoLaserRealTimeMeasurement.DeInitVideoHardware();
      m_BpTwoLaserMeasurement?.StopTwoLaserMode();
      if (ViewChartImage != null)
      {
        ViewChartImage.MeasurmentDataSource = new System.Collections.ArrayList();
        ViewChartImage.SetViewMetricImperial();
        ViewChartImage.ChartControlsClear();
      }

      SetResultValuesToSero();
      this.MeasurementSuccessful = false;
      StartTimer_Measurement_Stop();
    }

    private void StartTimer_Measurement_Stop()
    {
      m_TimersFor2LaserMeasurement.StartTimer_Measurement_Stop();
    }

    private void m_TimersFor2LaserMeasurement_OnStopTimerElapsed(object sender, EventArgs e)
    {
      TimedEvent_Measurement_Stop();
    }

    /// <summary>
    /// Runs on the UI thread and chooses Ready or NotCalibrated from m_Mesurement_Abort, then
    /// refreshes the instruction and buttons. In calibration mode it closes the view; the
    /// calibration result was already passed on by the finished handler right after it called
    /// MeasurementStop.
    /// </summary>
    private void TimedEvent_Measurement_Stop()
    {
      if (View.SynchronizingObject.InvokeRequired)
      {
        View.SynchronizingObject.BeginInvoke((MethodInvoker) (() =>
                                                              {
                                                                TimedEvent_Measurement_Stop();
                                                              }), null);
        return;
      }

      if (m_Mesurement_Abort)
      {
        m_MeasurementTwoLaserDiameterState = EMeasurementTwoLaserDiameterState.NotCalibrated;
      }
      else
      {
        m_MeasurementTwoLaserDiameterState = EMeasurementTwoLaserDiameterState.Ready;
      }

      UpdateInstructionIcon();
      UpdateButtons();
      View.RefreshGui();
      if (m_CalibrationMeasurementMode)
      {
        View.CloseView();
      }
    }

    /// <summary>
    /// Null when no view is attached.
    /// </summary>
    public override System.ComponentModel.ISynchronizeInvoke SynchronizingObject => View?.SynchronizingObject;

    /// <summary>
    /// Initialises the library and the video hardware. If either fails, it shows a message box and
    /// returns false. With aStartWithStartMeasurement false it also prepares two-laser mode at the
    /// zoom level, enters InitWork and arms the init timer that later moves the state to Init. With
    /// true, it changes no state.
    /// </summary>
    public bool InitCamera(int aZoomlevel, bool aStartWithStartMeasurement = false)
    {
      m_ZoomLevel = aZoomlevel;
      var dC_VideoDevices = ContextRegistry.GetContext().GetObject("VideoDevices") as MIRAVEL.Hardware.Interface.Video.IVideoDevices;
      var capturedevice = dC_VideoDevices?.CaptureDevice as MIRAVEL.Hardware.Interface.Video.IVideoParameter;
      var aCameraDevice = ServiceSystemData.CameraDevice;
      // The 11A-channel variant is passed to the library as DC1T40.
      if (aCameraDevice == MIRAVEL.Common.Interface.ECameraDevices.DC1T40_11AChannel)
      {
        aCameraDevice = MIRAVEL.Common.Interface.ECameraDevices.DC1T40;
      }
      var twoLaserparameter = new TwoLaserParameter(aCameraDevice, m_ZoomLevel, View.Interlaced, capturedevice?.VideoNorm ?? MIRAVEL.Common.Interface.Video.EVideoNorm.Unknow, m_BpTwoLaserMeasurement.IdentifierCameraElectronic);
      var lTwoLaserLibReturnValue = m_TwoLaserRealTimeMeasurement.Init(twoLaserparameter);
      // Any return value other than OK ends initialisation; the message shows the camera type and
      // the return value.
      if (lTwoLaserLibReturnValue != ETwoLaserLibReturnValue.OK)
      {
        MessageDialog.Instance.ShowMessageBox(string.Format(resMessageText.Error_InitCameraText, MIRAVEL.Common.EnumHelper.EnumHelper.GetText(ServiceSystemData.CameraDevice), MIRAVEL.Common.EnumHelper.EnumHelper.GetText(lTwoLaserLibReturnValue)), resMessageText.Error_InitCamera, EMessageDialogType.Error, false);
        return false;
      }

      // Two-laser mode is prepared only on the normal path; the start-with-start path skips it.
      if (!aStartWithStartMeasurement)
      {
        m_BpTwoLaserMeasurement?.PrepareTwoLaserMode(aZoomlevel);
      }
      if (!m_TwoLaserRealTimeMeasurement.InitVideoHardware())
      {
        MessageDialog.Instance.ShowMessageBox(m_TwoLaserRealTimeMeasurement.ErrorString, resMessageText.Error_InitVideoHardware, EMessageDialogType.Error, false);
        return false;
      }

      // The live video tab is shown once the hardware is ready.
      if (Controller != null)
      {
        Controller.ShowMeasurementLiveVideoTabPage();
      }
      if (ViewChartImage != null)
      {
        ViewChartImage.MeasurmentDataSource = new System.Collections.ArrayList();
        ViewChartImage.SetViewMetricImperial();
        ViewChartImage.ChartControlsClear();
      }

      if (!aStartWithStartMeasurement)
      {
        m_MeasurementTwoLaserDiameterState = EMeasurementTwoLaserDiameterState.InitWork;
        UpdateInstructionIcon();
        UpdateButtons();
        StartTimer_Measurement_InitCamera();
      }
      return true;
    }

    private void StartTimer_Measurement_InitCamera()
    {
      m_TimersFor2LaserMeasurement.StartTimer_Measurement_InitCamera();
    }

    /// <summary>
    /// After the init delay the pan angle is checked again. A bad angle leaves the state at Error;
    /// otherwise Init is set and the buttons and instruction are refreshed.
    /// </summary>
    private void m_TimersFor2LaserMeasurement_OnInitTimerElapsed(object sender, EventArgs e)
    {
      if (!CheckPanDirectionAngle(ECheckPanDirectionAngle.Init))
      {
        return;
      }
      m_MeasurementTwoLaserDiameterState = EMeasurementTwoLaserDiameterState.Init;
      UpdateButtons();
      UpdateInstructionIcon();
    }

    /// <summary>
    /// Saves an 800 by 800 chart bitmap through the controller and disposes it afterwards. Requires
    /// both ViewChartImage and Controller to be set.
    /// </summary>
    public void OnClickSavePicAndOKButton()
    {
         var lBitmapSize = new Size(800, 800);
         using (var lBitmap = ViewChartImage.GetChartBitmap(lBitmapSize))
         {
           Controller.SaveResultImage(lBitmap);
         }
    }

    /// <summary>
    /// Returns an empty list and blanks the view unless MeasurementSuccessful is true. Otherwise it
    /// returns eight facade values formatted with the invariant culture. For example, a diameter of
    /// 312.46 becomes "312.5" under "0.#", and an ovality of 4.567 becomes "4.57" under "0.##".
    /// </summary>
    public override IList<ValueUnitPair> MeasurementResultList
    {
      get
      {
        IList<ValueUnitPair> vaueUnitpairs = new List<ValueUnitPair>();
        if (!this.m_MeasurementSuccessful)
        {
          SetResultValuesToSero();
          return vaueUnitpairs;
        }

        var valueUnitPair = new ValueUnitPair(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.#}", m_FaProfilanalyse.DiameterMiddel), EUnits.Millimeter, EMeasurementTypes.Diameter);
        vaueUnitpairs.Add(valueUnitPair);
        valueUnitPair = new ValueUnitPair(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.##}", m_FaProfilanalyse.DiameterReductionProcent), EUnits.Percent, EMeasurementTypes.DRPro);
        vaueUnitpairs.Add(valueUnitPair);
        valueUnitPair = new ValueUnitPair(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.#}", m_FaProfilanalyse.DiameterReductionMM), EUnits.Millimeter, EMeasurementTypes.DRMM);
        vaueUnitpairs.Add(valueUnitPair);
        valueUnitPair = new ValueUnitPair(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.##}", m_FaProfilanalyse.CrossSectionReduction), EUnits.Percent, EMeasurementTypes.CSAP);
        vaueUnitpairs.Add(valueUnitPair);
        valueUnitPair = new ValueUnitPair(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.##}", m_FaProfilanalyse.Ovality), EUnits.Percent, EMeasurementTypes.Ovality);
        vaueUnitpairs.Add(valueUnitPair);
        valueUnitPair = new ValueUnitPair(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.#}", m_FaProfilanalyse.Circumference), EUnits.Millimeter, EMeasurementTypes.Umfang);
        vaueUnitpairs.Add(valueUnitPair);
        valueUnitPair = new ValueUnitPair(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.#}", m_FaProfilanalyse.HeightSlice), EUnits.Millimeter, EMeasurementTypes.Height);
        vaueUnitpairs.Add(valueUnitPair);
        valueUnitPair = new ValueUnitPair(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.#}", m_FaProfilanalyse.WidthSlice), EUnits.Millimeter, EMeasurementTypes.Width);
        vaueUnitpairs.Add(valueUnitPair);
        return vaueUnitpairs;
      }
    }

    public IViMeasurementDiameter2Laser View
    {
      get                                                  { return m_View; }
      set       { m_View = value; }
    }

    public IViMeasurementDiameter2LaserChartImage ViewChartImage
    {
      get        { return m_ViewChartImage; }
      set        { m_ViewChartImage = value; }
    }

    /// <summary>
    /// A non-null calibration callback selects calibration mode at aCalibrationZoomLevel, and a
    /// non-null profiler callback selects profiler record mode. Incompatible video hardware or a
    /// missing two-laser control returns false with an error box and its own state. Ordinary
    /// measurements must also pass CheckCalibrationState. Afterwards the state is set for the
    /// chosen path and the view is refreshed.
    /// </summary>
    public bool Init(CalibrationMeasurementDone   aCalibrationMeasurementDone, int aCalibrationZoomLevel,
                     ProfilerRecordMeasurementDone aProfilerRecordMeasurementDone = null,
                     bool aStartWithStartMeasurement = false, Action aRcordingTestResultConfirmedAction = null)
    {
      m_StartWithStartMeasurement = aStartWithStartMeasurement;
      // The unit helper is fetched once and reused, but the unit system is re-read on every Init.
      if (m_UnitsHelper == null)
      {
        m_UnitsHelper = MIRAVEL.Common.Interface.Container.ContainerProvider.GetInstance<IUnitHelper>();
      }

      m_Unitsystem = m_UnitsHelper.GetUnitSystem();
      if (View != null)
      {
        View.SetViewMetricImperial();
      }

      if (ViewChartImage != null)
      {
        ViewChartImage.SetViewMetricImperial();
      }

      // Both modes are reset first, so a plain Init after a calibration or profiler run returns to
      // ordinary measurement.
      m_CalibrationMeasurementMode = false;
      this.m_CalibrationMeasurementDoneCallBack = null;
      m_CalibrationMeasurementZoomLevel = 0;
      if (aCalibrationMeasurementDone != null)
      {
        m_CalibrationMeasurementDoneCallBack = aCalibrationMeasurementDone;
        m_CalibrationMeasurementMode = true;
        m_CalibrationMeasurementZoomLevel = aCalibrationZoomLevel;
      }

      m_ProfilerRecordMeasurementMode = false;
      m_ProfilerRecordMeasurementDone = null;
      m_ProfilerRecordMeasurementResultDiameter = 0;
      if (aProfilerRecordMeasurementDone != null)
      {
        m_ProfilerRecordMeasurementDone = aProfilerRecordMeasurementDone;
        m_ProfilerRecordMeasurementMode = true;
      }

      m_RcordingTestResultConfirmedAction = aRcordingTestResultConfirmedAction;
      if (m_TwoLaserRealTimeMeasurement == null)
      {
        m_TwoLaserRealTimeMeasurement = new TwoLaserRealTimeMeasurement();
        // Removing the handler before adding it keeps a single subscription.
        m_TwoLaserRealTimeMeasurement.OnMeasurementFinished -= M_TwoLaserRealTimeMeasurement_OnMeasurementFinished;
        m_TwoLaserRealTimeMeasurement.OnMeasurementFinished += M_TwoLaserRealTimeMeasurement_OnMeasurementFinished;
      }

      if (!m_TwoLaserRealTimeMeasurement.VideoHardwareCompatible)
      {
        m_MeasurementTwoLaserDiameterState = EMeasurementTwoLaserDiameterState.IncompatibleVideoHardware;
        UpdateInstructionIcon();
        UpdateButtons();
        MessageDialog.Instance.ShowMessageBox(
                                              EDlgIcons.Icon_Error,
                                              resMessageText.MeasurementTwoLaserDiameter_IncompatibleVideoHardware,
                                              resMessageText.Error,
                                              EMessageDialogButtons.OK);
        return false;
      }

      // A null m_BpTwoLaserMeasurement after this call leads to IncompatibleControlPanel. Results
      // are blanked before that check.
      InitAndSetBpTwoLaserMeasurement();
      SetResultValuesToSero();
      if (m_BpTwoLaserMeasurement == null)
      {
        m_MeasurementTwoLaserDiameterState = EMeasurementTwoLaserDiameterState.IncompatibleControlPanel;
        UpdateInstructionIcon();
        UpdateButtons();
        MessageDialog.Instance.ShowMessageBox(
                                              EDlgIcons.Icon_Error,
                                              resMessageText.MeasurementTwoLaserDiameter_IncompatibleControlPanel,
                                              resMessageText.Error,
                                              EMessageDialogButtons.OK);
        return false;
      }

      // Only ordinary measurements call CheckCalibrationState, passing the measure-anyway and
      // not-possible texts. A false answer ends Init.
      if (!m_CalibrationMeasurementMode && !m_ProfilerRecordMeasurementMode)

      {
        if (!this.CheckCalibrationState(resMessageText.TwoLaserProfiler_MeasureAnyway, resMessageText.MeasurementNotPossible))
        {
          return false;
        }
      }
      // The calibration date and camera type are shown once the checks have passed.
      View.CalibrationDate = m_BpTwoLaserMeasurement.CalibrationDate;
      View.CameraType      = MIRAVEL.Common.EnumHelper.EnumHelper.GetText(ServiceSystemData.CameraDevice);

      // Start-with-start skips the init delay and sets Init directly. In calibration mode the
      // camera is initialised without preparing two-laser mode and without arming the init timer.
      if (aStartWithStartMeasurement)
      {
        this.m_MeasurementTwoLaserDiameterState = EMeasurementTwoLaserDiameterState.Init;
        this.m_MeasurementSuccessful = false;
        if (m_CalibrationMeasurementMode)
        {
          if (!InitCamera(m_CalibrationMeasurementZoomLevel, true))
          {
            return false;
          }
        }

        UpdateButtons();
        UpdateInstructionIcon();
        return true;
      }

      // In calibration mode InitCamera enters InitWork and arms the init timer. The later steps
      // leave that state in place.
      if (m_CalibrationMeasurementMode)
      {
        if (!InitCamera(m_CalibrationMeasurementZoomLevel))
        {
          return false;
        }
      }

      // A leftover Init or Run from an earlier session stops two-laser mode and falls back to
      // NotCalibrated.
      ServiceOSD.ShowLengthCounterOnly();
      switch (m_MeasurementTwoLaserDiameterState)
      {
        case EMeasurementTwoLaserDiameterState.Init:
        case EMeasurementTwoLaserDiameterState.Run:
          m_BpTwoLaserMeasurement.StopTwoLaserMode();
          m_MeasurementTwoLaserDiameterState = EMeasurementTwoLaserDiameterState.NotCalibrated;
          break;
      }

      // Ordinary and profiler record sessions always start at NotCalibrated, so the camera must be
      // initialised first.
      if (!m_CalibrationMeasurementMode)
      {
        m_MeasurementTwoLaserDiameterState = EMeasurementTwoLaserDiameterState.NotCalibrated;
      }

      this.m_MeasurementSuccessful       = false;
      UpdateButtons();
      UpdateInstructionIcon();
      return true;
    }

    /// <summary>
    /// Returns false when Init has not yet created the real-time measurement.
    /// </summary>
    public bool CheckVideoHardwareStateForTwoLaserMeasurement()
    {
      if (m_TwoLaserRealTimeMeasurement == null)
      {
        return false;
      }

      return m_TwoLaserRealTimeMeasurement.CheckCameraStateForTwoLaserMeasurement();
    }

    /// <summary>
    /// An unset type counts as a diameter measurement; otherwise only Diameter and OrdinalDistance
    /// do. SetReultValuesFromFassadeInView uses this to choose between the mean diameter and the
    /// slice height and width.
    /// </summary>
    public bool CheckIsMesurmentDiameter()
    {
      var lIsMesurmentDiameter = true;
      if (m_MeasurementType.HasValue)
      {
        lIsMesurmentDiameter = m_MeasurementType == EMeasurementTypes.Diameter
                               || m_MeasurementType == EMeasurementTypes.OrdinalDistance;
      }
      return lIsMesurmentDiameter;
    }

    /// <summary>
    /// Re-posts itself to the UI thread, then stops without abort so the stop timer later leads to
    /// Ready. In calibration mode it passes the calibration diameter to the callback with true and
    /// returns. Otherwise an available result is pushed into the views and the tab is shown; if
    /// there is no result, the values are blanked.
    /// </summary>
    private void M_TwoLaserRealTimeMeasurement_OnMeasurementFinished(object sender, EventArgs e)
    {

      if (View.SynchronizingObject.InvokeRequired)
      {
        View.SynchronizingObject.BeginInvoke((MethodInvoker) (() =>
                                                              {
                                                                M_TwoLaserRealTimeMeasurement_OnMeasurementFinished(sender, e);
                                                              }), null);
        return;
      }
      // MeasurementStop clears the results and MeasurementSuccessful first, so the results filled
      // below are not wiped by it.
      MeasurementStop(false);
      if (m_CalibrationMeasurementMode)
      {
        m_CalibrationMeasuementResultDiameter = m_TwoLaserRealTimeMeasurement.CalibrationResultDiameter;
        m_CalibrationMeasurementDoneCallBack.Invoke(true, m_CalibrationMeasuementResultDiameter);
        return;
      }

      if (m_TwoLaserRealTimeMeasurement.Result != null)
      {
        GetResultsInViews();
        Controller?.ShowTabPage(true);
        if (m_ProfilerRecordMeasurementMode)
        {
          m_ProfilerRecordMeasurementResultDiameter = m_FaProfilanalyse.HeightSlice;
          if (m_FaProfilanalyse.ShapeType == EXIF.Circular)
          {
            m_ProfilerRecordMeasurementResultDiameter = m_FaProfilanalyse.DiameterMiddel;
          }

          // Evaluates the recording test against the reference values entered in the view. That
          // method does so only in Recording and only while the state is Run or Ready.
          OnChangeGisobjectWidthAndHeightAndShapetype(View.GisobjectHeightInside, View.GisobjectWidthInside, View.ShapeType);
        }
      }
      else
      {
        SetResultValuesToSero();
      }
    }

    /// <summary>
    /// Feeds the raw result and unit system into the facade; its properties depend on that
    /// calculation and are read only afterwards. Outside Recording, the reference height and width
    /// come from the facade, or NaN when it has none. In Recording they stay as the user entered
    /// them.
    /// </summary>
    private void GetResultsInViews()
    {
      if (m_FaProfilanalyse == null)
      {
        m_FaProfilanalyse = MIRAVEL.Common.Interface.Container.ContainerProvider.GetInstance<MIRAVEL.Facade.Interface.Measurement.IFaMeasurement2Laser>();
      }
      if (m_FaProfilanalyse != null && m_TwoLaserRealTimeMeasurement != null)
      {
        // Must run before any facade value below is read.
        m_FaProfilanalyse.SetCurrentSliceItemAndCalc(m_Unitsystem, m_TwoLaserRealTimeMeasurement.Result);
        if (View.Measurement2LaserUseVersion != EMeasurement2LaserUseVersion.Recording)
        {
          if (m_FaProfilanalyse.GisobjectHeightInside.HasValue)
          {
            View.GisobjectHeightInside = (double) m_FaProfilanalyse.GisobjectHeightInside.Value;
          }
          else
          {
            View.GisobjectHeightInside = double.NaN;
          }

          if (m_FaProfilanalyse.GisobjectWidthInside.HasValue)
          {
            View.GisobjectWidthInside = (double) m_FaProfilanalyse.GisobjectWidthInside.Value;
          }
          else
          {
            View.GisobjectWidthInside = double.NaN;
          }
        }

        SetReultValuesFromFassadeInView();
        if (ViewChartImage != null)
        {
          // BeginUpdate and EndUpdate bracket all chart assignments so the chart takes the new
          // data as one update.
          ViewChartImage.BeginUpdate();
          ViewChartImage.SetViewMetricImperial();
          ViewChartImage.MeasurmentDataSource = m_FaProfilanalyse.MeasuredDataSource;
          ViewChartImage.MeasuredFitBSplineDataSource = m_FaProfilanalyse.MeasuredFitBSplineDataSource;
          ViewChartImage.MeasuredFitBSplineMaxDataSource = m_FaProfilanalyse.MeasuredFitBSplineMaxDataSource;
          ViewChartImage.MeasuredFitBSplineMinDataSource = m_FaProfilanalyse.MeasuredFitBSplineMinDataSource;
          ViewChartImage.MeasuredFitBSplineMaxHeightDataSource = m_FaProfilanalyse.MeasuredFitBSplineMaxHeightDataSource;
          ViewChartImage.MeasuredFitBSplineMaxWidthDataSource = m_FaProfilanalyse.MeasuredFitBSplineMaxWidthDataSource;

          ViewChartImage.HeightSlice = m_FaProfilanalyse.HeightSlice;
          ViewChartImage.WidthSlice = m_FaProfilanalyse.WidthSlice;
          // In Recording the chart draws the user's reference values; otherwise it draws the
          // facade's values.
          if (View.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Recording)
          {
            ViewChartImage.GisobjectHeightInside = View.GisobjectHeightInside;
            ViewChartImage.GisobjectWidthInside = View.GisobjectWidthInside;
          }
          else
          {
            ViewChartImage.GisobjectHeightInside = m_FaProfilanalyse.GisobjectHeightInside;
            ViewChartImage.GisobjectWidthInside = m_FaProfilanalyse.GisobjectWidthInside;
          }
          ViewChartImage.DiameterMeasured = m_FaProfilanalyse.DiameterMiddel;
          ViewChartImage.HeightMeasured = m_FaProfilanalyse.HeightSlice;
          ViewChartImage.WidthMeasured = m_FaProfilanalyse.WidthSlice;
          ViewChartImage.ShapeTypeMeasured = m_FaProfilanalyse.ShapeType;
          ViewChartImage.BSplineDistanceHeight = m_FaProfilanalyse.BSplineDistanceHeight;
          ViewChartImage.BSplineDistanceLow = m_FaProfilanalyse.BSplineDistanceLow;

          ViewChartImage.CameraPosition = m_FaProfilanalyse.CurrentBSpline2DCameraPositionPolarCoordinate;
          SetReultValuesFromFassadeInViewChart();
          ViewChartImage.EndUpdate();
        }
      }
    }

    /// <summary>
    /// Blanks the results with NaN. In Recording the reference height and width are kept, because
    /// they are user input for the next evaluation.
    /// </summary>
    private void SetResultValuesToSero()
    {
      View.Result_Height = double.NaN;
      View.Result_Width = double.NaN;
      View.Result_Circumference = double.NaN;
      View.Result_DiameterReductionMMValue = double.NaN;
      View.Result_DiameterReductionProcentValue = double.NaN;
      View.Result_CSAPValue = double.NaN;
      View.Result_OvalityValue = double.NaN;

      if (View.Measurement2LaserUseVersion != EMeasurement2LaserUseVersion.Recording)
      {
        View.GisobjectHeightInside = double.NaN;
        View.GisobjectWidthInside = double.NaN;
      }
    }

    public override void Initializing()
    {
    }

    public override void OnDeviceChanged()
    {
    }

    /// <summary>
    /// Runs when the page scrolls out. Outside calibration mode, an unsuccessful profiler record
    /// run stops a pending Init and restores the ServiceOSD settings before the controller is told.
    /// In calibration mode only a pending Init is stopped. The completed event fires in every case,
    /// with or without a controller.
    /// </summary>
    public override void OnScrollInvisibleComplete()
    {
      if (Controller != null)
      {
        if (!m_CalibrationMeasurementMode)
        {
          if (m_ProfilerRecordMeasurementMode && !MeasurementSuccessful)
          {
            if (m_MeasurementTwoLaserDiameterState == EMeasurementTwoLaserDiameterState.Init)
            {
              m_BpTwoLaserMeasurement.StopTwoLaserMode();
              m_MeasurementTwoLaserDiameterState = EMeasurementTwoLaserDiameterState.NotCalibrated;
            }

            ServiceOSD.RestoreSystemDataSettingsAfterLCOnly();
          }

          Controller.OnScrollInvisibleComplete();
        }
        else
        {
          if (m_MeasurementTwoLaserDiameterState == EMeasurementTwoLaserDiameterState.Init)
          {
            m_BpTwoLaserMeasurement.StopTwoLaserMode();
            m_MeasurementTwoLaserDiameterState = EMeasurementTwoLaserDiameterState.NotCalibrated;
          }
        }
      }

      FireMeasurementCompletedEvent();
    }

    /// <summary>
    /// Start-with-start applies once: the flag is cleared when the page becomes visible in the Init
    /// state.
    /// </summary>
    public override void OnScrollVisibleComplete()
    {
      if (m_StartWithStartMeasurement)
      {
        if (m_MeasurementTwoLaserDiameterState == EMeasurementTwoLaserDiameterState.Init)
        {
          m_StartWithStartMeasurement = false;
        }
      }
      if (Controller != null)
      {
        Controller.OnScrollVisibleComplete();
      }
    }

    /// <summary>
    /// Keys are forwarded to the view; with no view nothing is handled.
    /// </summary>
    public override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      if (View != null)
      {
        return View.ProcessCmdKeyIntern(ref msg, keyData);
      }

      return false;
    }

    /// <summary>
    /// Re-runs Init with the stored callbacks and zoom level, so the state is rebuilt under the new
    /// test mode. The start-with-start flag and the recording confirmed action are passed as their
    /// defaults. Does nothing before the first Init.
    /// </summary>
    public void SetTestmode(bool aValue)
    {
      if (m_TwoLaserRealTimeMeasurement != null)
      {
        m_TwoLaserRealTimeMeasurement.TESTMODE = aValue;
        Init(m_CalibrationMeasurementDoneCallBack, m_CalibrationMeasurementZoomLevel, m_ProfilerRecordMeasurementDone);
      }
    }

    /// <summary>
    /// Unlike SetTestmode, this does not re-run Init.
    /// </summary>
    public void SetProfilArt(bool aValue)
    {
      if (m_TwoLaserRealTimeMeasurement != null)
      {
        m_TwoLaserRealTimeMeasurement.TESTPROFILART = aValue;
      }
    }

    /// <summary>
    /// Lets the facade recompute with the new reference height, width and shape, then refreshes the
    /// view and the chart. In Recording, a NotCalibrated state first calls ClearValuePrompt on the
    /// facade. In Run or Ready the camera test runs, and its verdict goes to the profiler callback
    /// and the OK/clipboard buttons.
    /// </summary>
    public void OnChangeGisobjectWidthAndHeightAndShapetype(double? aGisobjectHeightInside, double? aGisobjectWidthInside, EShapeType aShapetype)
    {
      if (m_FaProfilanalyse == null)
      {
        m_FaProfilanalyse = MIRAVEL.Common.Interface.Container.ContainerProvider.GetInstance<MIRAVEL.Facade.Interface.Measurement.IFaMeasurement2Laser>();
      }

      if (View.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Recording &&
          m_MeasurementTwoLaserDiameterState == EMeasurementTwoLaserDiameterState.NotCalibrated)
      {
        m_FaProfilanalyse.ClearValuePrompt();
      }
      m_FaProfilanalyse.OnChangeGisobjectWidthAndHeightAndShapetype(aGisobjectHeightInside, aGisobjectWidthInside, aShapetype);

      SetReultValuesFromFassadeInView();
      if (ViewChartImage != null)
      {
        ViewChartImage.BeginUpdate();
        ViewChartImage.SetViewMetricImperial();
        ViewChartImage.GisobjectHeightInside = aGisobjectHeightInside;
        ViewChartImage.GisobjectWidthInside = aGisobjectWidthInside;
        SetReultValuesFromFassadeInViewChart();
        ViewChartImage.EndUpdate();
      }

      // Stays null unless the Recording evaluation below runs.
      RecordingTestDiameter = null;
      if (View.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Recording)
      {
        if (m_MeasurementTwoLaserDiameterState == EMeasurementTwoLaserDiameterState.Run ||
            m_MeasurementTwoLaserDiameterState == EMeasurementTwoLaserDiameterState.Ready)
        {
          RecordingTestDiameter = m_FaProfilanalyse.DiameterMiddel;
          var lResult = EvaluationCameraTest();
          if (m_ProfilerRecordMeasurementDone != null)
          {
            m_ProfilerRecordMeasurementDone.Invoke(lResult, m_ProfilerRecordMeasurementResultDiameter,
                                                   m_ZoomLevel
                                                 , aGisobjectHeightInside
                                                 , aGisobjectWidthInside
                                                 , aShapetype);
          }

          // OK and clipboard are enabled only when the test passes.
          View.SetOKandClippordButtonsEnable(lResult);
        }
      }
    }

    /// <summary>
    /// In Recording the chart shape comes from the user's choice; otherwise it comes from the
    /// facade's detected shape. All other values come from the facade.
    /// </summary>
    private void SetReultValuesFromFassadeInViewChart()
    {
      if (ViewChartImage != null)
      {
        ViewChartImage.SetViewMetricImperial();
        if (View.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Recording)
        {
          ViewChartImage.ShapeType = View.ShapeType;
        }
        else
        {
          ViewChartImage.ShapeType = m_FaProfilanalyse.ShapeType;
        }

        ViewChartImage.GisobjectCircleDataSource = m_FaProfilanalyse.GisobjectReferenceDataSource;
        ViewChartImage.SliceMaxValue = m_FaProfilanalyse.GetMaxDataValue();
        ViewChartImage.DiameterReductionMM = m_FaProfilanalyse.DiameterReductionMM;
        ViewChartImage.DiameterReductionProcent = m_FaProfilanalyse.DiameterReductionProcent;
        ViewChartImage.Ovality = m_FaProfilanalyse.Ovality;
        ViewChartImage.CrossSectionReduction = m_FaProfilanalyse.CrossSectionReduction;
        ViewChartImage.Circumference = m_FaProfilanalyse.Circumference;
        ViewChartImage.CameraPosition = m_FaProfilanalyse.CurrentBSpline2DCameraPositionPolarCoordinate;
      }
    }

    public EMeasurementTypes? MeasurementType
    {
      set               => m_MeasurementType = value;
    }

    /// <summary>
    /// Height and width default to the mean diameter. Testrun and Recording replace them with the
    /// slice height and width for any non-circular chosen shape. Other versions do so only when the
    /// measurement type is not a diameter type; for example, a Diameter run shows DiameterMiddel
    /// for both.
    /// </summary>
    private void SetReultValuesFromFassadeInView()
    {
      if (View.Measurement2LaserUseVersion != EMeasurement2LaserUseVersion.Recording)
      {
        // Outside Recording the view's shape follows the facade; in Recording it stays as the user
        // chose it.
        View.SetShapeType(m_FaProfilanalyse.ShapeType);
      }
      View.Result_DiameterReductionMMValue = m_FaProfilanalyse.DiameterReductionMM;
      View.Result_DiameterReductionProcentValue = m_FaProfilanalyse.DiameterReductionProcent;
      View.Result_CSAPValue = m_FaProfilanalyse.CrossSectionReduction;
      View.Result_OvalityValue = m_FaProfilanalyse.Ovality;
      View.Result_Circumference = m_FaProfilanalyse.Circumference;
      View.Result_Height = m_FaProfilanalyse.DiameterMiddel;
      View.Result_Width = m_FaProfilanalyse.DiameterMiddel;
      if (View.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Testrun ||
          View.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Recording)
      {
        if (View.ShapeType != EShapeType.Circular)
        {
          View.Result_Height = m_FaProfilanalyse.HeightSlice;
          View.Result_Width = m_FaProfilanalyse.WidthSlice;
        }
      }
      else
      {
        if (!CheckIsMesurmentDiameter())
        {
          View.Result_Height = m_FaProfilanalyse.HeightSlice;
          View.Result_Width = m_FaProfilanalyse.WidthSlice;
        }
      }
    }

    /// <summary>
    /// Clears the previous texts first. A null camera position is an error on its own. Otherwise,
    /// centring and calibration findings become warnings joined by line breaks, and a height, width
    /// or diameter mismatch becomes an error; only errors make the result false. With no findings
    /// the okay text is set, and the instruction is refreshed at the end.
    /// </summary>
    private bool EvaluationCameraTest()
    {
      var lIsSuccessed = true;
      m_Measurement_Success_Okay = string.Empty;
      m_Measurement_Success_Warning = string.Empty;
      m_Measurement_Success_Error = string.Empty;
        var lEvaluationCameraFailed = CheckCameraTestFailed();
      if (!string.IsNullOrEmpty(lEvaluationCameraFailed))
      {
        m_Measurement_Success_Error = lEvaluationCameraFailed;
        lIsSuccessed = false;
      }
      else
      {
        // Called here without arguments, and its text is treated as a warning.
        var lCalibrationWarning = this.CheckCalibrationState();
        var lEvaluationCameraCenterWarning = CheckCameraPosition();
        var lEvaluationCameraHeightWidthError = CheckgDnHeightWidthDifference();
        if (!string.IsNullOrEmpty(lEvaluationCameraCenterWarning) || !string.IsNullOrEmpty(lEvaluationCameraHeightWidthError) || !string.IsNullOrEmpty(lCalibrationWarning))
        {
          if (!string.IsNullOrEmpty(lEvaluationCameraCenterWarning))
          {
            m_Measurement_Success_Warning  = AddNewLine(m_Measurement_Success_Warning) + lEvaluationCameraCenterWarning;
          }
          if (!string.IsNullOrEmpty(lCalibrationWarning))
          {
            m_Measurement_Success_Warning  = AddNewLine(m_Measurement_Success_Warning) + lCalibrationWarning;
          }
          if (!string.IsNullOrEmpty(lEvaluationCameraHeightWidthError))
          {
            m_Measurement_Success_Error    = AddNewLine(m_Measurement_Success_Error) + lEvaluationCameraHeightWidthError;
            lIsSuccessed = false;
          }
        }
        else
        {
          m_Measurement_Success_Okay = resMessageText.TwoLaserProfiler_CameraCheckOkayText;
        }
      }

      UpdateInstructionIcon();

      return lIsSuccessed;
    }

    /// <summary>
    /// Adds a line break only after existing text, so the first entry has no leading break. For
    /// example, "" stays "", while "A" becomes "A" followed by a newline.
    /// </summary>
    private string AddNewLine(string aText)
    {
      if(string.IsNullOrEmpty(aText))
      {
        return aText;
      }
      return aText + Environment.NewLine;
    }

    /// <summary>
    /// Returns empty unless the facade's camera position is null.
    /// </summary>
    private String CheckCameraTestFailed()
    {
      var lIsCheckCameraTestFailed = String.Empty;
      if (m_FaProfilanalyse.CurrentBSpline2DCameraPositionPolarCoordinate.IsNull)
      {
        lIsCheckCameraTestFailed = resMessageText.TwoLaserProfiler_CameraCheckBadMeassurment;
      }
      return lIsCheckCameraTestFailed;
    }

    /// <summary>
    /// The allowed offset is half the available size times a zoom-dependent fraction. The size is
    /// HeightSlice, or DiameterMiddel for a circular shape; the fraction is 10% at zoom 0 and 5% at
    /// any other zoom. For example, a size of 300 gives 150, so the limit is 7.5 at zoom 1 and 15
    /// at zoom 0, and a radius of 10 warns only at zoom 1.
    /// </summary>
    private String CheckCameraPosition()
    {
      if (m_FaProfilanalyse.CurrentBSpline2DCameraPositionPolarCoordinate.IsNull)
      {
        return resMessageText.TwoLaserProfiler_CameraCheckNotCenteredValue;
      }

      var lIsCameraCenterWarning = string.Empty;

      var lVerfuegbarerDeckendurchmesser = m_FaProfilanalyse.HeightSlice;
      if (m_FaProfilanalyse.ShapeType == EXIF.Circular)
      {
        lVerfuegbarerDeckendurchmesser = m_FaProfilanalyse.DiameterMiddel;
      }

      var lVerfuegbarerMaxAbstandHalbierend = lVerfuegbarerDeckendurchmesser / 2;
      var lToleranz = lVerfuegbarerMaxAbstandHalbierend * C_DISTANCE_CAMERA_TOLERANCE_IN_PROCENT_ZOOMLEVEL_1;
      if (m_ZoomLevel == 0)
      {
        lToleranz = lVerfuegbarerMaxAbstandHalbierend * C_DISTANCE_CAMERA_TOLERANCE_IN_PROCENT_ZOOMLEVEL_0;
      }
      if (m_FaProfilanalyse.CurrentBSpline2DCameraPositionPolarCoordinate.Radius > lToleranz)
      {
        lIsCameraCenterWarning = resMessageText.TwoLaserProfiler_CameraCheckNotCentered;
      }

      return lIsCameraCenterWarning;
    }

    /// <summary>
    /// A circular shape compares DiameterMiddel with the entered height. Other shapes compare
    /// HeightSlice with the height and WidthSlice with the width, joining two findings with a blank
    /// line.
    /// </summary>
    private String CheckgDnHeightWidthDifference()
    {
      var lIsCameraDnError = string.Empty;
      // The unit sign falls back to "mm" when the helper or its text is null.
      var lUnit = m_UnitsHelper?.GetUnitSignDisplayText4CurrentProject(EUnits.Millimeter, EUnits.Error) ?? "mm";
      var lMeasurementValue = m_FaProfilanalyse.HeightSlice;
      var lWarning = resMessageText.TwoLaserProfiler_CameraCheckHeightNotEquel;
      var lWarningAlt = resMessageText.TwoLaserProfiler_CameraCheckHeightBadMeasurment;
      if (m_FaProfilanalyse.ShapeType == EXIF.Circular)
      {
        lMeasurementValue = m_FaProfilanalyse.DiameterMiddel;
        lWarning = resMessageText.TwoLaserProfiler_CameraCheckDnNotEquel;
        lWarningAlt = resMessageText.TwoLaserProfiler_CameraCheckDnBadMeasurment;
      }
      lIsCameraDnError = GetWarningDn(View.GisobjectHeightInside, lMeasurementValue, lWarning, lUnit, lWarningAlt);
      if (m_FaProfilanalyse.ShapeType != EXIF.Circular)
      {
        lMeasurementValue = m_FaProfilanalyse.WidthSlice;
        lWarning          = resMessageText.TwoLaserProfiler_CameraCheckWidthNotEquel;
        lWarningAlt       = resMessageText.TwoLaserProfiler_CameraCheckWidthBadMeasurment;

        var lGdnWarningProfilart = GetWarningDn(View.GisobjectWidthInside, lMeasurementValue, lWarning, lUnit, lWarningAlt);
        if (!string.IsNullOrEmpty(lGdnWarningProfilart))

        {
          if (!string.IsNullOrEmpty(lIsCameraDnError))
          {
            lIsCameraDnError = lIsCameraDnError + Environment.NewLine + Environment.NewLine + lGdnWarningProfilart;
          }
          else
          {
            lIsCameraDnError = lGdnWarningProfilart;
          }
        }
      }

      return lIsCameraDnError;
    }

    /// <summary>
    /// A NaN or non-positive reference, or a NaN measurement, gives the alternate text. Otherwise
    /// both values are rounded to FractionDigitsResult digits, and a difference above 10% of the
    /// reference is reported. For example, a reference of 300 gives a limit of 30: a measurement of
    /// 318 passes, while 335 differs by 35 and is reported.
    /// </summary>
    private String GetWarningDn(double aGisobjectValue, double aMesermentValue, String aWarnung, String aUnit, string aWarningAlt)
    {
      var lIsCameraDnError = string.Empty;
      if (!Double.IsNaN(aGisobjectValue) && aGisobjectValue > 0 && !Double.IsNaN(aMesermentValue))
      {
        var lIsDn   = Math.Round(aMesermentValue, FractionDigitsResult);
        var lDn     = Math.Round(aGisobjectValue, FractionDigitsResult);
        var lDnTole = lDn * C_DISTANCE_CAMERA_TOLERANCE_IN_PROCENT_ZOOMLEVEL_0;

        if (Math.Abs(lDn - lIsDn) > lDnTole)
        {
          // The format arguments are the reference, unit, measured value, unit, in that order.
          lIsCameraDnError = String.Format(aWarnung, lDn, aUnit, lIsDn, aUnit);
        }
      }
      else
      {
        lIsCameraDnError = aWarningAlt;
      }

      return lIsCameraDnError;
    }

    /// <summary>
    /// Converts the decimals to doubles, with null becoming NaN, and defaults the shape to
    /// Circular. Only in Recording are the values placed in the view and the evaluation rerun.
    /// </summary>
    public void SetGisobjectProfilartHeightWidthValueVisible(decimal? aHeight, decimal? aWidth, EShapeType? aShapeType)
    {
      var lShapeType = aShapeType;
      decimal? lHeight = aHeight;
      decimal? lWidth = aWidth;
      var lHeightMm = double.NaN;
      var lWidthMm = double.NaN;
      if (lHeight.HasValue)
      {
        lHeightMm = decimal.ToDouble(lHeight.Value);
      }

      if (lWidth.HasValue)
      {
        lWidthMm = decimal.ToDouble(lWidth.Value);
      }
      if (View.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Recording)
      {
        View.GisobjectHeightInside = lHeightMm;
        View.GisobjectWidthInside = lWidthMm;
        if (lShapeType.HasValue)
        {
          View.ShapeType = lShapeType.Value;
        }
        else
        {
          View.ShapeType = EShapeType.Circular;
        }

        View.SetGisobjectProfileTypeHeightWidthValueVisible();
        OnChangeGisobjectWidthAndHeightAndShapetype(View.GisobjectHeightInside, View.GisobjectWidthInside, View.ShapeType);
      }
    }

    /// <summary>
    /// Set to DiameterMiddel when a Recording evaluation runs; null otherwise.
    /// </summary>
    public double? RecordingTestDiameter { get; set; }

    /// <summary>
    /// Recording only: the confirmed action runs before the 800 by 800 chart image is saved.
    /// </summary>
    public void OnRecordingSavePicture()
    {
      if (View.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Recording)
      {
        m_RcordingTestResultConfirmedAction?.Invoke();
        var lBitmapSize = new Size(800, 800);
        using (var lBitmap = ViewChartImage.GetChartBitmap(lBitmapSize))
        {
          Controller.SaveResultImage(lBitmap);
        }
      }
    }

    /// <summary>
    /// A pan angle that fails the 90-degree check sets Error with a phase-specific text, stops
    /// two-laser mode and refreshes the screen; a missing angle is tested as 0. The angle is logged
    /// at info level on every call, pass or fail.
    /// </summary>
    private bool CheckPanDirectionAngle(ECheckPanDirectionAngle aECheckPanDirectionAngle)
    {
      var lIsSuccessed = true;
      if (!MIRAVEL.Common.MathStuff.Angle.SimpleAngleHelper.IsAngle90Degree(ServiceSystemData.PanDirectionAngle.GetValueOrDefault()))
      {
        lIsSuccessed = false;
        var lErrorText = BuildErrorText(aECheckPanDirectionAngle);
        m_ErrorText = $"{lErrorText}{Environment.NewLine}{resMessageText.MeasurementTwoLaserDiameter_Error}";
        m_MeasurementTwoLaserDiameterState = EMeasurementTwoLaserDiameterState.Error;
        m_BpTwoLaserMeasurement?.StopTwoLaserMode();
        UpdateButtons();
        UpdateInstructionIcon();
      }
      if (log.IsInfoEnabled)
      {
        var lFunktion = "Camera swiveled perpendicular to the pipe wall with Pan Direction Angle = ";
        if (ServiceSystemData.PanDirectionAngle.HasValue)
        {
          log.Info(MethodBase.GetCurrentMethod()?.Name + lFunktion + ServiceSystemData.PanDirectionAngle.Value.ToString());
        }
        else
        {
          log.Info(MethodBase.GetCurrentMethod()?.Name + lFunktion + "null");
        }
      }
      return lIsSuccessed;
    }

    /// <summary>
    /// Init and Measurement each select their own message and log phrase; any other value gives an
    /// empty message. The failure is logged at error level with the angle, or with "null" when it
    /// is missing.
    /// </summary>
    private string BuildErrorText(ECheckPanDirectionAngle aECheckPanDirectionAngle)
    {
      var lErrorText = string.Empty;
      var log4NetLogText = string.Empty;
      if (aECheckPanDirectionAngle == ECheckPanDirectionAngle.Init)
      {
        lErrorText = resMessageText.MeasurementTwoLaserDiameter_InitError;
        log4NetLogText = "Error during initialization.";
      }

      if (aECheckPanDirectionAngle == ECheckPanDirectionAngle.Measurement)
      {
        lErrorText = resMessageText.MeasurementTwoLaserDiameter_StartError;
        log4NetLogText = "Error starting the measurement.";
      }
      var log4NetLogTextZusatz= "Camera not swiveled perpendicular to the pipe wall";
      if (log.IsErrorEnabled)
      {
        if (ServiceSystemData.PanDirectionAngle.HasValue)
        {
          log.Error(MethodBase.GetCurrentMethod()?.Name + " " + log4NetLogText + " " + log4NetLogTextZusatz + " PanDirectionAngle: " + ServiceSystemData.PanDirectionAngle.Value.ToString());
        }
        else
        {
          log.Error(MethodBase.GetCurrentMethod()?.Name + " " + log4NetLogText + " " + log4NetLogTextZusatz + " PanDirectionAngle: null");
        }
      }

      return lErrorText;

    }
  }
}
