/*
 * Runs a check of the two laser points in the camera image before a measurement may start. Init
 * finds the two-laser measurement interface on the bob model, initializes the two-laser library
 * and the video hardware, and then starts an init timer; when the timer elapses, the state moves
 * on to StartVerify2LaserFocus. VerifyLaser checks the camera position through the controller, and
 * CheckKamera then runs the camera check, draws the laser markers, reports the result state to the
 * controller and refreshes the view. The single field m_Verify2LaserFocusState decides which
 * buttons are enabled and which instruction is shown. Every view update method moves itself onto
 * the view's thread through SynchronizingObject.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Video;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Video;
using MIRAVEL.Measurement.Interface.Software.TwoLaser;
using log4net;
using System;
using System.Drawing;
using MIRAVEL.Facade.Interface.Measurement;
using Spring.Context.Support;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
// ReSharper disable UnusedParameter.Local

namespace MIRAVEL.Gui.Measurement
{
  public class VmVerify2LaserFocus : IVmVerify2LaserFocus, IVmCoVerify2LaserFocus
  {
    #region Construction + Destruction

    public VmVerify2LaserFocus()
    {
      m_TimersFor2LaserMeasurement = new TimersFor2LaserMeasurement();
      // The elapsed handler is the only code that moves the state from InitDoing to
      // StartVerify2LaserFocus, so it must be subscribed before Init starts the timer.
      m_TimersFor2LaserMeasurement.OnInitTimerElapsed += m_TimersFor2LaserMeasurement_OnInitTimerElapsed;
    }
    #endregion

    #region member
    
    /// <summary>
    /// Set through the out parameter of CheckCameraStart and emptied before each check.
    /// </summary>
    private string m_ErrorText = string.Empty;
    private TimersFor2LaserMeasurement m_TimersFor2LaserMeasurement;

    private ITwoLaserLibWrapper m_TwoLaserLibWrapper;
    private MIRAVEL.Hardware.Interface.Video.IVideoDevices m_VideoDevices;
    private IServiceSystemData m_ServiceSystemData;
    private IServiceOSD m_ServiceOSD;
    private ITwoLaserMeasurement m_BpTwoLaserMeasurement;
    /// <summary>
    /// Current step of the check. UpdateButtons, UpdateInstructionIcon and MeasurementInitRun read
    /// it, and Init uses it to decide whether two-laser mode must be stopped first.
    /// </summary>
    private EVerify2LaserFocusState m_Verify2LaserFocusState;
    private ITwoLaserRealTimeMeasurement m_TwoLaserRealTimeMeasurement;
    /// <summary>
    /// Set to 0 by Init and passed to PrepareTwoLaserMode and to the TwoLaserParameter built in
    /// both Init and CheckKamera.
    /// </summary>
    private int m_ZoomLevel;

    #endregion

    #region interface members

    #region from IVmTwoLaserMeasurement


    private ITwoLaserLibWrapper TwoLaserLibWrapper
    {
      get
      {
        // Resolved from the container on first access and cached for later calls.
        return m_TwoLaserLibWrapper ?? (m_TwoLaserLibWrapper = ContainerProvider.Container.GetInstance<ITwoLaserLibWrapper>());
      }
    }

    /// <summary>
    ///   neu: IVideoDevices 
    /// </summary>
    private IVideoDevices VideoDevice
    {
      get
      {
        // Looked up by name in the Spring context on first access and cached; CheckKamera does its
        // own lookup instead of using this property.
        return m_VideoDevices ?? (m_VideoDevices =
                 (IVideoDevices) ContextRegistry.GetContext().GetObject("VideoDevices"));
      }
    }

    public IViVerify2LaserFocus View { get; set; }

    public IViNavigatorImage ImageView { get; set; }

    public ICoVerify2LaserFocus Controller { get; set; }

    public IServiceSystemData ServiceSystemData
    {
      get
      {
        if (m_ServiceSystemData == null)
        {
          // Looked up once by name in the Spring context and kept for later calls.
          m_ServiceSystemData = (IServiceSystemData)ContextRegistry.GetContext().GetObject("ServiceSystemData");
        }
        return m_ServiceSystemData;
      }
    }

    public MIRAVEL.Hardware.Interface.Common.IServiceOSD ServiceOSD
    {
      get
      {
        if (m_ServiceOSD == null)
        {
          m_ServiceOSD = (MIRAVEL.Hardware.Interface.Common.IServiceOSD)ContextRegistry.GetContext().GetObject("ServiceOSD");
        }
        return m_ServiceOSD;
      }
    }

    public bool Init()
    {
      // Created on the first Init and reused when Init is called again.
      if (m_TwoLaserRealTimeMeasurement == null)
      {
        m_TwoLaserRealTimeMeasurement = new TwoLaserRealTimeMeasurement();
      }

      // With incompatible video hardware, Init shows a message and stops before any hardware or
      // library call.
      if (!m_TwoLaserRealTimeMeasurement.VideoHardwareCompatible)
      {
        MessageDialog.Instance.ShowMessageBox(EDlgIcons.Exclamation, resMessageText.MeasurementTwoLaserDiameter_IncompatibleVideoHardware, resMessageText.Error, EMessageDialogButtons.OK);
        return false;
      }

      // IBP2Base models supply the two-laser interface through GetImplemented; any other model
      // must implement it directly. If neither works, Init returns false without a message.
      if (ServiceSystemData.ModelBob is IBP2Base)
      {
        m_BpTwoLaserMeasurement = ((IBP2Base)ServiceSystemData.ModelBob).GetImplemented<ITwoLaserMeasurement>();
      }
      else
      {
        m_BpTwoLaserMeasurement = ServiceSystemData.ModelBob as ITwoLaserMeasurement;
      }
      if (m_BpTwoLaserMeasurement == null)
      {
        return false;
      }
      m_ZoomLevel = 0;

      TwoLaserParameter tParameter = new TwoLaserParameter(ServiceSystemData.CameraDevice,
        m_ZoomLevel,  
        false,
        ((IVideoParameter)VideoDevice.CaptureDevice).VideoNorm,
        m_BpTwoLaserMeasurement.IdentifierCameraElectronic);

      // If library init fails, the error message names the camera device and the returned value,
      // and Init returns false.
      ETwoLaserLibReturnValue tReturnValue = TwoLaserLibWrapper.Init(tParameter);
      if (tReturnValue != ETwoLaserLibReturnValue.OK)
      {
        MessageDialog.Instance.ShowMessageBox(string.Format(resMessageText.Error_InitCameraText,
          EnumHelper.GetText(ServiceSystemData.CameraDevice),
          EnumHelper.GetText(tReturnValue)), resMessageText.Error_InitCamera, EMessageDialogType.Error, false);
        return false;
      }

      ServiceOSD.ShowLengthCounterOnly();
      // After an earlier run that reached a check result, StopTwoLaserMode is called before
      // PrepareTwoLaserMode; every other state skips the stop.
      switch (m_Verify2LaserFocusState)
      {
        case EVerify2LaserFocusState.KameraCheckedGood:
        case EVerify2LaserFocusState.KameraCheckedBad:
          m_BpTwoLaserMeasurement.StopTwoLaserMode();
          break;
      }
      m_Verify2LaserFocusState = EVerify2LaserFocusState.Begin;
      m_BpTwoLaserMeasurement?.PrepareTwoLaserMode(m_ZoomLevel);

      m_TwoLaserRealTimeMeasurement.InitVideoHardware();
      // Begin lasts only until this line, so the view updates below show InitDoing, or
      // StartVerify2LaserFocus if a marshalled update runs after the timer has already elapsed.
      m_Verify2LaserFocusState = EVerify2LaserFocusState.InitDoing;
      UpdateInstructionIcon();
      UpdateButtons();
      UpdateResultvaluesToSero();
      StartTimer_Measurement_InitCamera();
      return true;
    }

    public bool MeasurementInitRun
    {
      // True only from Init until the init timer elapses.
      get { return m_Verify2LaserFocusState == EVerify2LaserFocusState.InitDoing; }
    }

    /// <summary>
    /// nur wenn alles ok ist wieder zur√ºk zur MessViev und dann den Start an das MesseView weiter Geben 
    /// </summary>
    public void StartMeasurement()
    {
      // If no controller is set, nothing happens.
      Controller?.StartMeasurementAfterVerify2LaserFocus();
    }

    public void OnClosing()
    {
      m_BpTwoLaserMeasurement?.StopTwoLaserMode();
      m_TwoLaserRealTimeMeasurement.DeInitVideoHardware();
    }

    public void OnScrollInvisibleComplete()
    {
      ((ICoScrollableControl)Controller)?.OnScrollInvisibleComplete();
    }

    #endregion
    #endregion


    private void StartTimer_Measurement_InitCamera()
    {
      m_TimersFor2LaserMeasurement.StartTimer_Measurement_InitCamera();
    }

    /// <summary>
    /// The update methods called here marshal themselves onto the view's thread, so the handler may
    /// run on any thread.
    /// </summary>
    private void m_TimersFor2LaserMeasurement_OnInitTimerElapsed(object sender, EventArgs e)
    {
      m_Verify2LaserFocusState = EVerify2LaserFocusState.StartVerify2LaserFocus;
      UpdateButtons();
      UpdateInstructionIcon();
    }

    public void VerifyLaser()
    {
      // If the camera position check fails, an error is shown and the view closes without running
      // the camera check.
      if (!Controller.CheckKameraPosition())
      {
        MessageDialog.Instance.ShowMessageBox(resMessageText.Verify2LaserFocus_CameraNotNullPosition,
        EMessageDialogButtons.OK, EMessageDialogType.Error);
        View.CloseView();
        return;
      }
     
      CheckKamera();
    }

    private void CheckKamera()
    {
      // Posts itself to the view's thread and returns, so the code below only runs on that thread.
      if (View.SynchronizingObject.InvokeRequired)
      {
        View.SynchronizingObject.BeginInvoke(new MethodInvoker(() =>
        {
          CheckKamera();
        }));
        return;
      }

      m_ErrorText = string.Empty;
      // If the Spring lookup gives no IVideoParameter, the video norm falls back to
      // EVideoNorm.Undefined.
      IVideoParameter tVideoParameter =
        ((MIRAVEL.Hardware.Interface.Video.IVideoDevices)ContextRegistry.GetContext().GetObject("VideoDevices"))?.CaptureDevice as
        MIRAVEL.Hardware.Interface.Video.IVideoParameter;

      TwoLaserParameter tParameter = new TwoLaserParameter(ServiceSystemData.CameraDevice,
        m_ZoomLevel,
        false,
        tVideoParameter?.VideoNorm ?? EVideoNorm.Undefined,
        m_BpTwoLaserMeasurement.IdentifierCameraElectronic);
      Bitmap tImage;
      // When CheckCameraStart returns false, the state, image and view stay unchanged; the error
      // text is stored but not shown here.
      if (m_TwoLaserRealTimeMeasurement.CheckCameraStart(tParameter, out m_ErrorText, out tImage))
      {
        // KameraCheckedGood is the only state that enables the start measurement button.
        if (m_TwoLaserRealTimeMeasurement.CheckCameraResult)
        {
          m_Verify2LaserFocusState = EVerify2LaserFocusState.KameraCheckedGood;
        }
        else
        {
          m_Verify2LaserFocusState = EVerify2LaserFocusState.KameraCheckedBad;
        }

        ImageView.NavImage = tImage;
        DrawResultInImage();
        // The controller gets the final state before the instruction, buttons and result values
        // are refreshed.
        Controller.OnVerify2LaserFocusDone(m_Verify2LaserFocusState);
        UpdateInstructionIcon();
        UpdateButtons();
        UpdateResultvalues();
      }
    }

    private void DrawResultInImage()
    {
      // Expects the two point areas followed by the x and y of laser 1 and of laser 2. For any
      // other length nothing is drawn and older markers stay in place.
      int[] points = m_TwoLaserRealTimeMeasurement.CheckCameraPointSizes;
      if (points.Length != 6)
      {
        return;
      }

      // Calculate the diameter from the area
      int pointSizes0 = (int)Math.Round(Math.Sqrt(points[0] / Math.PI) * 2);
      if (pointSizes0 < 2)
      {
        pointSizes0 = 2;
      }

      // Calculate the diameter from the area
      int pointSizes1 = (int)Math.Round(Math.Sqrt(points[1] / Math.PI) * 2);
      if (pointSizes1 < 2)
      {
        pointSizes1 = 2;
      }

      int cameraImage0X = points[2];
      int cameraImage0Y = points[3];
      int cameraImage1X = points[4];
      int cameraImage1Y = points[5];

      // Removes the markers of the previous check so repeated checks do not stack markers.
      ImageView.ClearBendMarker();
      ImageView.DrawBendMarker(new Point(cameraImage0X, cameraImage0Y), "Laser 1", pointSizes0, Color.Yellow);
      ImageView.DrawBendMarker(new Point(cameraImage1X, cameraImage1Y), "Laser 2", pointSizes1, Color.Yellow);
    }

    /// <summary>
    /// updatet die Buttonstates
    /// </summary>
    private void UpdateButtons()
    {
      if (View.SynchronizingObject.InvokeRequired)
      {
        View.SynchronizingObject.BeginInvoke(new MethodInvoker(() =>
        {
          UpdateButtons();
        }));
        return;
      }

      // Begin and InitDoing disable both buttons, StartVerify2LaserFocus and KameraCheckedBad
      // enable only Back, and KameraCheckedGood enables both. Any other state leaves the buttons
      // as they are.
      switch (m_Verify2LaserFocusState)
      {
        case EVerify2LaserFocusState.Begin:
          View.ButtonBackEnabled = false;
          View.ButtonStartMeasurementEnabled = false;
          break;

        case EVerify2LaserFocusState.InitDoing:
          View.ButtonBackEnabled = false;
          View.ButtonStartMeasurementEnabled = false;
          break;

        case EVerify2LaserFocusState.StartVerify2LaserFocus:
          View.ButtonBackEnabled = true;
          View.ButtonStartMeasurementEnabled = false;
          break;

        case EVerify2LaserFocusState.KameraCheckedBad:
          View.ButtonBackEnabled = true;
          View.ButtonStartMeasurementEnabled = false;
          break;

        case EVerify2LaserFocusState.KameraCheckedGood:
          View.ButtonBackEnabled = true;
          View.ButtonStartMeasurementEnabled = true;
          break;
      }
    }

    private void UpdateInstructionIcon()
    {
      if (View.SynchronizingObject.InvokeRequired)
      {
        View.SynchronizingObject.BeginInvoke(new MethodInvoker(() =>
        {
          UpdateInstructionIcon();
        }));
        return;
      }

      switch (m_Verify2LaserFocusState)
      {
        case EVerify2LaserFocusState.Begin:
          View.InstructionText = resMessageText.MeasurementTwoLaserDiameter_KameraInitiieren;
          break;

        case EVerify2LaserFocusState.InitDoing:
          View.InstructionText = resMessageText.MeasurementTwoLaserDiameter_InitWork;
          break;

        case EVerify2LaserFocusState.StartVerify2LaserFocus:
          View.InstructionText = resMessageText.MeasurementTwoLaserDiameter_StartVerifyLaser;
          break;

        case EVerify2LaserFocusState.KameraCheckedGood:
          View.InstructionText = resMessageText.Verify2LaserFocus_GoodCamera;
          break;

        case EVerify2LaserFocusState.KameraCheckedBad:
          View.InstructionText = resMessageText.CalibTwoLaserCamera_InstructionStartVerify2LaserFocusBad;
          break;

        // Unlisted states show the same text as Begin; the icon is set from the state in every
        // case.
        default:
          View.InstructionText = resMessageText.MeasurementTwoLaserDiameter_KameraInitiieren;
          break;
      }
      View.SetInstructionIcon(m_Verify2LaserFocusState);
    }

    private void UpdateResultvaluesToSero()
    {
      if (View.SynchronizingObject.InvokeRequired)
      {
        View.SynchronizingObject.BeginInvoke(new MethodInvoker(() =>
        {
          UpdateResultvaluesToSero();
        }));
        return;
      }

      // Called from Init so that results of an earlier check are cleared while the camera
      // initializes.
      View.SetResultToSero();
    }

    private void UpdateResultvalues()
    {
      if (View.SynchronizingObject.InvokeRequired)
      {
        View.SynchronizingObject.BeginInvoke(new MethodInvoker(() =>
        {
          UpdateResultvalues();
        }));
        return;
      }

      string checkCameraPointDistance;
      // A NaN distance is shown as "?", otherwise it is rounded to two decimals, so 12.3456
      // becomes 12.35, formatted with the current culture.
      if (double.IsNaN(m_TwoLaserRealTimeMeasurement.CheckCameraPointDistance))
      {
        checkCameraPointDistance = "?";
      }
      else
      {
        checkCameraPointDistance = Convert.ToString(Math.Round(m_TwoLaserRealTimeMeasurement.CheckCameraPointDistance, 2));
      }
      // Shows the raw CheckCameraPointSizes values, whereas DrawResultInImage turns the same
      // values into marker diameters.
      View.SetResultValues(m_TwoLaserRealTimeMeasurement.CheckCameraResultPointSizes0Text,
        m_TwoLaserRealTimeMeasurement.CheckCameraResultPointSizes1Text,
        m_TwoLaserRealTimeMeasurement.CheckCameraResultDistanceText,
        m_TwoLaserRealTimeMeasurement.CheckCameraPointSizes[0].ToString(),
        m_TwoLaserRealTimeMeasurement.CheckCameraPointSizes[1].ToString(),
        checkCameraPointDistance);
      View.SetResultValuesSymbol(m_TwoLaserRealTimeMeasurement.CheckCameraResultPointSizes0,
        m_TwoLaserRealTimeMeasurement.CheckCameraResultPointSizes1,
        m_TwoLaserRealTimeMeasurement.CheckCameraResultDistance);
    }
  }
}
