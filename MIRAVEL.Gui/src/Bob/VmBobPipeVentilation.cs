/*
 * Shows whether pipe ventilation is available and whether it is on, and lets the user toggle it.
 * Availability is read from the device's ICutterWinchInfo feature on each refresh. The on state
 * comes from a cached ICutterWinchData whose change event pushes updates to the view through
 * BeginInvoke. When the device adds or removes features, handlers come off the old cached object
 * first, then go onto the new one, and the view is refreshed.
 */
using MIRAVEL.Gui.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob
{
	public class VmBobPipeVentilation : VmBobBase<IViBobPipeVentilation>, IVmBobPipeVentilation
	{
		#region properies

		private ICutterWinchData m_CutterWinchData = null;

		#endregion

		protected override void AfterSetDevice(IBop aDevice)
		{
		}

		protected override void RefreshView()
		{
			var pipeVentilationFeature = (Device as IBP2Base)?.GetImplemented<ICutterWinchInfo>();

			View.PanelVisible = pipeVentilationFeature?.IsPipeVentilationAvailable ?? false;
			View.IsVentilationOn = m_CutterWinchData?.IsPipeVentilationOn ?? false;
		}

		protected override void RegisterCustomEvents()
		{
			if (Device is IBP2Base bp2Base)
			{
				bp2Base.OnFeatureAdded += Bp2Base_OnFeatureAdded;
				bp2Base.OnFeatureRemoved += Bp2Base_OnFeatureRemoved;
				RegisterMicroGatorEvents(bp2Base.GetImplemented<ICutterWinchData>());
			}
		}

		private void RegisterMicroGatorEvents(ICutterWinchData aCutterWinchData)
		{
			// The field is overwritten even with null; the remove handler relies on this to clear
			// the cached reference.
			m_CutterWinchData = aCutterWinchData;
			if (m_CutterWinchData != null)
			{
				m_CutterWinchData.OnIsPipeVentilationOnChanged += M_CutterWinchData_OnIsPipeVentilationOnChanged;
			}
		}

		private void M_CutterWinchData_OnIsPipeVentilationOnChanged(bool aIsActive)
		{
			BeginInvoke(() =>
						{
							View.IsVentilationOn = aIsActive;
						});
		}

		/// <summary>
		/// Unsubscribes only when the removed feature is cutter winch data. The stored reference is
		/// then cleared, so RefreshView shows the off state afterwards.
		/// </summary>
		private void Bp2Base_OnFeatureRemoved(IBp2Feature aFeature)
		{
			UnregisterMicroGatorEvents(aFeature);
			if (aFeature is ICutterWinchData)
			{
				RegisterMicroGatorEvents(null);
				UpdateView();
			}
		}

		private void Bp2Base_OnFeatureAdded(IBp2Feature aFeature)
		{
			// Called with the new feature, but it removes the handler from the previously cached
			// object, so a replaced instance stops updating the view before the new one is
			// subscribed.
			UnregisterMicroGatorEvents(aFeature);
			if (aFeature is ICutterWinchData cutterWinchData)
			{
				RegisterMicroGatorEvents(cutterWinchData);
				UpdateView();
			}
		}

		private void UnregisterMicroGatorEvents(IBp2Feature aFeature)
		{
			if (aFeature is ICutterWinchData && m_CutterWinchData != null)
			{
				m_CutterWinchData.OnIsPipeVentilationOnChanged -= M_CutterWinchData_OnIsPipeVentilationOnChanged;
			}
		}

		protected override void UnregisterCustomEvents()
		{
			if (Device is IBP2Base bp2Base)
			{
				bp2Base.OnFeatureAdded -= Bp2Base_OnFeatureAdded;
				bp2Base.OnFeatureRemoved -= Bp2Base_OnFeatureRemoved; 
				// The returned feature only serves as the type check; the handler is removed from
				// the cached object, and nothing is removed when GetImplemented returns null.
				UnregisterMicroGatorEvents(bp2Base.GetImplemented<ICutterWinchData>());
			}
		}

		protected override void DeinitializeView()
		{
			if (View != null)
			{
				View.ViewModel = null;
				View = null;
			}
		}

		public void SwitchVentilation()
		{
			// Toggles from the state the data currently reports; the view is not set here and only
			// changes once the change event fires. Does nothing while no cutter winch data is
			// cached.
			m_CutterWinchData?.SetPipeVentilation(!m_CutterWinchData.IsPipeVentilationOn);
		}
	}
}
