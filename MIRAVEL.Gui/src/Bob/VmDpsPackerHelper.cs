/*
 * Shared logic for packer panels: it mirrors a DPS packer's valve state and pressure into a view
 * and forwards fill, hold and vent commands. It also covers the optional lock unit and satellite
 * packer, when both hardware and view implement the matching interface. The owner sets DpsData,
 * View and optionally Bs10X, then calls RegisterEvents and RefreshView. Hardware events may arrive
 * on any thread and are applied to the view through BeginInvoke. Commands and setters are silently
 * skipped when DpsData is null or lacks the needed capability.
 */
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Common.Tools;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Dps;
using System.Windows.Forms;
using MIRAVEL.Hardware.Interface.Bob;


namespace MIRAVEL.Gui.Bob
{
	public class VmDpsPackerHelper : IVmDpsPackerHelper
	{
		public void BeginInvoke(MethodInvoker aMethod)
		{
			// Updates are dropped, not queued, while there is no view or its window handle does
			// not exist yet. Values raised before then only appear after the next RefreshView.
			if ((View != null) && View.IsHandleCreated)
				SynchronizeHelper.BeginInvoke(View.SynchronizingObject, new System.Action(aMethod));
		}

		public IBS10x Bs10X { get; set; }
		public IDpsHardwarePacker DpsData { get; set; }
		public IViBobDpsPacker View { get; set; }

		public void RefreshView()
		{
			if (DpsData == null)
			{
				// With no packer data the panel is hidden and nothing else is read, so View must
				// be set even in this case.
				View.PanelVisible = false;
				return;
			}

			View.PackerValveState = DpsData.PackerValveState;
			View.PackerPressureValue = DpsData.PackerPressureValue;
			// Falls back to the enum default when Bs10X or its packer manager is not set.
			View.PackerDevice = Bs10X?.PackerManager?.PackerDevice ?? default(EPackerDevice);

			// Lock unit values are copied only when both view and hardware support the lock unit;
			// otherwise the view keeps whatever it showed.
			if (View is IViBobDpsLockUnit viBobDpsLockUnit)
			{
				if (DpsData is IDpsHardwareLockUnit hardwareLockUnit)
				{
					viBobDpsLockUnit.LockUnitValveState = hardwareLockUnit.LockUnitValveState;
					viBobDpsLockUnit.LockUnitPressureValue = hardwareLockUnit.LockUnitPressureValue;
				}
			}

			if (View is IViBobDpsSatellitePacker viBobDpsSatellitePacker)
			{
				if (DpsData is IDpsHardwareSatelitePacker dpsHardwareSatelitePacker)
				{
					viBobDpsSatellitePacker.SatellitePackerPressureValue = dpsHardwareSatelitePacker.SatelitePackerPressureValue;
					viBobDpsSatellitePacker.SatellitePackerValveState = dpsHardwareSatelitePacker.SatellitePackerValveState;
					viBobDpsSatellitePacker.TimeDurationFillSatellitePacker = dpsHardwareSatelitePacker.TimeDurationFillSatellitePacker;
					viBobDpsSatellitePacker.TimeDurationEvacuateSatellitePacker = dpsHardwareSatelitePacker.TimeDurationEvacuateSatellitePacker;
				}
			}

		}

		public void RegisterEvents()
		{
			// Handlers are attached to the object in DpsData at this moment. UnregisterEvents must
			// see the same object, or the handlers stay attached.
			if (DpsData != null)
			{
				DpsData.OnPackerValveStateChanged += m_DpsData_OnPackerValveStateChanged;
				DpsData.OnPackerPressureValueChanged += m_DpsData_OnPackerPressureValueChanged;
				if (DpsData is IDpsHardwareLockUnit dpsHardwareLockUnit)
				{
					dpsHardwareLockUnit.OnLockUnitPressureValueChanged += m_DpsHardwareLockUnit_OnLockUnitPressureValueChanged;
					dpsHardwareLockUnit.OnLockUnitValveStateChanged += m_DpsHardwareLockUnit_OnLockUnitValveStateChanged;
				}
				if (DpsData is IDpsHardwareSatelitePacker idpsHardwareSatelitePacker)
				{
					idpsHardwareSatelitePacker.OnSatelitePackerPressureValueChanged += m_DpsHardwareSatelitePacker_OnSatelitePackerPressureValueChanged;
					idpsHardwareSatelitePacker.OnSatellitePackerValveStateChanged += m_DpsHardwareSatelitePacker_OnSatellitePackerValveStateChanged;
				}
			}
		}

		public void UnregisterEvents()
		{
			if (DpsData != null)
			{
				DpsData.OnPackerValveStateChanged -= m_DpsData_OnPackerValveStateChanged;
				DpsData.OnPackerPressureValueChanged -= m_DpsData_OnPackerPressureValueChanged;
				if (DpsData is IDpsHardwareLockUnit dpsHardwareLockUnit)
				{
					dpsHardwareLockUnit.OnLockUnitPressureValueChanged -= m_DpsHardwareLockUnit_OnLockUnitPressureValueChanged;
					dpsHardwareLockUnit.OnLockUnitValveStateChanged -= m_DpsHardwareLockUnit_OnLockUnitValveStateChanged;
				}
				if (DpsData is IDpsHardwareSatelitePacker idpsHardwareSatelitePacker)
				{
					idpsHardwareSatelitePacker.OnSatelitePackerPressureValueChanged -= m_DpsHardwareSatelitePacker_OnSatelitePackerPressureValueChanged;
					idpsHardwareSatelitePacker.OnSatellitePackerValveStateChanged -= m_DpsHardwareSatelitePacker_OnSatellitePackerValveStateChanged;
				}
			}
		}

		private void m_DpsData_OnPackerValveStateChanged(object aSender, EPressureAirValveState aValue)
		{
			// The event argument is ignored. The state is reread when the delegate runs on the UI
			// thread, and falls back to the default if DpsData was cleared in between.
			BeginInvoke(() => View.PackerValveState = DpsData?.PackerValveState ?? default(EPressureAirValveState));
		}

		private void m_DpsData_OnPackerPressureValueChanged(object aSender, decimal aValue)
		{
			// Assigns null when DpsData is gone by the time the update runs.
			BeginInvoke(() => View.PackerPressureValue = DpsData?.PackerPressureValue);
		}

		public void PackerFill()
		{
			if (DpsData != null)
			{
				DpsData.PackerFill();
			}
		}

		public void PackerHold()
		{
			if (DpsData != null)
			{
				DpsData.PackerHold();
			}
		}

		public void PackerVent()
		{
			if (DpsData != null)
			{
				DpsData.PackerVent();
			}
		}

		public void SwitchLockUnitOverPressure()
		{
			if (DpsData is IDpsHardwareLockUnit dpsHardwareLockUnit)
			{
				// Acts as a toggle: any state other than OverPressure switches to over pressure,
				// and a second call while in OverPressure vents.
				if (dpsHardwareLockUnit.LockUnitValveState != ELockUnitValveState.OverPressure)
					dpsHardwareLockUnit.LockUnitOverPressure();
				else
					dpsHardwareLockUnit.LockUnitVent();
			}
		}

		public void SwitchLockUnitLowPressure()
		{
			if (DpsData is IDpsHardwareLockUnit dpsHardwareLockUnit)
			{
				// Same toggle for low pressure; from OverPressure it goes straight to LowPressure
				// without venting.
				if (dpsHardwareLockUnit.LockUnitValveState != ELockUnitValveState.LowPressure)
					dpsHardwareLockUnit.LockUnitLowPressure();
				else
					dpsHardwareLockUnit.LockUnitVent();
			}
		}

		private void m_DpsHardwareLockUnit_OnLockUnitValveStateChanged(object aSender, ELockUnitValveState aValue)
		{
			// The view's type is checked on the event thread; the assignment itself runs later
			// through BeginInvoke.
			if (View is IViBobDpsLockUnit viBobDpsLockUnit)
				BeginInvoke(() => viBobDpsLockUnit.LockUnitValveState = aValue);
		}

		private void m_DpsHardwareLockUnit_OnLockUnitPressureValueChanged(object aSender, decimal aValue)
		{
			if (View is IViBobDpsLockUnit viBobDpsLockUnit)
				BeginInvoke(() => viBobDpsLockUnit.LockUnitPressureValue = aValue);
		}

		private void m_DpsHardwareSatelitePacker_OnSatelitePackerPressureValueChanged(object aSender, decimal aValue)
		{
			if (View is IViBobDpsSatellitePacker viBobDpsSatellitePacker)
				BeginInvoke(() => viBobDpsSatellitePacker.SatellitePackerPressureValue = aValue);
		}

		private void m_DpsHardwareSatelitePacker_OnSatellitePackerValveStateChanged(object sender, ESatellitePackerValveState aValue)
		{
			if (View is IViBobDpsSatellitePacker viBobDpsSatellitePacker)
				BeginInvoke(() => viBobDpsSatellitePacker.SatellitePackerValveState = aValue);
		}

		public void SatellitePackerFill()
		{
			if (DpsData is IDpsHardwareSatelitePacker dpsHardwareSatelitePacker)
			{
				dpsHardwareSatelitePacker.SatellitePackerFill();
			}
		}

		public void SatellitePackerHold()
		{
			if (DpsData is IDpsHardwareSatelitePacker dpsHardwareSatelitePacker)
			{
				dpsHardwareSatelitePacker.SatellitePackerHold();
			}
		}

		public void SatellitePackerEvacuate()
		{
			if (DpsData is IDpsHardwareSatelitePacker dpsHardwareSatelitePacker)
			{
				dpsHardwareSatelitePacker.SatellitePackerEvacuate();
			}
		}

		/// <summary>
		/// Write-only; the value is dropped when DpsData is not a satellite packer.
		/// </summary>
		public int TimeDurationFillSatellitePacker 
		{
			set
			{
				if (DpsData is IDpsHardwareSatelitePacker dpsHardwareSatelitePacker)
				{
					dpsHardwareSatelitePacker.TimeDurationFillSatellitePacker = value;
				}
			}

		}
		public int TimeDurationEvacuateSatellitePacker
		{
			set
			{
				if (DpsData is IDpsHardwareSatelitePacker dpsHardwareSatelitePacker)
				{
					dpsHardwareSatelitePacker.TimeDurationEvacuateSatellitePacker = value;
				}
			}
		}
	}
}
