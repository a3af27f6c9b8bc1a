/*
 * View model for the lateral (Lisy) panel. It decides which Lisy controls the view shows and keeps
 * the stored checkbox choice and the service system's LISYMode flag in line with the connected
 * device and tractor. Shared behaviour goes to an IVmLisyBasics instance resolved once in the
 * constructor, while the "ServiceSystemData" instance is fetched from the container anew on each
 * call. UpdateView and SetLisyMode branch the same way on EdeDevice.DeviceName and then
 * TractorDevice, the first driving control visibility and the second driving LISYMode.
 * OnCheckLisyModus writes the user's choice to the view, the configuration and the service data,
 * and UpdateView later reads that stored choice back.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;
using MIRAVEL.Hardware.Interface.Common;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static MIRAVEL.Hardware.Interface.Common.CameraDevice;

namespace MIRAVEL.Gui.Ede
{
  /// <summary>
  /// Keeps no device state of its own; every decision is made from the service system data and the
  /// configuration value read at the time of the call.
  /// </summary>
  public class VmEdeLisy : IVmEdeLisy, IVmLisy
  {
    /// <summary>
    /// Every use is null-conditional, so if the container returns null the delegated steps are
    /// skipped and the readiness check counts as not ready.
    /// </summary>
    private readonly IVmLisyBasics

      m_ViewModelLisy;

    /// <summary>
    /// Configuration key for the persisted Lisy checkbox state. It is read with a default of false,
    /// written by OnCheckLisyModus, and reset to false by SetLisyMode for tractors or cameras that
    /// cannot use Lisy.
    /// </summary>
    private string c_ConfigElementLISYModeChecked =
      "MIRAVEL.Gui.Ede.LISYModeCheck";

    /// <summary>
    /// The basics instance is resolved with this view model passed as the argument.
    /// </summary>
    public VmEdeLisy()
    {
      m_ViewModelLisy =
        ContainerProvider.Container.GetInstance<
          IVmLisyBasics>(this);
    }


    #region IModusControl Members
    /// <summary>
    /// Joystick Lisy mode changes are accepted and ignored by this view model.
    /// </summary>
    public void SetLisyJoystickMode(
      EJoystickLisyMode aCurrentJoystickLisyMode)
    {
    }

    /// <summary>
    /// Joystick master mode changes are likewise ignored.
    /// </summary>
    public void SetJoystickMasterMode(
      EJoystickMasterMode aCurrentJoystickMasterMode)
    {
    }
    #endregion

    #region IVmLisy Members

    public IViLisy View { get; set; }


    /// <summary>
    /// Alias of View; both names read and write the same property.
    /// </summary>
    public IViLisy ViewLisy
    {
      get
      {
        return View;
      }
      set
      {
        View = value;
      }
    }


    /// <summary>
    /// Rebuilds the visibility, checked state and label of the Lisy controls from the current
    /// hardware and the stored checkbox choice.
    /// </summary>
    public void UpdateView()
    {
      // With no view the synchronizing object is null, so no marshalling happens and the View
      // block below is skipped.
      ISynchronizeInvoke _syncObj = View?.SynchronizingObject;

      if (_syncObj != null && _syncObj.InvokeRequired)
      {
        // Re-posts itself asynchronously to the UI thread and returns; the real work runs in that
        // second call.
        _syncObj.BeginInvoke
          (new MethodInvoker(UpdateView), null);
        return;
      }

      // The shared part is refreshed first, even when no view is attached.
      m_ViewModelLisy?.UpdateView();

      if (View != null)
      {
        var _serviceSystemData =
          ContainerProvider.Container
                           .GetInstance<IServiceSystemData>(
                             "ServiceSystemData"
                           );

        // The comparison with true treats a null basics instance the same as hardware info that is
        // not ready, leaving the controls untouched.
        if (m_ViewModelLisy?.
            IsServiceSystemDataAvailableAndIsHardwareInfoReady(
              _serviceSystemData
              ) == true)
        {
          // The camera button stays enabled only while the lateral camera type is still unknown.
          View.CameraLisyButtonEnable =
            !_serviceSystemData.IsLateralCameraTypeKnown;

          // With FKT connected the layout is fixed, so the stored choice and the device branches
          // below are never evaluated.
          if (_serviceSystemData.IsFKTConnected)
          {
            View.DistanceLisyVisible = true;
            View.CameraLisyVisible = true;
            View.ButtonDurchfahrtrichtungKraVisible = false;
            View.CheckboxLisyVisible = false;
            return;
          }

          // The cast assumes the stored value is a bool. The next two assignments hide the
          // joystick mode button and the Bp2 distance for every device that reaches this point;
          // the cast of View throws if the view does not implement IViLisyJoystickMode.
          bool _isLiSyChecked =
            (bool)ConfigurationManager.Instance.GetValue(
              c_ConfigElementLISYModeChecked, false);

          ((IViLisyJoystickMode)View)
            .BS10JoystickModeButtonVisible = false;
          View.DistanceLisyVisibleBp2 = false;

          // A null or unlisted device name matches no case, so the Lisy controls keep whatever
          // state they had before.
          switch (_serviceSystemData.EdeDevice?.DeviceName)
          {
            case "MIRAVEL-EDE79":
            case "MIRAVEL-Ede79-MOK":
            case "MIRAVEL-EDI":
              View.LisyCheckBoxLabel =
                resMessageText.SatelliteSystemLabel_Lisy;
              // Within these three device names the tractor decides; tractors not listed here
              // change nothing.
              switch (_serviceSystemData.TractorDevice)
              {
                case ETractorDevices.MiravelC350:
                case ETractorDevices.MiravelKV3000:
                case ETractorDevices.MIRAVEL:
                case ETractorDevices.MiravelHighSpeed360:
                case ETractorDevices.ZENNONEX:
                case ETractorDevices.MiniConcept360Speed:
                case ETractorDevices.MiniConcept:
                case ETractorDevices.ConceptMobileNG:
                case ETractorDevices.ConceptMobile:
                case ETractorDevices.ConceptMobile240KV:
                case ETractorDevices.PanoramoBasic:
                  // Tractors without lateral support get every Lisy control hidden and unchecked.
                  View.DistanceLisyVisible = false;
                  View.CameraLisyVisible = false;
                  View.ButtonDurchfahrtrichtungKraVisible = false;
                  View.CheckBoxLisyChecked = false;
                  View.CheckboxLisyVisible = false;
                  break;
                case ETractorDevices.PanoramoHS72:
                case ETractorDevices.PanoramoHSK72:
                  // With one of the observer cameras, distance, camera and direction button are
                  // shown, and the checkbox is hidden and unchecked.
                  if (IsObserverCameraConnected(_serviceSystemData))
                  {
                    View.DistanceLisyVisible = true;
                    View.CameraLisyVisible = true;
                    View.ButtonDurchfahrtrichtungKraVisible = true;
                    View.CheckboxLisyVisible = false;
                    View.CheckBoxLisyChecked = false;
                  }
                  else
                  {
                    // With no camera or OmniSight the checkbox is offered, and the other controls
                    // follow the stored choice: a stored true shows distance, camera and button
                    // and ticks the box.
                    if ((_serviceSystemData.CameraDevice ==
                         ECameraDevices.NoCamera) ||
                        (_serviceSystemData.CameraDevice ==
                         ECameraDevices.OmniSight))
                    {
                      View.CheckboxLisyVisible = true;
                      View.DistanceLisyVisible = _isLiSyChecked;
                      View.CameraLisyVisible = _isLiSyChecked;
                      View.ButtonDurchfahrtrichtungKraVisible =
                        _isLiSyChecked;
                      View.CheckBoxLisyChecked = _isLiSyChecked;
                    }
                    else
                    {
                      // Any other camera turns every Lisy control off.
                      View.CheckboxLisyVisible = false;
                      View.DistanceLisyVisible = false;
                      View.CameraLisyVisible = false;
                      View.ButtonDurchfahrtrichtungKraVisible = false;
                      View.CheckBoxLisyChecked = false;
                    }
                  }
                  break;
                // PanoramoHS always shows the Lisy controls without offering the checkbox.
                case ETractorDevices.PanoramoHS:
                  View.DistanceLisyVisible = true;
                  View.CameraLisyVisible = true;
                  View.ButtonDurchfahrtrichtungKraVisible = true;
                  View.CheckboxLisyVisible = false;
                  View.CheckBoxLisyChecked = false;
                  break;
                case ETractorDevices.Panoramo:
                  // The lateral camera is never shown for Panoramo. The checkbox appears only when
                  // the board is present and the tractor is not a Panoramo tractor; the other
                  // controls also need the stored choice. Example: board present, not a Panoramo
                  // tractor, stored false gives a visible, unchecked box with distance and button
                  // hidden.
                  View.CameraLisyVisible = false;
                  View.CheckboxLisyVisible =
                    IsLisyBoardAvailableAndPanoramoNotRunning(
                      _serviceSystemData);
                  View.DistanceLisyVisible =
                    IsLisyBoardAvailableAndPanoramoNotRunning(
                      _serviceSystemData) & _isLiSyChecked;
                  View.ButtonDurchfahrtrichtungKraVisible =
                    IsLisyBoardAvailableAndPanoramoNotRunning(
                      _serviceSystemData) & _isLiSyChecked;
                  View.CheckBoxLisyChecked =
                    IsLisyBoardAvailableAndPanoramoNotRunning(
                      _serviceSystemData) & _isLiSyChecked;
                  break;
              }
              break;
            // The checkbox is offered and distance and button follow it, but the lateral camera is
            // never shown.
            case "WKI-DE KV 1214":
              View.CheckboxLisyVisible = true;
              View.DistanceLisyVisible = _isLiSyChecked;
              View.CameraLisyVisible = false;
              View.ButtonDurchfahrtrichtungKraVisible = _isLiSyChecked;
              View.CheckBoxLisyChecked = _isLiSyChecked;
              View.LisyCheckBoxLabel =
                resMessageText.SatelliteSystemLabel_Lisy;
              break;
            // This device supports no Lisy controls at all.
            case "zennoNex-DE03 SW":
              View.CheckboxLisyVisible = false;
              View.DistanceLisyVisible = false;
              View.CameraLisyVisible = false;
              View.ButtonDurchfahrtrichtungKraVisible = false;
              View.CheckBoxLisyChecked = false;
              break;

            case "zennoNex-VC/DCX":
            case "zennoNex-DE08":
              View.CheckboxLisyVisible = true;
              View.DistanceLisyVisible = _isLiSyChecked;
              View.CameraLisyVisible = false;
              View.ButtonDurchfahrtrichtungKraVisible = _isLiSyChecked;
              View.CheckBoxLisyChecked = _isLiSyChecked;
              View.LisyCheckBoxLabel =
                resMessageText.SatelliteSystemLabel_Lisy;
              break;

            // The checkbox is hidden, and distance visibility follows the service system's
            // LISYMode, which SetLisyMode leaves unchanged for these names.
            case "PS-CVTG-2":
            case "PS-VTG2G":
            case "PS-VTG3056COL-1":
            case "Rausch RCA 4.0":
              View.CheckboxLisyVisible = false;
              View.DistanceLisyVisible =
                _serviceSystemData.LISYMode;
              View.CameraLisyVisible = false;
              View.ButtonDurchfahrtrichtungKraVisible = false;
              View.CheckBoxLisyChecked = false;
              break;

            case "PS-VTG2540COL-1":
              View.CheckboxLisyVisible = true;
              View.CameraLisyVisible = false;
              View.DistanceLisyVisible = _isLiSyChecked;
              View.ButtonDurchfahrtrichtungKraVisible =
                _isLiSyChecked;
              View.CheckBoxLisyChecked = _isLiSyChecked;
              View.LisyCheckBoxLabel =
                resMessageText.SatelliteSystemLabel_Lisy;
              break;


            // The checkbox is hidden but its checked state still mirrors the stored choice, and it
            // gets the SKI label instead of the Lisy label.
            case "JT-SG4":
              View.CheckboxLisyVisible = false;
              View.CheckBoxLisyChecked = _isLiSyChecked;
              View.DistanceLisyVisible =
                _serviceSystemData.LISYMode;
              View.CameraLisyVisible = false;
              View.ButtonDurchfahrtrichtungKraVisible = false;
              View.LisyCheckBoxLabel =
                resMessageText.SatelliteSystemLabel_SKI;
              break;
          }
        }
      }
    }

    /// <summary>
    /// True only for these six camera devices.
    /// </summary>
    private static bool IsObserverCameraConnected(
      IServiceSystemData aServiceSystemData)
    {
      return
        (aServiceSystemData.CameraDevice ==
         ECameraDevices.TruecolorScout) ||
        (aServiceSystemData.CameraDevice ==
         ECameraDevices.TruecolorScout23) ||
        (aServiceSystemData.CameraDevice ==
         ECameraDevices.ObserverSeekOmniPaaar180) ||
        (aServiceSystemData.CameraDevice ==
         ECameraDevices.ObserverSeekOmni) ||
        (aServiceSystemData.CameraDevice ==
         ECameraDevices.SnakeVisionTractor) ||
        (aServiceSystemData.CameraDevice ==
         ECameraDevices.AtexCombatX111);
    }

    /// <summary>
    /// True when a Lisy board is reported and the tractor is not running as a Panoramo tractor.
    /// </summary>
    private static bool IsLisyBoardAvailableAndPanoramoNotRunning(
      IServiceSystemData aServiceSystemData)
    {
      return (!aServiceSystemData.IsPanoramoTractor) &&
             (aServiceSystemData.LisyBoardAvailable);
    }

    /// <summary>
    /// Sets the service system's LISYMode from the same device and tractor branches as UpdateView,
    /// without touching the view. Nothing happens when FKT is connected or the hardware info is not
    /// ready.
    /// </summary>
    public void SetLisyMode()
    {
      var _serviceSystemData =
        ContainerProvider.Container
                         .GetInstance<IServiceSystemData>(
                           "ServiceSystemData"
                         );

      if ((m_ViewModelLisy?.
           IsServiceSystemDataAvailableAndIsHardwareInfoReady(
             _serviceSystemData
             ) == true) && !_serviceSystemData.IsFKTConnected)
      {
        var _edeDevice = _serviceSystemData?.EdeDevice;
        if (_edeDevice != null)
        {
          IConfigurationManager _configManager =
            ConfigurationManager.Instance;

          // Without a configuration manager the stored choice counts as unchecked.
          bool _isLiSyChecked = _configManager != null ?
            (bool)_configManager.GetValue(
              c_ConfigElementLISYModeChecked, false) : false;

          switch (_edeDevice.DeviceName)
          {
            case "MIRAVEL-EDE79":
            case "MIRAVEL-Ede79-MOK":
            case "MIRAVEL-EDI":
              switch (_serviceSystemData.TractorDevice)
              {
                case ETractorDevices.MiravelC350:
                case ETractorDevices.MiravelKV3000:
                case ETractorDevices.MIRAVEL:
                case ETractorDevices.MiravelHighSpeed360:
                case ETractorDevices.ZENNONEX:
                case ETractorDevices.MiniConcept360Speed:
                case ETractorDevices.MiniConcept:
                case ETractorDevices.ConceptMobileNG:
                case ETractorDevices.ConceptMobile:
                case ETractorDevices.ConceptMobile240KV:
                case ETractorDevices.PanoramoBasic:
                  // Both the flag and the stored choice are cleared, so a later UpdateView shows
                  // the box unchecked.
                  _serviceSystemData.LISYMode = false;
                  _configManager.SetValue
                    (c_ConfigElementLISYModeChecked, false);
                  break;
                case ETractorDevices.PanoramoHS72:
                case ETractorDevices.PanoramoHSK72:
                  // Here the decision rests on a camera property, not on IsObserverCameraConnected
                  // as in UpdateView. When the front camera equals the main camera, LISYMode is
                  // forced on whatever was stored; each break below leaves the tractor switch.
                  if (IsPropertyAvailable(
                    _serviceSystemData.CameraDevice,
                    ECameraDeviceProperties
                      .LISYFrontCameraEqualsMainCamera))
                  {
                    _serviceSystemData.LISYMode = true;
                    break; //break if case
                  }
                  if ((_serviceSystemData.CameraDevice ==
                       ECameraDevices.NoCamera) ||
                      (_serviceSystemData.CameraDevice ==
                       ECameraDevices.OmniSight))
                  {
                    // No camera or OmniSight: the stored choice decides, and the configuration
                    // stays as it is.
                    _serviceSystemData.LISYMode = _isLiSyChecked;
                    break; //break if case
                  }
                  // Any other camera switches Lisy off and also clears the stored choice.
                  _serviceSystemData.LISYMode = false;
                  _configManager.SetValue
                    (c_ConfigElementLISYModeChecked, false);
                  break;
                case ETractorDevices.Panoramo:
                  // Same condition as UpdateView: a lateral board and not running as a Panoramo
                  // tractor.
                  if (IsLisyBoardAvailableAndPanoramoNotRunning(
                        _serviceSystemData))
                  {
                    _serviceSystemData.LISYMode = _isLiSyChecked;
                  }
                  else
                  {
                    // The stored choice is kept here; only the flag is cleared.
                    _serviceSystemData.LISYMode = false;
                  }
                  break;
              }
              break;
            case "WKI-DE KV 1214":
              // These devices offer the checkbox in UpdateView, so LISYMode simply follows the
              // stored choice.
              _serviceSystemData.LISYMode = _isLiSyChecked;
              break;
            case "zennoNex-DE03 SW":
              _serviceSystemData.LISYMode = false;
              break;

            case "zennoNex-VC/DCX":
            case "zennoNex-DE08":
              _serviceSystemData.LISYMode = _isLiSyChecked;
              break;

            case "PS-CVTG-2":
            case "PS-VTG2G":
            case "PS-VTG3056COL-1":
            case "Rausch RCA 4.0":
              //dont set
              break;

            case "PS-VTG2540COL-1":
              _serviceSystemData.LISYMode = _isLiSyChecked;
              break;

            case "JT-SG4":
              // JT-SG4 and any unlisted device name also leave LISYMode unchanged.
              break;
          }
        }
      }
    }

    /// <summary>
    /// Handles a click on the Lisy checkbox: refreshes the view in one batched update, then
    /// persists the choice and sets LISYMode, in that order.
    /// </summary>
    public void OnCheckLisyModus(bool aChecked)
    {
      var _serviceSystemData =
        ContainerProvider.Container
                         .GetInstance<IServiceSystemData>(
                           "ServiceSystemData"
                         );

      if (View != null)
      {
        View.BeginUpdate();
        // Distance and direction button follow the checkbox for every device name.
        View.DistanceLisyVisible = aChecked;
        View.ButtonDurchfahrtrichtungKraVisible = aChecked;
        switch (_serviceSystemData?.EdeDevice?.DeviceName)
        {
          case "MIRAVEL-EDE79":
          case "MIRAVEL-EDI":
          case "MIRAVEL-Ede79-MOK":
            // On these devices a Lisy board means no separate lateral camera choice, so the camera
            // control stays hidden; otherwise it follows the checkbox.
            if (_serviceSystemData.LisyBoardAvailable)
            {
              View.CameraLisyVisible = false;
              break;
            }
            View.CameraLisyVisible = aChecked;
            break;
          case "WKI-DE KV 1214":
            // Unlisted device names leave camera visibility unchanged.
            View.CameraLisyVisible = false;
            break;
        }
        View.EndUpdate();
      }

      // The choice is stored even when no view is attached, so the next UpdateView or SetLisyMode
      // sees it.
      ConfigurationManager.Instance
                          .SetValue<bool>(
                            c_ConfigElementLISYModeChecked,
                            aChecked);

      if (_serviceSystemData != null)
      {
        _serviceSystemData.LISYMode = aChecked;
      }
    }

    /// <summary>
    /// Shows the selected lateral camera, stores it in the service system data and then asks it to
    /// check the video hardware, so that check runs against the new camera.
    /// </summary>
    public void OnSelectLisyCamera(ECameraDevices aLisyCamera)
    {
      if (View != null)
      {
        View.BeginUpdate();
        View.CameraTypeLisy = aLisyCamera;
        View.EndUpdate();
      }

      var _serviceSystemData =
        ContainerProvider.Container
                         .GetInstance<IServiceSystemData>(
                           "ServiceSystemData"
                         );

      if (_serviceSystemData != null)
      {
        _serviceSystemData.LateralCameraDevice = aLisyCamera;
        _serviceSystemData.CheckVideoHardware();
      }
    }


    /// <summary>
    /// Drive direction handling is delegated entirely to the basics instance.
    /// </summary>
    public void OnSetDriveDirectionLisyTractor(
      EInspectionDirection aDriveDirection)
    {
      m_ViewModelLisy?.OnSetDriveDirectionLisyTractor(aDriveDirection);
    }



    /// <summary>
    /// The distance dialog is shown by the basics instance; with no calling control, null is passed
    /// on.
    /// </summary>
    public void ShowSetDistanceDialog(
      Point aOffset,
      EDialogPositions
        aDialogPosition = EDialogPositions.BelowDocked,
      ISynchronizeInvoke aCallingControl = null)
    {
      m_ViewModelLisy?.ShowSetDistanceDialog(
        aOffset, aDialogPosition, aCallingControl);
    }


    /// <summary>
    /// Releases only what the basics instance holds; this class keeps nothing else to release.
    /// </summary>
    public void Deinitialize()
    {
      m_ViewModelLisy?.Deinitialize();
    }

    #endregion
  }
}
