/*
 * Drives the Lisy panel for a device: which Lisy controls are visible, the joystick mode image and
 * text, and the saving and loading of the device's LC2 value. A helper IVmLisyBasics, created with
 * this view model as its argument, handles drive direction, the distance dialog and part of the
 * view refresh. AfterSetDevice caches the service system data and the IKraData feature, and
 * RegisterCustomEvents subscribes to KRA readiness and shutdown only when that cache is already
 * set. LC2 is loaded into the device from configuration when KRA info is ready, and it is written
 * back on disconnect and on application closing. Joystick mode changes go through the global
 * JoystickManager and are refused while the tempomat is on.
 */
using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Ede;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Service.Interface.ApplicationEvents;
using System;
using System.Drawing;
using System.Windows.Forms;
using static MIRAVEL.Common.Interface.Configuration.ConfigurationManager;

namespace MIRAVEL.Gui.Bob;

public class VmBobLisy : VmBobBase<IViBobLisy>, IVmBobLisy, IVmBobBase, IVmLisy
{
	private IServiceSystemData m_ServiceSystemData;
	private readonly IVmLisyBasics m_ViewModelLisy;

	private IKraData m_KraData;

	/// <summary>
	/// Starts true; AdjustIsViewDisabledWhenExternallyControlled replaces it, and the overridden
	/// base property returns it.
	/// </summary>
	private bool m_IsViewDisabledWhenExternallyControlled = true;

	/// <summary>
	/// Exposes the typed view through the IViLisy interface; assigning a view that is not an
	/// IViBobLisy stores null.
	/// </summary>
	public IViLisy ViewLisy
	{
		get
		{
			return base.View;
		}
		set
		{
			base.View = value as IViBobLisy;
		}
	}

	public VmBobLisy()
	{
		// Passes this so the helper can work against this view model.
		m_ViewModelLisy = ContainerProvider.Container.GetInstance<IVmLisyBasics>(new object[1] { this });
	}

	protected override void AfterSetDevice(IBop aDevice)
	{
		if (aDevice != null)
		{
			// Resolved by name only when a device is present; both caches are cleared when the
			// device is null.
			m_ServiceSystemData = ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData");
			if (aDevice is IBP2Base iBP2Base)
			{
				// Only IBP2Base devices supply the KRA data.
				m_KraData = iBP2Base.GetImplemented<IKraData>();
			}
		}
		else
		{
			m_ServiceSystemData = null;
			m_KraData = null;
		}
	}

	protected override void RefreshView()
	{
		// RefreshView hides these three each time and never sets them true.
		base.View.DistanceLisyVisible = false;
		base.View.CameraLisyVisible = false;
		base.View.CheckboxLisyVisible = false;
		if (m_ViewModelLisy != null)
		{
			// All four conditions must hold, otherwise the else branch hides the Bp2 Lisy
			// controls; IsLisyConnectable returning true also guarantees that Device is an
			// IBP2Base, so the cast below is not null.
			if (Device != null && Device.HardwareInfoReady && Device.DeviceStatus == EDeviceStatus.Connected && IsLisyConnectable())
			{
				IBP2Base iBP2Base = Device as IBP2Base;
				// A device without ILisyInfo counts as having no Lisy.
				bool lisyAvailable = iBP2Base.GetImplemented<ILisyInfo>()?.LisyAvailable ?? false;
				base.View.ButtonDurchfahrtrichtungKraVisible = lisyAvailable;
				base.View.BS10JoystickModeButtonVisible = lisyAvailable;
				base.View.DistanceLisyVisibleBp2 = lisyAvailable;
				if (lisyAvailable)
				{
					ICameraInfo iCameraInfo = iBP2Base.GetImplemented<ICameraInfo>();
					// Unknown is used when the device offers no camera info.
					base.View.CameraTypeLisy = (iCameraInfo?.CameraDevice ?? ECameraDevices.Unknown);
				}
				if (lisyAvailable)
				{
					base.View.SetLisyJoystickModeImage(JoystickManager.Instance.JoystickMasterMode, JoystickManager.Instance.JoystickLisyMode);
					base.View.JoystickModeText = GetJoystickModeText(JoystickManager.Instance.JoystickMasterMode, JoystickManager.Instance.JoystickLisyMode);
				}
			}
			else
			{
				base.View.ButtonDurchfahrtrichtungKraVisible = false;
				base.View.BS10JoystickModeButtonVisible = false;
				base.View.DistanceLisyVisibleBp2 = false;
			}
			// The helper refreshes its own part after the Bp2-specific flags are set.
			m_ViewModelLisy?.UpdateView();
		}
	}

	/// <summary>
	/// Master mode Fahrzeug1 overrides the Lisy mode; otherwise the text follows the Lisy mode, and
	/// an unlisted value gives an empty string. For example, Fahrzeug0 with FocalLength returns
	/// JoystickMode_F2.
	/// </summary>
	private string GetJoystickModeText(EJoystickMasterMode aCurrentJoystickMasterMode, EJoystickLisyMode aCurrentJoystickLisyMode)
	{
		if (aCurrentJoystickMasterMode == EJoystickMasterMode.Fahrzeug1)
		{
			return resMessageText.JoystickMode_Tractor;
		}
		switch (aCurrentJoystickLisyMode)
		{
		case EJoystickLisyMode.Standard:
			return resMessageText.JoystickMode_F1;
		case EJoystickLisyMode.FocalLength:
			return resMessageText.JoystickMode_F2;
		case EJoystickLisyMode.Off:
			return resMessageText.JoystickMode_F0;
		default:
			return "";
		}
	}

	/// <summary>
	/// True only for an IBP2Base that has IKraData and implements neither INanoGatorData nor
	/// IAspecta.
	/// </summary>
	private bool IsLisyConnectable()
	{
		IBP2Base iBP2Base = Device as IBP2Base;
		if (iBP2Base != null && iBP2Base.Implements<IKraData>())
		{
			return !iBP2Base.Implements<INanoGatorData>() && !iBP2Base.Implements<IAspecta>();
		}
		return false;
	}

	protected override void RegisterCustomEvents()
	{
		if (Device != null)
		{
			JoystickManager.Instance.OnJoystickLisyModeChanged += OnJoystickLisyModeChanged;
			Device.OnDeviceStatusChanged += Device_OnDeviceStatusChanged;
			Device.OnHardwareInfoReady += Device_OnHardwareInfoReady;
		}
		if (m_KraData != null)
		{
			m_KraData.OnInfoReady += OnKraDataReady;
			IApplicationEventManager applicationEventManager = ContainerProvider.GetInstance<IApplicationEventManager>("ApplicationEventManager");
			// The shutdown subscription is tied to KRA data, so LC2 is saved on closing only for
			// devices whose LC2 is also loaded in OnKraDataReady.
			applicationEventManager.RegisterSubscriber(HandleProgramShutdown, new EIBAKApplicationEvent[1] { EIBAKApplicationEvent.ApplicationClosing });
		}
	}

	protected override void UnregisterCustomEvents()
	{
		JoystickManager.Instance.OnJoystickLisyModeChanged -= OnJoystickLisyModeChanged;
		if (Device != null)
		{
			Device.OnDeviceStatusChanged -= Device_OnDeviceStatusChanged;
			Device.OnHardwareInfoReady -= Device_OnHardwareInfoReady;
		}
		if (m_KraData != null)
		{
			m_KraData.OnInfoReady -= OnKraDataReady;
			IApplicationEventManager applicationEventManager = ContainerProvider.Container.GetInstance<IApplicationEventManager>("ApplicationEventManager");
			applicationEventManager.UnregisterSubscriber(HandleProgramShutdown, new EIBAKApplicationEvent[1] { EIBAKApplicationEvent.ApplicationClosing });
		}
	}

	private void HandleProgramShutdown(object aSender, MIRAVEL.Service.Interface.ApplicationEvents.ApplicationEventArgs aE)
	{
		if (Device is IBP2Base iBP2Base)
		{
			// Saves the device's current LC2 so that OnKraDataReady can restore it next time.
			ConfigurationManager.Instance.SetValue<double>(ConfigurationManager.Keys.Hardware.Lisy.LC2Value, iBP2Base.LC2);
		}
	}

	private void Device_OnDeviceStatusChanged(object aSender, EventArgs aEventArgs)
	{
		// Only a status of Disconnected triggers the save; other status changes are ignored.
		if (Device?.DeviceStatus == EDeviceStatus.Disconnected && Device is IBP2Base iBP2Base)
		{
			ConfigurationManager.Instance.SetValue<double>(ConfigurationManager.Keys.Hardware.Lisy.LC2Value, iBP2Base.LC2);
		}
	}

	private void OnKraDataReady(object aSender, EventArgs aE)
	{
		if (Device is IBP2Base iBP2Base)
		{
			// Passes 0.0 as the default and casts the result to double before writing it to the
			// device.
			iBP2Base.LC2 = (double)ConfigurationManager.Instance.GetValue(ConfigurationManager.Keys.Hardware.Lisy.LC2Value, 0.0);
		}
	}

	protected override void DeinitializeView()
	{
		if (base.View != null)
		{
			base.View.ViewModelLisy = null;
			base.View = null;
		}
	}

	/// <summary>
	/// Ignored while the tempomat is on or unavailable; choosing a Lisy mode also forces master
	/// mode Fahrzeug0.
	/// </summary>
	public void SetLisyJoystickMode(EJoystickLisyMode aCurrentJoystickLisyMode)
	{
		ITempomat tempomat = m_ServiceSystemData?.Tempomat;
		if (tempomat != null && !tempomat.TempomatOn)
		{
			JoystickManager.Instance.JoystickLisyMode = aCurrentJoystickLisyMode;
			JoystickManager.Instance.JoystickMasterMode = EJoystickMasterMode.Fahrzeug0;
		}
	}

	/// <summary>
	/// Uses the same tempomat guard; choosing a master mode resets the Lisy mode to Off.
	/// </summary>
	public void SetJoystickMasterMode(EJoystickMasterMode aCurrentJoystickMasterMode)
	{
		ITempomat tempomat = m_ServiceSystemData?.Tempomat;
		if (tempomat != null && !tempomat.TempomatOn)
		{
			JoystickManager.Instance.JoystickMasterMode = aCurrentJoystickMasterMode;
			JoystickManager.Instance.JoystickLisyMode = EJoystickLisyMode.Off;
		}
	}

	public void SetLisyMode()
	{
	}

	public void OnCheckLisyModus(bool aChecked)
	{
	}

	public void OnSelectLisyCamera(ECameraDevices aLisyCamera)
	{
	}

	public void OnSetDriveDirectionLisyTractor(EInspectionDirection aDriveDirection)
	{
		m_ViewModelLisy?.OnSetDriveDirectionLisyTractor(aDriveDirection);
	}

	public void ShowSetDistanceDialog(Point aOffset, MIRAVEL.Gui.Interface.Dialogs.EDialogPositions aDialogPosition = MIRAVEL.Gui.Interface.Dialogs.EDialogPositions.MidMid, System.ComponentModel.ISynchronizeInvoke aCallingControl = null)
	{
		m_ViewModelLisy?.ShowSetDistanceDialog(aOffset, aDialogPosition, aCallingControl);
	}

	public override void Deinitialize()
	{
		base.Deinitialize();
		// Base deinitialization runs first, then the helper's.
		m_ViewModelLisy?.Deinitialize();
	}

	private void OnJoystickLisyModeChanged(EJoystickMasterMode aCurrentJoystickMasterMode, EJoystickLisyMode aCurrentJoystickLisyMode)
	{
		// The electric push flag is written only when the version check passes; it is true only
		// for Fahrzeug0 combined with FocalLength.
		if (IsBP100VersionGreaterThanOrEqual(230426) && m_KraData != null)
		{
			m_KraData.LisyElectricPushActive = aCurrentJoystickMasterMode == EJoystickMasterMode.Fahrzeug0 && aCurrentJoystickLisyMode == EJoystickLisyMode.FocalLength;
		}
		BeginInvoke((MethodInvoker)delegate
		{
			base.View.SetLisyJoystickModeImage(aCurrentJoystickMasterMode, aCurrentJoystickLisyMode);
			base.View.JoystickModeText = GetJoystickModeText(aCurrentJoystickMasterMode, aCurrentJoystickLisyMode);
		});
	}

	private bool IsBP100VersionGreaterThanOrEqual(int aRequiredVersionDate)
	{
		bool result = false;
		if (Device is IBP2Base iBP2Base)
		{
			// Keeps the last six decimal digits before comparing; for example, a value of 1230500
			// becomes 230500, which meets a required 230426.
			result = iBP2Base.VersionInfoControlPanel % 1000000 >= aRequiredVersionDate;
		}
		return result;
	}

	protected override bool IsViewDisabledWhenExternallyControlled => m_IsViewDisabledWhenExternallyControlled;

	public void AdjustIsViewDisabledWhenExternallyControlled(bool aIsEnabled)
	{
		m_IsViewDisabledWhenExternallyControlled = aIsEnabled;
	}

	private void Device_OnHardwareInfoReady(object aSender, EventArgs aEventArgs)
	{
		// Hardware info that arrives while the device is not connected leaves the joystick modes
		// unchanged.
		if (base.Device.DeviceStatus == EDeviceStatus.Connected)
		{
			AdjustJoystickMasterMode();
		}
	}

	/// <summary>
	/// With Lisy available the master mode becomes Fahrzeug0, otherwise Fahrzeug1, which makes
	/// GetJoystickModeText show the tractor text; in both cases the Lisy mode is reset to Off.
	/// </summary>
	private void AdjustJoystickMasterMode()
	{
		if ((Device as IBP2Base)?.GetImplemented<ILisyInfo>()?.LisyAvailable ?? false)
		{
			JoystickManager.Instance.JoystickMasterMode = EJoystickMasterMode.Fahrzeug0;
		}
		else
		{
			JoystickManager.Instance.JoystickMasterMode = EJoystickMasterMode.Fahrzeug1;
		}
		JoystickManager.Instance.JoystickLisyMode = EJoystickLisyMode.Off;
	}
}
