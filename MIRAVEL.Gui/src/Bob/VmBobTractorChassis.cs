using System;
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Cutting;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede;

namespace MIRAVEL.Gui.Bob
{
	/// <summary>
	/// View model of the tractor chassis.
	/// </summary>
	public class VmBobTractorChassis : VmBobBase<IViBobTractorChassis>, IVmBobTractorChassis
	{
		/// <summary>
		/// KraData
		/// </summary>
		private IKraData m_KraData;

		/// <summary>
		/// Kra info
		/// </summary>
		private IKraInfo m_KraInfo;

		/// <summary>
		/// IVmTempomat
		/// </summary>
		private readonly IVmConfigTempomat m_VmConfigTempomat = ContainerProvider.GetInstance<IVmConfigTempomat>();

		/// <inheritdoc />
		protected override void AfterSetView()
		{
			// The cruise control popup view is handed on before the base runs, and becomes null
			// when no view is set.
			this.m_VmConfigTempomat.View = this.View?.TempomatPopUp;
			base.AfterSetView();
		}

		/// <inheritdoc />
		protected override void AfterSetDevice(IBop aBop)
		{
			// Cruise control configuration follows the same device; it gets null when the device
			// is not an IBP2Base.
			this.m_VmConfigTempomat.Device = this.Device as IBP2Base;

			// Both stay null when the device is not an IBP2Base.
			this.m_KraData = (aBop as IBP2Base)?.GetImplemented<IKraData>();
			this.m_KraInfo = (aBop as IBP2Base)?.GetImplemented<IKraInfo>();
		}

		/// <inheritdoc />
		protected override void RefreshView()
		{
			// Visibility is set before the values, so hidden controls get their state as well.
			this.RefreshVisibility();

			// In Lisy joystick mode the steering control is disabled, because the joystick mode
			// takes over steering.
			this.View.TractorSteeringEnabled = !this.IsLisyJoystickMode;
			this.RefreshButtonStates();
			ITempomat tempomat = (ITempomat)ServiceSystemData.Instance.Tempomat;
			this.View.IsLisyTempomat = tempomat.IsLisyTempomat;
			this.View.IsTempomatActive = tempomat.TempomatOn;
			this.View.TempomatState = tempomat.TempomatState;
		}

		/// <summary>
		/// The refresh button states.
		/// </summary>
		/// <remarks>
		/// When hardware values change.
		/// </remarks>
		private void RefreshButtonStates()
		{
			IServiceSystemKraData serviceSystemKraData = ServiceSystemData.Instance.ServiceSystemKraData;
			if (serviceSystemKraData != null)
			{
				this.View.BrakeTractorOn = serviceSystemKraData.BrakeOn;
				this.View.BrakePlusTractorOn = serviceSystemKraData.BrakeLevel2On;
				this.View.HoldingCurrentOn = serviceSystemKraData.HoldingOn;
				this.View.HoldingCurrent = serviceSystemKraData.HoldingCurrent;
				this.View.TraktorLenkenOn = serviceSystemKraData.SteeringOn;
				this.View.ActiveReverseDriveOn = serviceSystemKraData.ActiveReverseDriveOn;
			}
		}

		/// <summary>
		/// Refreshes visibility of the control elements.
		/// </summary>
		private void RefreshVisibility()
		{
			// A missing or non-IBP2Base device counts as active, so this check alone never hides a
			// control; the other conditions still can.
			bool isDeviceActive = (this.Device as IBP2Base)?.Active ?? true;
			ITempomat tempomat = (ITempomat)ServiceSystemData.Instance.Tempomat;
			ICameraAdapter cameraAdapter = (this.Device as IBP2Base)?.GetImplemented<ICameraAdapter>();
			// With no camera adapter the camera counts as connected, which hides the drive info,
			// cruise control and steering controls.
			var isCameraConnected = cameraAdapter?.IsConnected ?? true;

			// The drive info is shown only when kra data exists, the device is active, no camera
			// is connected and no extension kit is fitted.
			this.View.DriveInfoTraktorVisible = ServiceSystemData.Instance.ServiceSystemKraData != null && isDeviceActive && !isCameraConnected && !this.IsExtensionKitConnected;
			// Cruise control ignores the device active state, but hides for a camera or an
			// extension kit.
			this.View.TempomatVisible = tempomat.IsAvailable && !isCameraConnected && !this.IsExtensionKitConnected;
			// Steering needs an explicit true from the kra info, so a null kra info hides it.
			this.View.TraktorLenkenVisible = this.m_KraInfo?.SteeringAvailable == true && isDeviceActive && !isCameraConnected;
			ICutterManager cutterManager = (this.Device as IBP2Base)?.CutterManager;
			// A null cutter manager hides the reverse drive button.
			this.View.ButtonActiveReverseDriveVisible = isDeviceActive && cutterManager?.IsActiveReverseDriveAvailable == true;
		}

		/// <summary>
		/// True if joystick mode is lisy.
		/// </summary>
		private bool IsLisyJoystickMode => ServiceSystemData.Instance.LISYMode && JoystickManager.Instance.JoystickMasterMode == EJoystickMasterMode.Lisy;

		/// <inheritdoc />
		protected override void RegisterCustomEvents()
		{
			// Handlers are attached only when a device is set. Removing a handler that was never
			// added has no effect in C#, so unregistering needs no such check.
			if (this.Device != null)
			{
				((ISystemDataChange)ServiceSystemData.Instance).OnSystemDataChanged += this.ServiceSystemData_OnSystemDataChanged;
				IServiceSystemKraData serviceSystemKraData = ServiceSystemData.Instance.ServiceSystemKraData;
				if (serviceSystemKraData != null)
				{
					serviceSystemKraData.OnSystemKraDataChanged += this.ServiceSystemKraData_OnSystemKraDataChanged;
				}

				ITempomat tempomat = ServiceSystemData.Instance.Tempomat;
				if (tempomat != null)
				{
					tempomat.OnIsActiveChanged += this.Tempomat_OnIsActiveChanged;
					tempomat.OnIsLisyTempomatChanged += this.Tempomat_OnIsLisyTempomatChanged;
					tempomat.OnTempomatStateChanged += this.Tempomat_OnTempomatStateChanged;
				}

				JoystickManager.Instance.OnJoystickLisyModeChanged += this.OnJoystickLisyModeChanged;
			}
		}

		/// <summary>
		/// Change tempomat button according to is tempomat active.
		/// </summary>
		/// <param name="aIsActive">Is active</param>
		private void Tempomat_OnIsActiveChanged(bool aIsActive)
		{
			// Hardware and cruise control events may arrive off the UI thread, so view writes are
			// queued to the UI thread with BeginInvoke.
			this.BeginInvoke((MethodInvoker)delegate
			{
				this.View.IsTempomatActive = aIsActive;
			});
		}

		/// <summary>
		/// Change tempomat button according to is tempomat Lisy active.
		/// </summary>
		/// <param name="aIsLisyTempomat">Is Lisy tempomat active</param>
		private void Tempomat_OnIsLisyTempomatChanged(bool aIsLisyTempomat)
		{
			this.BeginInvoke((MethodInvoker)delegate
			{
				this.View.IsLisyTempomat = aIsLisyTempomat;
			});
		}

		/// <inheritdoc />
		protected override void UnregisterCustomEvents()
		{
			((ISystemDataChange)ServiceSystemData.Instance).OnSystemDataChanged -= this.ServiceSystemData_OnSystemDataChanged;

			IServiceSystemKraData serviceSystemKraData = ServiceSystemData.Instance.ServiceSystemKraData;
			if (serviceSystemKraData != null)
			{
				serviceSystemKraData.OnSystemKraDataChanged -= this.ServiceSystemKraData_OnSystemKraDataChanged;
			}

			ITempomat tempomat = ServiceSystemData.Instance.Tempomat;
			if (tempomat != null)
			{
				tempomat.OnIsActiveChanged -= this.Tempomat_OnIsActiveChanged;
				tempomat.OnIsLisyTempomatChanged -= this.Tempomat_OnIsLisyTempomatChanged;
				tempomat.OnTempomatStateChanged -= this.Tempomat_OnTempomatStateChanged;
			}

			JoystickManager.Instance.OnJoystickLisyModeChanged -= this.OnJoystickLisyModeChanged;
		}

		/// <summary>
		/// On system data changed.
		/// </summary>
		/// <param name="aSender">System data change sender</param>
		/// <param name="aDataType">Data type</param>
		private void ServiceSystemData_OnSystemDataChanged(object aSender, ESystemData aDataType)
		{
			if (aDataType == ESystemData.KRA_BrakeOn)
			{
				// update button status on update
				this.BeginInvoke((MethodInvoker)delegate
				{
					this.View.BrakeTractorOn = ServiceSystemData.Instance.ServiceSystemKraData.BrakeOn;
					this.UpdateDriveInfoTraktorButtonImage();
				});
			}
			else if (aDataType == ESystemData.KRA_BrakeLevel2On)
			{
				// update button status on update
				this.BeginInvoke((MethodInvoker)delegate
				{
					this.View.BrakePlusTractorOn = ServiceSystemData.Instance.ServiceSystemKraData.BrakeLevel2On;
					this.UpdateDriveInfoTraktorButtonImage();
				});
			}
			else if (aDataType == ESystemData.KRA_HoldingCurrentOn)
			{
				// update button status on update
				this.BeginInvoke((MethodInvoker)delegate
				{
					this.View.HoldingCurrentOn = ServiceSystemData.Instance.ServiceSystemKraData.HoldingOn;
					this.UpdateDriveInfoTraktorButtonImage();
				});
			}
			else if (aDataType == ESystemData.KRA_ReverseDriveOn)
			{
				// update button status on update
				this.BeginInvoke((MethodInvoker)delegate
				{
					this.View.ActiveReverseDriveOn = ServiceSystemData.Instance.ServiceSystemKraData.ActiveReverseDriveOn;
					this.UpdateDriveInfoTraktorButtonImage();
				});
			}
			else if (aDataType == ESystemData.KRA_HoldingCurrent)
			{
				this.BeginInvoke((MethodInvoker)delegate
				{
					this.View.HoldingCurrent = ServiceSystemData.Instance.ServiceSystemKraData.HoldingCurrent;
				});
			}
			else if (aDataType == ESystemData.KRA_SteeringOn)
			{
				this.BeginInvoke((MethodInvoker)delegate
				{
					this.View.TraktorLenkenOn = ServiceSystemData.Instance.ServiceSystemKraData.SteeringOn;
				});
			}
		}

		/// <summary>
		/// On system kra data changed.
		/// </summary>
		/// <param name="sender">The sender</param>
		/// <param name="aDataType">Data type</param>
		private void ServiceSystemKraData_OnSystemKraDataChanged(object sender, ESystemData aDataType)
		{
			// Kra data events share the handler of the general system data event, so both sources
			// update the view the same way.
			this.ServiceSystemData_OnSystemDataChanged(sender, aDataType);
		}

		/// <summary>
		/// tempomat on state changed.
		/// </summary>
		/// <param name="aState">State</param>
		private void Tempomat_OnTempomatStateChanged(ETempomatState aState)
		{
			this.BeginInvoke((MethodInvoker)delegate
			{
				this.View.TempomatState = aState;
			});
		}

		/// <summary>
		/// Update DriveInfoTraktor ButtonImage based on current display status.
		/// </summary>
		private void UpdateDriveInfoTraktorButtonImage()
		{
			var kraData = ServiceSystemData.Instance.ServiceSystemKraData;

			// Image precedence is reverse drive, then holding, then brake, then brake level 2, so
			// only the highest active state is shown. For example, with holding and brake both on,
			// the image is Hold.
			if (kraData.ActiveReverseDriveOn)
			{
				this.View.DriveInfoTraktorImage = EDriveInfoTraktorImage.Reverse_Active;
			}
			else if (kraData.HoldingOn)
			{
				this.View.DriveInfoTraktorImage = EDriveInfoTraktorImage.Hold;
			}
			else if (kraData.BrakeOn)
			{
				this.View.DriveInfoTraktorImage = EDriveInfoTraktorImage.Brake;
			}
			else if (kraData.BrakeLevel2On)
			{
				this.View.DriveInfoTraktorImage = EDriveInfoTraktorImage.BrakePlus_Active;
			}
			else
			{
				this.View.DriveInfoTraktorImage = EDriveInfoTraktorImage.None;
			}
		}

		/// <summary>
		/// On drive info button click.
		/// </summary>
		/// <param name="aButtonImage">Button image</param>
		public void OnDriveInfoButtonClick(EDriveInfoTraktorImage aButtonImage)
		{
			// The current image picks which state one click toggles. None and Brake both toggle
			// the brake, and an image not listed here does nothing.
			switch (aButtonImage)
			{
				case EDriveInfoTraktorImage.None:
				case EDriveInfoTraktorImage.Brake:
					this.OnBreakOnClick();
					break;
				case EDriveInfoTraktorImage.BrakePlus_Active:
					this.OnBrakeLevel2Click();
					break;
				case EDriveInfoTraktorImage.Hold:
				case EDriveInfoTraktorImage.Hold_Active:
					this.OnHoldingCurrentOnOffClick();
					break;
				case EDriveInfoTraktorImage.Reverse:
				case EDriveInfoTraktorImage.Reverse_Active:
					this.OnActiveReverseDriveClick();
					break;
			}
		}

		/// <summary>
		/// On drive info traktor break on click.
		/// </summary>
		public void OnBreakOnClick()
		{
			IKraData kraData = ServiceSystemData.Instance.ServiceSystemKraData?.KraData;
			if (kraData != null)
			{
				// Each click inverts the state read at that moment, so two quick clicks restore
				// the original value.
				kraData.BrakeOn = !kraData.BrakeOn;
			}
		}

		/// <inheritdoc />
		public void ToggleTempomat()
		{
			// Set tempomat on or off
			var tempomat = ServiceSystemData.Instance.Tempomat;
			// The view is the owner window for any dialog the cruise control shows.
			tempomat?.SetTempomat(!tempomat.TempomatOn, (IWin32Window)this.View);
		}

		/// <summary>
		/// On drive info traktor steering on click.
		/// </summary>
		public void OnTraktorLenkenClick()
		{
			if (ServiceSystemData.Instance.ServiceSystemKraData?.KraData != null)
			{
				ServiceSystemData.Instance.ServiceSystemKraData.KraData.SteeringOn = !ServiceSystemData.Instance.ServiceSystemKraData.KraData.SteeringOn;
			}
		}

		/// <summary>
		/// On holding current on/off click.
		/// </summary>
		public void OnHoldingCurrentOnOffClick()
		{
			if (ServiceSystemData.Instance.ServiceSystemKraData != null)
			{
				ServiceSystemData.Instance.ServiceSystemKraData.HoldingOn = !ServiceSystemData.Instance.ServiceSystemKraData.HoldingOn;
			}
		}

		/// <summary>
		/// On holding current minus click.
		/// </summary>
		public void OnHoldingCurrentMinusClick()
		{
			if (ServiceSystemData.Instance.ServiceSystemKraData != null)
			{
				// Holding current drops in steps of 4 and is floored at 0. For example, 2 - 4 = -2
				// gives 0.
				ServiceSystemData.Instance.ServiceSystemKraData.HoldingCurrent = Math.Max(0, ServiceSystemData.Instance.ServiceSystemKraData.HoldingCurrent - 4);
			}
		}

		/// <summary>
		/// On holding current plus click.
		/// </summary>
		public void OnHoldingCurrentPlusClick()
		{
			if (ServiceSystemData.Instance.ServiceSystemKraData != null)
			{
				// Holding current rises in steps of 4 and is capped at 100. For example, 98 + 4 =
				// 102 gives 100.
				ServiceSystemData.Instance.ServiceSystemKraData.HoldingCurrent = Math.Min(100, ServiceSystemData.Instance.ServiceSystemKraData.HoldingCurrent + 4);
			}
		}

		/// <summary>
		/// On active reverse drive click.
		/// </summary>
		public void OnActiveReverseDriveClick()
		{
			IKraData kraData = ServiceSystemData.Instance.ServiceSystemKraData?.KraData;
			if (kraData != null)
			{
				kraData.ActiveReverseDriveOn = !kraData.ActiveReverseDriveOn;
			}
		}

		/// <inheritdoc />
		protected override void DeinitializeView()
		{
			if (this.View != null)
			{
				// The view's back reference is cleared before the view is dropped, so the view no
				// longer calls into this model.
				this.View.ViewModelTractorChassis = null;
				this.View = null;
			}
		}

		/// <summary>
		/// The on joystick lisy mode changed.
		/// </summary>
		/// <remarks>
		/// Joystick mode changed from manual to Lisy or vice versa:
		/// If Joystick mode changed to Lisy: steering will be switched off.
		/// Steering is enabled in the view only outside Lisy mode.
		/// </remarks>
		/// <param name="aCurrentJoystickMasterMode">
		/// Current joystick master mode
		/// </param>
		/// <param name="aCurrentJoystickLisyMode">
		/// Current joystick lisy mode
		/// </param>
		private void OnJoystickLisyModeChanged(EJoystickMasterMode aCurrentJoystickMasterMode, EJoystickLisyMode aCurrentJoystickLisyMode)
		{
			this.BeginInvoke((MethodInvoker)delegate
			{
				// Steering is switched off before the view is updated, so the control is never
				// enabled while Lisy mode still drives steering.
				if (this.IsLisyJoystickMode && this.m_KraData != null)
				{
					this.m_KraData.SteeringOn = false;
				}

				if (this.View != null)
				{
					// Steering stays disabled while no kra data is held from the device, even
					// outside Lisy mode.
					this.View.TractorSteeringEnabled = !this.IsLisyJoystickMode && this.m_KraData != null;
				}
			});
		}

		/// <summary>
		/// On drive info traktor break level 2 on click.
		/// </summary>
		public void OnBrakeLevel2Click()
		{
			IKraData kraData = ServiceSystemData.Instance.ServiceSystemKraData?.KraData;
			if (kraData != null)
			{
				kraData.BrakeLevel2On = !kraData.BrakeLevel2On;
			}
		}

		/// <summary>
		/// True if extension kit is connected.
		/// </summary>
		private bool IsExtensionKitConnected => (this.Device as IBP2Base).GetImplemented<IExtensionKitInfo>().IsConnected;
	}
}
