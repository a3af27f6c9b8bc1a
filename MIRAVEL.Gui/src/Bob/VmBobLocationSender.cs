/*
 * Shows and switches a device's location sender. RefreshView shows the control only when the
 * device reports the sender as available, and then copies its state. The device's change event
 * updates the state through BeginInvoke, and SetLocationSender writes straight to the device,
 * ignoring calls when there is no device.
 */
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;
using System;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Bob;

public class VmBobLocationSender : VmBobBase<IViBobLocationSender>, IVmBobLocationSender, IVmBobBase
{
	protected override void RegisterCustomEvents()
	{
		if (Device != null)
		{
			Device.OnLocationSenderChanged += m_Bop_OnLocationSenderChanged;
		}
	}

	protected override void AfterSetDevice(IBop aBop)
	{
	}

	protected override void UnregisterCustomEvents()
	{
		if (Device != null)
		{
			Device.OnLocationSenderChanged -= m_Bop_OnLocationSenderChanged;
		}
	}

	protected override void RefreshView()
	{
		base.View.LocationSenderVisible = Device != null && Device.LocationSenderAvailable;
		// The state is copied only while the control is visible, so a hidden control keeps its
		// last value.
		if (base.View.LocationSenderVisible)
		{
			base.View.LocationSender = Device.LocationSender;
		}
	}

	private void m_Bop_OnLocationSenderChanged(object sender, EventArgs e)
	{
		BeginInvoke((MethodInvoker)delegate
		{
			// Device is read again when the queued delegate runs, not when the event fired.
			base.View.LocationSender = Device.LocationSender;
		});
	}

	public void SetLocationSender(bool aOn)
	{
		if (Device != null)
		{
			Device.LocationSender = aOn;
		}
	}

	protected override void DeinitializeView()
	{
		if (base.View != null)
		{
			base.View.ViewModeLocationSender = null;
		}
		base.View = null;
	}
}
