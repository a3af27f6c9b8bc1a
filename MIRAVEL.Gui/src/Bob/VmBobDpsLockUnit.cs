/*
 * Drives the DPS lock unit indicator. It is visible only when the device is an IBS10x whose packer
 * manager reports a Dps packer device and the device, as an IBP2Base, implements IDpsData. On
 * refresh the lock unit state and valve state are copied to the view, and afterwards the IDpsData
 * events update them through BeginInvoke.
 */
namespace MIRAVEL.Gui.Bob
{
  using System.Windows.Forms;

  using MIRAVEL.Gui.Interface.Bob;
  using MIRAVEL.Hardware.Interface.Bob;
  using MIRAVEL.Gui.Interface.Bob.BopControlForm.SvgIndicators;
  using MIRAVEL.Hardware.Interface.Dps;

  public class VmBobDpsLockUnit : VmBobBase<IBopSvgIndicatorDpsLockUnit>, IVmBobDpsLockUnit
  {
    protected override void AfterSetDevice(IBop aDevice)
    {

    }

    protected override void RefreshView()
    {
      // A non-IBS10x device or a missing packer manager yields null, which is unequal to Dps, so
      // the panel is hidden without reading IDpsData.
      if ((this.Device as IBS10x)?.PackerManager?.PackerDevice != EPackerDevice.Dps)
      {
        View.PanelVisible = false;
      }
      else
      {
        var dpsData = (this.Device as IBP2Base)?.GetImplemented<IDpsData>();
        View.PanelVisible = dpsData != null;
        if (dpsData != null)
        {
          View.LockUnitValveState = dpsData.LockUnitValveState;
          View.LockUnitState = dpsData.LockUnitState;
        }
      }
    }

    protected override void RegisterCustomEvents()
    {
      // Subscription does not check the packer type, so events are handled whenever IDpsData
      // exists, even while the panel is hidden.
      var dpsData = (this.Device as IBP2Base)?.GetImplemented<IDpsData>();
      if (dpsData != null)
      {
        dpsData.OnLockUnitStateChanged += DpsData_OnLockUnitStateChanged;
        dpsData.OnLockUnitValveStateChanged += DpsData_OnLockUnitValveStateChanged;
      }
    }

    protected override void UnregisterCustomEvents()
    {
      var dpsData = (this.Device as IBP2Base)?.GetImplemented<IDpsData>();
      if (dpsData != null)
      {
        dpsData.OnLockUnitStateChanged -= DpsData_OnLockUnitStateChanged;
        dpsData.OnLockUnitValveStateChanged -= DpsData_OnLockUnitValveStateChanged;
      }
    }

    protected override void DeinitializeView()
    {
      if (View != null)
      {
        this.View = null;
      }
    }
    private void DpsData_OnLockUnitValveStateChanged(object aSender, ELockUnitValveState aValue)
    {
      // Event values are applied without re-checking panel visibility.
      BeginInvoke(new MethodInvoker(() => View.LockUnitValveState = aValue));
    }

    private void DpsData_OnLockUnitStateChanged(object aSender, ELockUnitState aValue)
    {
      BeginInvoke(new MethodInvoker(() => View.LockUnitState = aValue));
    }
  }
}
