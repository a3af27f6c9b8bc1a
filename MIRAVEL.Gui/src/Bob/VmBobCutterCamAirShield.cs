/*
 * Shows whether the winch blast, presented as the camera air shield, is on. RefreshView reads
 * WinchManager.IsBlastOn from an IBp100 device and defaults to false for any other device or when
 * there is no winch manager. The blast-changed event then keeps the flag current through
 * BeginInvoke.
 */
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob
{
  using System.Windows.Forms;

  using MIRAVEL.Hardware.Interface.Bob;
  using MIRAVEL.Common.Interface.Configuration;

  public class VmBobCutterCamAirShield : VmBobBase<IViBobCutterCamAirShield>, IVmBobCutterCamAirShield
  {
    protected override void AfterSetDevice(IBop aDevice)
    {
    }

    protected override void RefreshView()
    {
      var winchManager = (this.Device as IBp100)?.WinchManager;
      View.IsAirShieldActive = winchManager?.IsBlastOn ?? false;
    }

    protected override void RegisterCustomEvents()
    {
      var winchManager = (this.Device as IBp100)?.WinchManager;
      if (winchManager != null)
      {
        winchManager.OnIsBlastOnChanged += WinchManager_OnIsBlastOnChanged;
      }
    }

    private void WinchManager_OnIsBlastOnChanged(bool aIsActive)
    {
      // Uses the value passed with the event instead of re-reading IsBlastOn.
      BeginInvoke(new MethodInvoker(() => View.IsAirShieldActive = aIsActive));
    }

    protected override void UnregisterCustomEvents()
    {
      var winchManager = (this.Device as IBp100)?.WinchManager;
      if (winchManager != null)
      {
        winchManager.OnIsBlastOnChanged -= WinchManager_OnIsBlastOnChanged;
      }
    }

    protected override void DeinitializeView()
    {
      if (View != null)
      {
        this.View = null;
      }
    }
  }
}
