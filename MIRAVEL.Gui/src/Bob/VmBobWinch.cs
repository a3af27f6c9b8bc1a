/*
 * Drives the winch touch controls: winch on/off, coupling, automatic coupling mode, operation
 * mode, total distance and reverse-drive warning images. AfterSetDevice caches the winch manager,
 * KRA data, device and service system data, and RefreshView pushes their current state into the
 * view. RegisterCustomEvents subscribes to winch manager, service data, extension kit and camera
 * adapter events, whose handlers queue view updates through BeginInvoke, and
 * UnregisterCustomEvents removes the same handlers. User clicks toggle state on the winch manager,
 * and the resulting change events update the view.
 */
using System.ComponentModel;
using System.Windows.Forms;
using MIRAVEL.Common;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Gui.Interface;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Ede;
using System;
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob
{
  /// <summary>
  /// Touch-Steuerung der Winde.
  /// </summary>
  public class VmBobWinch : VmBobBase<IViBobWinch>, IVmBobWinch, IVmBobArrangeableControls
  {
    private IServiceSystemData m_ServiceSystemData;
    private IBP2Base m_Bp2Base;
    private IWinchManager m_WinchManager;
    private IKraData m_KraData;

    protected override bool IsViewDisabledOnMissingEexProtection => false;

    /// <inheritdoc />
    protected override void AfterSetDevice(IBop aBop)
    {
      // Service system data is fetched once and kept across device changes.
      if (m_ServiceSystemData == null)
      {
        m_ServiceSystemData = ContainerProvider.GetInstance<IServiceSystemData>("ServiceSystemData");
      }

      m_Bp2Base = aBop as IBP2Base;
      // KRA data is read via the Device property while m_Bp2Base comes from the parameter.
      m_KraData = (Device as IBP2Base)?.GetImplemented<IKraData>();

      // Only IBp100 devices supply a winch manager; otherwise it is null, which hides the on/off
      // button and turns the click handlers into no-ops.
      m_WinchManager = (Device as MIRAVEL.Hardware.Interface.Bob.IBp100)?.WinchManager;
    }

    public void ParrentForm_OnArrangementChanged(object aSender, ETouchPanelControlsArrangement aControlsArrangement)
    {
      if (View is IViBobLeftRightArrangeableControl view)
      {
        // Evaluated before queuing so the lambda captures only the resulting flag.
        bool isLeftArranged = aControlsArrangement == ETouchPanelControlsArrangement.LEFT;

        BeginInvoke((MethodInvoker)(() =>
        {
          view.IsLeftArranged = isLeftArranged;
        }));
      }
    }

    /// <inheritdoc />
    protected override void RefreshView()
    {
      // An inactive or missing device hides both the on/off and the couple buttons.
      bool deviceActive = m_Bp2Base != null && m_Bp2Base.Active;

      View.WinchOnOffVisible = (m_WinchManager != null) && deviceActive;
      View.WinchCoupleVisible = (m_WinchManager?.CouplingAvailable ?? false) && deviceActive;

      View.IsAutomaticCouplingModeAvailable = m_WinchManager?.IsAutomaticCouplingModeAvailable ?? false;
      View.IsAutomaticCouplingModeActive = m_WinchManager?.IsAutomaticCouplingModeActive ?? false;
      UpdateCouplingButtonState();

      UpdateWinchOnAndTotalDistanceButtonStates();

      View.IsWinchOn = m_WinchManager?.IsWinchOn ?? false;
      View.WinchOperationMode = WinchOperationMode;
      View.CouplingOn = m_WinchManager?.IsCouplingOn ?? false;

      CheckWinchButtonImageEmergency();
      UpdateWinchButtonText();

      if (m_ServiceSystemData != null)
      {
        // Reuses the change handler so the total distance is formatted at refresh exactly as on a
        // later change.
        ServiceSystemData_OnSystemDataChanged(null, ESystemData.SERVICE_LENGTH_COUNTER);
      }
    }

    private MIRAVEL.Hardware.Interface.Bob.Cutting.ECutterWinchOperationMode WinchOperationMode
    {
      get
      {
        // MIXED is returned when there is no manager or it lacks main operation modes; with a null
        // manager the short-circuit means the manager is never dereferenced.
        return (m_WinchManager?.HasMainWinchOperationModes ?? false) == false ? MIRAVEL.Hardware.Interface.Bob.Cutting.ECutterWinchOperationMode.MIXED : m_WinchManager.CutterWinchOperationMode;
      }
    }

    private void UpdateCouplingButtonState()
    {
      var cameraAdapter = m_Bp2Base?.GetImplemented<ICameraAdapter>();
      // Coupling is disabled only when a camera adapter exists, is connected, and has no raft
      // connected; with no adapter, or a disconnected one, it stays enabled.
      View.IsCouplingEnabled = cameraAdapter == null || cameraAdapter.IsConnected == false || cameraAdapter.IsRaftConnected;
    }

    private void UpdateWinchOnAndTotalDistanceButtonStates()
    {
      // The whole check, including the extension kit lookup, runs inside the queued delegate.
      BeginInvoke((MethodInvoker)(() =>
      {
        var extKitInfo = m_Bp2Base?.GetImplemented<IExtensionKitInfo>();

        // A kit counts only if it has the Bob namespace interface type and reports a device other
        // than NONE; such a kit disables the winch button and hides the total distance.
        var isExtensionKitMicroGator = extKitInfo is MIRAVEL.Hardware.Interface.Bob.IExtensionKitInfo &&
                                       extKitInfo.ExtensionKitDevice != EExtensionKitDevices.NONE;

        View.WinchButtonEnabled = !isExtensionKitMicroGator;
        // The property is written only when its value has to change.
        if (View.TotalDistanceVisible == isExtensionKitMicroGator)
        {
          View.TotalDistanceVisible = !isExtensionKitMicroGator;
        }
      }));
    }

    /// <inheritdoc />
    protected override void RegisterCustomEvents()
    {
      if (m_WinchManager != null)
      {
        // These five events match the five removals in UnregisterCustomEvents; both lists must be
        // kept in step.
        m_WinchManager.OnIsWinchOnChanged += M_WinchManager_OnIsWinchOnChanged;
        m_WinchManager.OnIsCouplingOnChanged += M_WinchManager_OnIsCouplinOnChanged;
        m_WinchManager.OnIsAutomaticCouplingModeActiveChanged += M_WinchManager_OnIsAutomaticCouplingModeActiveChanged;
        m_WinchManager.OnCutterWinchOperationModeChanged += M_WinchManager_OnCutterWinchOperationModeChanged;
        m_WinchManager.OnCutterWinchDeviceChanged += M_WinchManager_OnCutterWinchDeviceChanged;
      }

      if (m_ServiceSystemData != null)
      {
        m_ServiceSystemData.OnSystemDataChanged += ServiceSystemData_OnSystemDataChanged;

        if (m_ServiceSystemData.ServiceSystemKraData != null)
        {
          m_ServiceSystemData.ServiceSystemKraData.OnSystemKraDataChanged += ServiceSystemData_OnSystemKraDataChanged;
        }
      }

      IExtensionKitInfo extensionKitInfo = m_Bp2Base?.GetImplemented<IExtensionKitInfo>();
      if (extensionKitInfo != null)
      {
        // When the kit info arrives later, the button states are recomputed.
        extensionKitInfo.OnInfoReady += ExtensionKitInfo_OnInfoReady;
      }

      var cameraAdapter = m_Bp2Base?.GetImplemented<ICameraAdapter>();
      if (cameraAdapter != null)
      {
        cameraAdapter.OnIsRaftConnectedChanged += CameraAdapter_OnIsRaftConnectedChanged;
      }
    }

    private void M_WinchManager_OnIsAutomaticCouplingModeActiveChanged(bool aIsActive)
    {
      BeginInvoke((MethodInvoker)(() => { View.IsAutomaticCouplingModeActive = aIsActive; }));
    }

    private void M_WinchManager_OnCutterWinchDeviceChanged(EWinchDevice aDevice)
    {
      // A device change and a mode change both re-derive the mode through WinchOperationMode
      // rather than using the event argument.
      BeginInvoke((MethodInvoker)(() => { View.WinchOperationMode = WinchOperationMode; }));
    }

    private void M_WinchManager_OnCutterWinchOperationModeChanged(
      MIRAVEL.Hardware.Interface.Bob.Cutting.ECutterWinchOperationMode aMode)
    {
      BeginInvoke((MethodInvoker)(() => { View.WinchOperationMode = WinchOperationMode; }));
    }

    private void M_WinchManager_OnIsWinchOnChanged(bool aIsActive)
    {
      BeginInvoke((MethodInvoker)(() =>
      {
        View.IsWinchOn = aIsActive;
        CheckWinchButtonImageEmergency();
      }));
    }

    private void M_WinchManager_OnIsCouplinOnChanged(bool aIsActive)
    {
      BeginInvoke((MethodInvoker)(() =>
      {
        View.CouplingOn = aIsActive;
        CheckWinchButtonImageEmergency();
      }));
    }

    /// <inheritdoc />
    protected override void UnregisterCustomEvents()
    {
      if (m_WinchManager != null)
      {
        m_WinchManager.OnIsWinchOnChanged -= M_WinchManager_OnIsWinchOnChanged;
        m_WinchManager.OnIsCouplingOnChanged -= M_WinchManager_OnIsCouplinOnChanged;
        m_WinchManager.OnIsAutomaticCouplingModeActiveChanged -= M_WinchManager_OnIsAutomaticCouplingModeActiveChanged;
        m_WinchManager.OnCutterWinchOperationModeChanged -= M_WinchManager_OnCutterWinchOperationModeChanged;
        m_WinchManager.OnCutterWinchDeviceChanged -= M_WinchManager_OnCutterWinchDeviceChanged;
      }

      if (m_ServiceSystemData != null)
      {
        m_ServiceSystemData.OnSystemDataChanged -= ServiceSystemData_OnSystemDataChanged;

        if (m_ServiceSystemData.ServiceSystemKraData != null)
        {
          m_ServiceSystemData.ServiceSystemKraData.OnSystemKraDataChanged -= ServiceSystemData_OnSystemKraDataChanged;
        }
      }

      IExtensionKitInfo extensionKitInfo = m_Bp2Base?.GetImplemented<IExtensionKitInfo>();
      if (extensionKitInfo != null)
      {
        extensionKitInfo.OnInfoReady -= ExtensionKitInfo_OnInfoReady;
      }

      var cameraAdapter = m_Bp2Base?.GetImplemented<ICameraAdapter>();
      if (cameraAdapter != null)
      {
        cameraAdapter.OnIsRaftConnectedChanged -= CameraAdapter_OnIsRaftConnectedChanged;
      }
    }

    private void CameraAdapter_OnIsRaftConnectedChanged(object aSender, bool aIsRaftConnected)
    {
      BeginInvoke((MethodInvoker)UpdateCouplingButtonState);
    }

    private void ExtensionKitInfo_OnInfoReady(object aSender, EventArgs aEventArgs)
    {
      // No BeginInvoke here because UpdateWinchOnAndTotalDistanceButtonStates queues its own work.
      UpdateWinchOnAndTotalDistanceButtonStates();
    }

    private void ServiceSystemData_OnSystemDataChanged(object aSender, ESystemData aAdatatype)
    {
      // A unit-system switch (METRIC) reformats the distance just like a counter change.
      if (aAdatatype == ESystemData.SERVICE_LENGTH_COUNTER || aAdatatype == ESystemData.METRIC)
      {
        BeginInvoke((MethodInvoker)(() =>
        {
          string lengthSign = GetLengthSignForImperialOrMetric();

          // Non-negative values get an explicit plus sign: 12.34 becomes +012.3 followed by the
          // unit sign, while -5 becomes -005.0 through the default minus.
          if (m_ServiceSystemData.TotalLengthLC1 >= 0)
          {
            View.TotalDistance = m_ServiceSystemData.TotalLengthLC1.ToString("+000.0" + lengthSign);
          }
          else
          {
            View.TotalDistance = m_ServiceSystemData.TotalLengthLC1.ToString("000.0" + lengthSign);
          }
        }));
      }
    }

    private void ServiceSystemData_OnSystemKraDataChanged(object aSender, ESystemData aAdatatype)
    {
      // Only motor data changes can alter the reverse-drive warnings.
      if (aAdatatype == ESystemData.BOB_MOTOR)
      {
        BeginInvoke((MethodInvoker)CheckWinchButtonImageEmergency);
      }
    }

    #region WinchButton

    private void UpdateWinchButtonText()
    {
      if (m_WinchManager != null)
      {
        // Until the manager's info is ready the previous name is kept.
        if (m_WinchManager.IsInfoReady)
        {
          View.WinchName = m_WinchManager.TractorWinchDevice.GetText();
        }
      }
      else
      {
        View.WinchName = string.Empty;
      }
    }


    #endregion WinchButton

    #region WinchOnOffButton

    public void OnWinchOnOffClick()
    {
      if (m_WinchManager != null)
      {
        // Only the manager is toggled here; the view follows through OnIsWinchOnChanged.
        m_WinchManager.IsWinchOn = !m_WinchManager.IsWinchOn;
      }
    }

    #endregion

    #region Couple

    /// <summary>
    /// Ereignis ausgelöst durch das Benutzer-Tipp auf den WinchCouple-Schalter.
    /// </summary>
    public void OnWinchCoupleClick()
    {
      if (m_WinchManager != null)
      {
        m_WinchManager.IsCouplingOn = !m_WinchManager.IsCouplingOn;
      }
    }

    #endregion

    #region WinchOnOff

    private void CheckWinchButtonImageEmergency()
    {
      // Without manager or KRA data all three warning flags keep their current values.
      if (m_WinchManager != null && m_KraData != null)
      {
        //Winde oder Kupplung ausgeschaltet und Motorspannung negativ? - dann Fehlerbild
        if (m_KraData.MotorVoltagePercentLeft < 0 && (!m_WinchManager.IsCouplingOn || !m_WinchManager.IsWinchOn))
        {
          // Example: left motor at -10 percent with coupling on and winch off sets this flag and
          // the winch-off flag, but not the coupling flag.
          View.WinchOffOrCoupleOutTractorDriveBackEmergency = true;
        }
        else
        {
          // Flags are cleared only if set, so unchanged states cause no view write.
          if (View.WinchOffOrCoupleOutTractorDriveBackEmergency)
          {
            View.WinchOffOrCoupleOutTractorDriveBackEmergency = false;
          }
        }


        //Kupplung ausgeschaltet (Seilwinde im Fahrweg) und Motorspannung negativ? - dann Fehlerbild
        if (m_KraData.MotorVoltagePercentLeft < 0 && !m_WinchManager.IsCouplingOn)
        {
          View.CoupleOutTractorDriveBackEmergency = true;
        }
        else
        {
          if (View.CoupleOutTractorDriveBackEmergency)
          {
            View.CoupleOutTractorDriveBackEmergency = false;
          }
        }

        //Seilwinde ausgeschaltet und Motorspannung negativ? - dann Fehlerbild
        if (m_KraData.MotorVoltagePercentLeft < 0 && !m_WinchManager.IsWinchOn)
        {
          View.WinchOffTractorDriveBackEmergency = true;
        }
        else
        {
          if (View.WinchOffTractorDriveBackEmergency)
          {
            View.WinchOffTractorDriveBackEmergency = false;
          }
        }
      }
    }


    #endregion WinchOnOff

    #region TotalLength

    public void ShowSetDistanceDialog(IPoint aScreenPosition, EDialogPositions aDialogPosition = EDialogPositions.CenterScreen, ISynchronizeInvoke aCallingControl = null)
    {
      // The total length counter is updated through the shared helper, which takes the dialog
      // position and calling control.
      LengthCounterHelper.UpdateLengthCounterByUserInteraction(
        ELengthCounter.TotalLengthCounter, aScreenPosition, aDialogPosition, aCallingControl);
    }

    private string GetLengthSignForImperialOrMetric()
    {
      // Picks the imperial or metric unit sign according to the current project.
      return ContainerProvider.GetInstance<IUnitHelper>().GetUnitSignDisplayText4CurrentProject(EUnits.Imperial, EUnits.Metric);
    }

    #endregion TotalLength

    /// <inheritdoc />
    protected override void DeinitializeView()
    {
      if (View != null)
      {
        View.ViewModelWinch = null;
        View = null;
      }
    }

    /// <summary>
    /// Write-only; the request goes to the winch manager and is ignored without one, and the view
    /// learns the new state through the automatic coupling change event.
    /// </summary>
    public bool IsAutoCouplingActive
    {
      set
      {
        if (m_WinchManager != null)
        {
          m_WinchManager.SwitchAutomaticCouplingMode(value);
        }
      }
    }
  }
}
