/*
 * Binds the hydrostatic-info setting to configuration. Initialize copies the stored flag into the
 * view, and OnUseHydrostaticChanged writes the user's choice back and raises an application event
 * so the program is reconfigured.
 */
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Common;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Service.Interface;
using MIRAVEL.Service.Interface.ApplicationEvents;
using static MIRAVEL.Common.Interface.Configuration.ConfigurationManager;

namespace MIRAVEL.Gui.Measurement
{
	public class VmHydrostaticConfig : IVmHydrostaticConfig
	{
		#region Interface IVmHydrostaticConfig
		//---------------------------------------------------------------------
		// View
		//---------------------------------------------------------------------
		public IViHydrostaticConfig View { get; set; }


		//---------------------------------------------------------------------
		// Initialize
		//---------------------------------------------------------------------
		public void Initialize()
		{
			// The as-cast gives null when the key holds no bool, and that is shown as unchecked.
			bool? b = Instance.GetValue(Keys.Hardware.System.HydrostaticInfoVisible) as bool?;

			// Without a view, the read value is discarded.
			if (View != null)
			{
				View.UseHydrostatic = b ?? false;
			}
		}

		//---------------------------------------------------------------------
		// OnUseHydrostaticChanged
		//---------------------------------------------------------------------
		public void OnUseHydrostaticChanged(bool aChecked)
		{
			Instance.SetValue<bool>(Keys.Hardware.System.HydrostaticInfoVisible, aChecked);
			// Raised after the value is stored, so handlers read the new setting.
			ApplicationEventManager.Instance.RaiseEvent(EIBAKApplicationEvent.ConfigureProgram);
		}

		#endregion
	}
}
