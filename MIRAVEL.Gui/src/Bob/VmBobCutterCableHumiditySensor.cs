/*
 * Shows the cutter manager's cable humidity warning level. RefreshView reads the current level and
 * falls back to Ok when the device is not an IBP2Base or has no cutter manager. A subscription to
 * the level-changed event carries later changes to the view through BeginInvoke, and the
 * unregister path looks up the cutter manager the same way to remove that handler.
 */
namespace MIRAVEL.Gui.Bob
{
  using System.Windows.Forms;

  using MIRAVEL.Gui.Interface.Bob;
  using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Cutting;
using MIRAVEL.Hardware.Interface.Common;

  public class VmBobCutterCableHumiditySensor : VmBobBase<IViBobCutterCableHumiditySensor>, IVmBobCutterCableHumiditySensor
  {
    protected override void AfterSetDevice(IBop aDevice)
    {
    }

    protected override void RefreshView()
    {
      var cutterManager = (this.Device as IBP2Base)?.CutterManager;
      View.WarningLevel = cutterManager?.CutterCableHumidityWarningLevel ?? ECutterWarningLevel.Ok;
    }

    protected override void RegisterCustomEvents()
    {
      var cutterManager = (this.Device as IBP2Base)?.CutterManager;
      if (cutterManager != null)
      {
        cutterManager.OnCutterCableHumidityWarningLevelChanged += this.CutterManager_OnCutterCableHumidityWarningLevelChanged;
      }
    }

    private void CutterManager_OnCutterCableHumidityWarningLevelChanged(ECutterWarningLevel aLevel)
    {
      // The new level is written in the queued BeginInvoke callback, not directly inside the event
      // handler.
      BeginInvoke(new MethodInvoker(() => View.WarningLevel = aLevel));
    }
    protected override void UnregisterCustomEvents()
    {
      var cutterManager = (this.Device as IBP2Base)?.CutterManager;
      if (cutterManager != null)
      {
        cutterManager.OnCutterCableHumidityWarningLevelChanged -= this.CutterManager_OnCutterCableHumidityWarningLevelChanged;
      }
    }

    protected override void DeinitializeView()
    {
      if (View != null)
      {
        // Only the view reference is dropped; nothing on the view is reset.
        this.View = null;
      }
    }
  }
}
