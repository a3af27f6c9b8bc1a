/*
 * Displays cutter motor winding temperature, its warning level and whether the measurement is
 * available. The cutter manager supplies integer temperatures, which are treated as degrees
 * Celsius and converted to the project's current unit system through an IUnitHelper resolved from
 * the container. The unit sign is refreshed alongside the value, and AfterUnitSystemChanged reruns
 * both. Temperature and warning level events update the view through BeginInvoke.
 */
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Bob
{
  using System.Windows.Forms;

  using MIRAVEL.Gui.Interface.Bob;
  using MIRAVEL.Hardware.Interface.Bob;
  using MIRAVEL.Hardware.Interface.Bob.Cutting;
  using MIRAVEL.Hardware.Interface.Common;

  public class VmBobCutterMotorWindingTemperature : VmBobBase<IViBobCutterMotorWindingTemperature>, IVmBobCutterMotorWindingTemperature
  {

    protected override void AfterSetDevice(IBop aDevice)
    {

    }

    protected override void AfterUnitSystemChanged()
    {
      base.AfterUnitSystemChanged();
      // A unit-system change refreshes only the unit sign and the temperature, not visibility or
      // the warning level.
      this.RefreshUnitSystem((this.Device as IBP2Base)?.CutterManager);
    }

    protected override void RefreshView()
    {
      var cutterManager = (this.Device as IBP2Base)?.CutterManager;

      View.PanelVisible = cutterManager?.IsMotorWindingTemperatureAvailable ?? false;
      // Unavailable data shows as Ok rather than as a warning.
      View.WarningLevel = cutterManager?.MotorWindingTemperatueLevel ?? ECutterWarningLevel.Ok;
      RefreshUnitSystem(cutterManager);
    }

    private void RefreshUnitSystem(ICutterManager aCutterManager)
    {
      var unitHelper = MIRAVEL.Common.Interface.Container.ContainerProvider.Container.GetInstance<IUnitHelper>();
      View.Unit = unitHelper.GetDefaultUnitSignDisplayText4CurrentProject(MIRAVEL.Common.Interface.UnitSystem.EUnitType.Temperature);
      // With no cutter manager 0 °C is converted, so a Fahrenheit project shows 32.
      View.Temperature = ConvertTemperatureToUnitSystem(aCutterManager?.MotorWindingTemperature ?? 0);
    }

    private static int ConvertTemperatureToUnitSystem(int aTemperature)
    {
      var unitHelper = MIRAVEL.Common.Interface.Container.ContainerProvider.Container.GetInstance<IUnitHelper>();
      // The cast truncates toward zero. For example, 22 °C converts to 71.6 °F and is shown as 71.
      return (int)unitHelper.ConvertToCurrentUnitSystemAsDefaultUnit(aTemperature, MIRAVEL.Common.Interface.EUnits.DegreeCelsius);
    }

    protected override void RegisterCustomEvents()
    {
      var cutterManager = (this.Device as IBP2Base)?.CutterManager;
      if (cutterManager != null)
      {
        cutterManager.OnMotorWindingsTemperatureChanged += this.CutterManager_OnMotorWindingsTemperatureChanged;
        cutterManager.OnMotorWindingTemperatureWarningLevelChanged += this.CutterManager_OnMotorWindingTemperatureWarningLevelChanged;
      }
    }

    private void CutterManager_OnMotorWindingTemperatureWarningLevelChanged(ECutterWarningLevel aLevel)
    {
      BeginInvoke(new MethodInvoker(() => View.WarningLevel = aLevel));
    }

    private void CutterManager_OnMotorWindingsTemperatureChanged(int aValue)
    {
      // This path converts the value but leaves the unit sign alone; the sign is set only by
      // RefreshView and AfterUnitSystemChanged.
      BeginInvoke(new MethodInvoker(() => View.Temperature = ConvertTemperatureToUnitSystem(aValue)));
    }

    protected override void UnregisterCustomEvents()
    {
      var cutterManager = (this.Device as IBP2Base)?.CutterManager;
      if (cutterManager != null)
      {
        cutterManager.OnMotorWindingsTemperatureChanged -= this.CutterManager_OnMotorWindingsTemperatureChanged;
        cutterManager.OnMotorWindingTemperatureWarningLevelChanged -= this.CutterManager_OnMotorWindingTemperatureWarningLevelChanged;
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
