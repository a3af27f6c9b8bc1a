/*
 * View model for a packer panel fed by a DPS device taken from the container. Display, event
 * wiring and packer commands are delegated to a VmDpsPackerHelper; only the inflated flag is
 * handled here. Initialize subscribes to device changes, and each change assigns the new DPS
 * hardware as Device and refreshes the view.
 */
using MIRAVEL.Gui.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Dps;
using System;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Bob
{
	public class VmCouplerPackerBs5 : VmDeviceBase<IViBobDpsPacker, IRS232Base>, IVmCouplerPackerBs5
	{
		protected IDpsHardwarePacker m_DpsData;
		private IDpsDevices m_DpsDevices;

		protected override void AfterSetDevice(IRS232Base aDevice)
		{
			// Null when the device is not a packer; the helper then hides the panel on refresh.
			m_DpsData = aDevice as IDpsHardwarePacker;
			m_VmDpsPackerHelper.DpsData = m_DpsData;
			m_VmDpsPackerHelper.View = View;
		}

		protected override void RegisterEvents()
		{
			// The helper subscribes to whatever DpsData holds now, so AfterSetDevice must already
			// have run for the current device. UnregisterEvents must run before DpsData changes.
			m_VmDpsPackerHelper.RegisterEvents();
			if (Device is IDpsHardwarePacker dpsHardware)
			{
				dpsHardware.OnIsPackerInflatedChanged += packer_OnIsPackerInflatedChanged;
			}
		}

		protected override void UnregisterEvents()
		{
			m_VmDpsPackerHelper.UnregisterEvents();
			if (Device is IDpsHardwarePacker dpsHardware)
			{
				dpsHardware.OnIsPackerInflatedChanged -= packer_OnIsPackerInflatedChanged;
			}
		}

		protected override void RefreshView()
		{
			m_VmDpsPackerHelper.RefreshView();
		}

		private void packer_OnIsPackerInflatedChanged(object aSender, bool aIsInflated)
		{
			// Only views implementing IViCouplerPackerInflated show the flag; other views ignore
			// the event.
			if (View is IViCouplerPackerInflated viCouplerPackerInflated)
				BeginInvoke(() => viCouplerPackerInflated.PackerInflated = aIsInflated);
		}

		private IVmDpsPackerHelper m_VmDpsPackerHelper = new VmDpsPackerHelper();

		public void Initialize()
		{
			m_DpsDevices = ContainerProvider.GetInstance<IDpsDevices>();
			// If Initialize raises OnDeviceChanged, subscribing first ensures that change is
			// handled too.
			m_DpsDevices.OnDeviceChanged += m_DpsDevices_OnDeviceChanged;
			m_DpsDevices.Initialize();
		}

		private void m_DpsDevices_OnDeviceChanged(object sender, EventArgs e)
		{
			Device = m_DpsDevices.DpsHardware;
			UpdateView();
		}

		public void PackerFill()
		{
			m_VmDpsPackerHelper.PackerFill();
		}

		public void PackerHold()
		{
			m_VmDpsPackerHelper.PackerHold();
		}

		public void PackerVent()
		{
			m_VmDpsPackerHelper.PackerVent();
		}
	}
}
