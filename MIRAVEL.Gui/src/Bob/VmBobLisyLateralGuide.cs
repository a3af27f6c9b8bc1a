/*
 * Shows and toggles the forced-down state of a device's lateral guide through its IKraData
 * feature. A change reported by the KRA data triggers UpdateView, and RefreshView copies the
 * current state into the button. With no IBP2Base device or no KRA data, the button shows inactive
 * and the toggle does nothing.
 */
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Bob;

public class VmBobLisyLateralGuide : VmBobBase<IViBobLisyLateralGuide>, IVmBobLisyLateralGuide, IVmBobBase
{
	protected override void AfterSetDevice(IBop aDevice)
	{
	}

	protected override void RefreshView()
	{
		IKraData iKraData = (Device as IBP2Base)?.GetImplemented<IKraData>();
		base.View.ForceLateralGuideDownButtonActive = iKraData?.ForceLateralGuideDown ?? false;
	}

	protected override void RegisterCustomEvents()
	{
		IKraData iKraData = (Device as IBP2Base)?.GetImplemented<IKraData>();
		if (iKraData != null)
		{
			iKraData.OnForceLateralGuideDownChanged += KraData_OnForceLateralGuideDownChanged;
		}
	}

	private void KraData_OnForceLateralGuideDownChanged(object aSender, bool aState)
	{
		UpdateView();
	}

	protected override void UnregisterCustomEvents()
	{
		IKraData iKraData = (Device as IBP2Base)?.GetImplemented<IKraData>();
		if (iKraData != null)
		{
			iKraData.OnForceLateralGuideDownChanged -= KraData_OnForceLateralGuideDownChanged;
		}
	}

	protected override void DeinitializeView()
	{
		if (base.View != null)
		{
			base.View.ViewModelLisyLateralGuide = null;
			base.View = null;
		}
	}

	/// <summary>
	/// False when the device is not an IBP2Base or offers no ILisyInfo.
	/// </summary>
	public bool IsLisyAvailable
	{
		get
		{
			ILisyInfo iLisyInfo = (Device as IBP2Base)?.GetImplemented<ILisyInfo>();
			if (iLisyInfo == null)
			{
				return false;
			}
			return iLisyInfo.LisyAvailable;
		}
	}

	public void ForceLateralGuideDown()
	{
		if (base.View != null)
		{
			IKraData iKraData = (Device as IBP2Base)?.GetImplemented<IKraData>();
			if (iKraData != null)
			{
				// Toggles by writing the inverse of the state the button shows, not of a value
				// read from the device.
				iKraData.ForceLateralGuideDown = !base.View.ForceLateralGuideDownButtonActive;
			}
		}
	}
}
