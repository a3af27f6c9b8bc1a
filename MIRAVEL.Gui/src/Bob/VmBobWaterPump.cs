/*
 * Drives the water pump panel: on/off state, rotation frequency with step buttons, and water flow
 * rate in the project's unit system. Panel availability comes from the IBp100 winch manager. Live
 * values come from a cached ICutterWinchData whose three change events are forwarded to the view
 * through BeginInvoke. Feature add and remove events on an IBP2Base device swap that cached
 * reference and refresh the view. The pump switch and the step commands instead query the device
 * afresh on each call.
 */
using System.Windows.Forms;
using MIRAVEL.Gui.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Gui.Bob
{
	public class VmBobWaterPump : VmBobBase<IViBobWaterPump>, IVmBobWaterPump, IVmBobArrangeableControls
	{
		#region properies

		private ICutterWinchData m_CutterWinchData = null;

		#endregion
		public void ParrentForm_OnArrangementChanged(object aSender, ETouchPanelControlsArrangement aControlsArrangement)
		{
			if (View is IViBobLeftRightArrangeableControl view)
			{
				// Any arrangement other than LeftButtonsRightIndicators counts as not
				// left-arranged; the flag is computed on the caller's thread and only the
				// assignment is marshalled.
				bool isLeftArranged = (aControlsArrangement == ETouchPanelControlsArrangement.LeftButtonsRightIndicators);
				BeginInvoke(() =>
				{
					view.IsLeftArranged = isLeftArranged;
				});
			}
		}

		protected override void AfterSetDevice(IBop aDevice)
		{
		}

		protected override void RefreshView()
		{
			IWinchManager winchManagerFeature = (Device as IBp100)?.WinchManager;
			View.PanelVisible = winchManagerFeature?.IsWaterPumpAvailable ?? false;
			RefreshUnitSystem();
			// With no data cached the frequency is taken as 0, which disables the decrease button
			// and enables the increase button.
			EnableRotationFrequencyButtons(m_CutterWinchData?.WaterPumpRotationFrequency ?? 0);
			View.RotationFrequency = m_CutterWinchData?.WaterPumpRotationFrequency ?? 0;
			View.IsPumpOn = m_CutterWinchData?.IsWaterPumpOn ?? false;
		}

		protected override void AfterUnitSystemChanged()
		{
			base.AfterUnitSystemChanged();
			RefreshUnitSystem();
		}

		private void RefreshUnitSystem()
		{
			IUnitHelper unitHelper = ContainerProvider.Container.GetInstance<IUnitHelper>();
			// The label and the value in UpdateFlowRate pick their unit through separate calls, so
			// a change to one must be mirrored in the other.
			View.FlowRateUnit = unitHelper.GetUnitSignDisplayText4CurrentProject(EUnits.LitersPerMinutes, EUnits.GallonsPerMinute);
			UpdateFlowRate(m_CutterWinchData?.WaterFlowRateInLiterPerSecond ?? 0);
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
			// Overwrites the field even when null, so it always reflects the last registration.
			m_CutterWinchData = aCutterWinchData;
			if (m_CutterWinchData != null)
			{
				m_CutterWinchData.OnIsWaterPumpOnChanged += M_CutterWinchData_OnIsWaterPumpOnChanged;
				m_CutterWinchData.OnWaterPumpRotationFrequencyChanged += M_CutterWinchData_OnWaterPumpRotationFrequencyChanged;
				m_CutterWinchData.OnWaterFlowRateInLiterPerSecondChanged += M_CutterWinchData_OnWaterFlowRateInLiterPerSecondChanged;
			}
		}

		private void M_CutterWinchData_OnWaterFlowRateInLiterPerSecondChanged(float aValue)
		{
			BeginInvoke(() =>
			{
				UpdateFlowRate(aValue);
			});
		}

		/// <summary>
		/// This clears the reference, so RefreshView then shows zeros and the pump as off.
		/// </summary>
		private void UnregisterMicroGatorEvents(IBp2Feature aFeature)
		{
			if (aFeature is ICutterWinchData && m_CutterWinchData != null)
			{
				m_CutterWinchData.OnIsWaterPumpOnChanged -= M_CutterWinchData_OnIsWaterPumpOnChanged;
				m_CutterWinchData.OnWaterPumpRotationFrequencyChanged -= M_CutterWinchData_OnWaterPumpRotationFrequencyChanged;
				m_CutterWinchData.OnWaterFlowRateInLiterPerSecondChanged -= M_CutterWinchData_OnWaterFlowRateInLiterPerSecondChanged;
				m_CutterWinchData = null;
			}
		}

		private void M_CutterWinchData_OnWaterPumpRotationFrequencyChanged(int aValue)
		{
			// Called outside BeginInvoke because EnableRotationFrequencyButtons marshals its own
			// update.
			EnableRotationFrequencyButtons(aValue);
			BeginInvoke(() =>
			{
				View.RotationFrequency = aValue;
			});
		}

		private void EnableRotationFrequencyButtons(int aValue)
		{
			BeginInvoke(() =>
			{
				// Buttons gate on a 0 to 100 range: at 100 only decrease is enabled, at 0 only
				// increase, and 90 enables both. Increase and DecreaseRotationFrequency themselves
				// step by 10 with no range check.
				View.IsIncreaseButtonEnable = aValue < 100;
				View.IsDecreaseButtonEnable = aValue > 0;
			});
		}

		private void Bp2Base_OnFeatureRemoved(IBp2Feature aFeature)
		{
			UnregisterMicroGatorEvents(aFeature);
			if (aFeature is ICutterWinchData)
			{
				UpdateView();
			}
		}

		private void Bp2Base_OnFeatureAdded(IBp2Feature aFeature)
		{
			// Removes handlers from the previously cached object before subscribing to the new
			// one, so a replaced feature no longer updates the view.
			UnregisterMicroGatorEvents(aFeature);
			if (aFeature is ICutterWinchData cutterWinchData)
			{
				RegisterMicroGatorEvents(cutterWinchData);
				UpdateView();
			}
		}

		protected override void UnregisterCustomEvents()
		{
			if (Device is IBP2Base bp2Base)
			{
				bp2Base.OnFeatureAdded -= Bp2Base_OnFeatureAdded;
				bp2Base.OnFeatureRemoved -= Bp2Base_OnFeatureRemoved; 
				
				// Nothing is unsubscribed when the device no longer returns the feature, since the
				// type check then fails.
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

		private void M_CutterWinchData_OnIsWaterPumpOnChanged(bool aIsActive)
		{
			BeginInvoke(() =>
						{
							View.IsPumpOn = aIsActive;
						});
		}

		public void SwitchPump()
		{
			// Uses a fresh lookup rather than the cached field; nothing happens when the device is
			// not an IBP2Base or lacks the feature.
			ICutterWinchData cutterWinchData = (Device as IBP2Base)?.GetImplemented<ICutterWinchData>();
			if (cutterWinchData != null)
			{
				cutterWinchData.SetWaterPumpOn(!cutterWinchData.IsWaterPumpOn);
			}
		}

		public void DecreaseRotationFrequency()
		{
			ICutterWinchData cutterWinchData = (Device as IBP2Base)?.GetImplemented<ICutterWinchData>();
			if (cutterWinchData != null)
			{
				// Steps by 10, so 30 becomes 20. The new value reaches the view only through
				// OnWaterPumpRotationFrequencyChanged.
				cutterWinchData.WaterPumpRotationFrequency -= 10;
			}
		}

		public void IncreaseRotationFrequency()
		{
			ICutterWinchData cutterWinchData = (Device as IBP2Base)?.GetImplemented<ICutterWinchData>();
			if (cutterWinchData != null)
			{
				cutterWinchData.WaterPumpRotationFrequency += 10;
			}
		}

		private void UpdateFlowRate(float aFlowRateInLiterPerSecond)
		{
			IUnitHelper unitHelper = ContainerProvider.Container.GetInstance<IUnitHelper>();
			// Metric shows litres per minute, any other system gallons per minute. The source is
			// always litres per second, so 0.5 L/s would appear as 30 L/min in metric.
			EUnits unit = unitHelper.GetUnitSystem() == EUnitSystem.Metric ? EUnits.LitersPerMinutes : EUnits.GallonsPerMinute;
			View.FlowRateValue = unitHelper.ConvertValue(aFlowRateInLiterPerSecond, EUnits.LitersPerSecond, unit);
		}
	}
}
