/*
 * Controls the front camera panel: it shows whether the front camera is active, toggles it, and
 * adjusts its light in fixed steps. Button enablement depends on both cameras, so the rear camera
 * event also triggers RefreshButtons. Switching the light off saves the current level to
 * configuration and sets it to zero, and switching it on restores the saved level. Camera manager
 * events update the view through BeginInvoke.
 */
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Bob
{
  using MIRAVEL.Common.Configuration;
  using MIRAVEL.Gui.Interface.Bob;
  using MIRAVEL.Hardware.Interface.Bob;

  public class VmBobFrontCamera : VmBobBase<IViBobFrontCamera>, IVmBobFrontCamera
  {
    /// <summary>
    /// Step used by the increment and decrement commands: a level of 20 becomes 25 or 15. No range
    /// limit is applied here.
    /// </summary>
    private const int LIGHT_LEVEL_DELTA = 5;

    /// <summary>
    /// False when the device is not an IBP2Base or has no camera manager.
    /// </summary>
    public bool IsFrontCameraAvailable
    {
      get
      {
        var cameraManager = (this.Device as IBP2Base)?.CameraManager;
        if (cameraManager == null)
        {
          return false;
        }

        return cameraManager.IsFrontCameraAvailable;
      }
    }
    protected override void AfterSetDevice(IBop aDevice)
    {

    }

    protected override void RefreshView()
    {
      var cameraManager = (this.Device as IBP2Base)?.CameraManager;

      View.IsCameraActive = cameraManager?.IsFrontCameraActive ?? false;
      RefreshButtons();
    }

    private void RefreshButtons()
    {
      var cameraManager = (this.Device as IBP2Base)?.CameraManager;
      // Enabled only when the rear camera is known to be inactive. With no camera manager, null ==
      // false evaluates to false, so the button is disabled.
      View.IsActiveButtonEnabled = cameraManager?.IsRearCameraActive == false;
      View.IsLightingEnabled = cameraManager?.IsFrontCameraActive ?? false;
      View.LightLevel = cameraManager?.FrontCameraLightLevelGivenValue ?? 0;
    }

    protected override void RegisterCustomEvents()
    {
      var cameraManager = (this.Device as IBP2Base)?.CameraManager;
      if (cameraManager != null)
      {
        cameraManager.OnIsFrontCameraActiveChanged += this.CameraManager_OnIsFrontCameraActiveChanged;
        cameraManager.OnFrontCameraLightChanged += this.CameraManager_OnFrontCameraLightChanged;
        cameraManager.OnIsRearCameraActiveChanged += CameraManager_OnIsRearCameraActiveChanged;
      }
    }

    private void CameraManager_OnIsRearCameraActiveChanged(object aSender, bool aIsActive)
    {
      BeginInvoke(new MethodInvoker(() => RefreshButtons()));
    }

    private void CameraManager_OnFrontCameraLightChanged(int aValue)
    {
      BeginInvoke(new MethodInvoker(() =>
        {
          View.LightLevel = aValue;
          // The light counts as on for any positive level; 0 means off.
          View.IsLightOn = aValue > 0;
        }));
    }

    private void CameraManager_OnIsFrontCameraActiveChanged(bool aIsActive)
    {
      BeginInvoke(new MethodInvoker(() =>
       {
         // RefreshButtons reads the manager's current flags rather than aIsActive.
         RefreshButtons();
         View.IsCameraActive = aIsActive;
       }));
    }

    protected override void UnregisterCustomEvents()
    {
      var cameraManager = (this.Device as IBP2Base)?.CameraManager;
      if (cameraManager != null)
      {
        cameraManager.OnIsFrontCameraActiveChanged -= this.CameraManager_OnIsFrontCameraActiveChanged;
        cameraManager.OnFrontCameraLightChanged -= this.CameraManager_OnFrontCameraLightChanged;
        cameraManager.OnIsRearCameraActiveChanged -= CameraManager_OnIsRearCameraActiveChanged;
      }
    }
    protected override void DeinitializeView()
    {
      if (View != null)
      {
        this.View.ViewModel = null;
        this.View = null;
      }
    }

    public void SwapFrontCamera()
    {
      var cameraManager = (this.Device as IBP2Base)?.CameraManager;
      if (cameraManager != null)
      {
        // Flips the manager's flag; this method itself does not update the view.
        cameraManager.IsFrontCameraActive = !cameraManager.IsFrontCameraActive;
      }
    }

    public void IncrementLightLevel()
    {
      // The light commands reach the camera manager through IKra rather than IBP2Base, so a device
      // that is not IKra makes them do nothing.
      var cameraManager = (this.Device as IKra)?.CameraManager;
      if (cameraManager != null)
      {
        cameraManager.FrontCameraLightLevelGivenValue += LIGHT_LEVEL_DELTA;
      }
    }

    public void DecrementLightLevel()
    {
      var cameraManager = (this.Device as IKra)?.CameraManager;
      if (cameraManager != null)
      {
        cameraManager.FrontCameraLightLevelGivenValue -= LIGHT_LEVEL_DELTA;
      }
    }

    public void SwitchLightOn(bool aIsSwitchedOn)
    {
      var cameraManager = (this.Device as IKra)?.CameraManager;
      if (cameraManager != null)
      {
        if (aIsSwitchedOn)
        {
          // Restores the level saved by the last switch-off. For example, if 40 was stored, the
          // light is set to 40.
          cameraManager.FrontCameraLightLevelGivenValue = ConfigurationManager.Instance.GetValue<int>(MIRAVEL.Common.Interface.Configuration.ConfigurationManager.Keys.Hardware.FrontCamera.LightLevel);
        }
        else
        {
          // The level is saved before it is zeroed; doing it the other way round would store 0,
          // and the next switch-on would restore darkness.
          ConfigurationManager.Instance.SetValue<int>(MIRAVEL.Common.Interface.Configuration.ConfigurationManager.Keys.Hardware.FrontCamera.LightLevel, cameraManager.FrontCameraLightLevelGivenValue);
          cameraManager.FrontCameraLightLevelGivenValue = 0;
        }
      }

    }
  }
}
