/*
 * A water-pump control whose single pop-up button sits in a CameraButtonContainer. The constructor
 * attaches a ucWaterPumpPopUp panel to the button. Assigning ViewModel gives that panel the same
 * view model, and the write-only setters near the end forward pump values to the panel. A click
 * calls SwitchPump and then raises OnConfirmed. Whenever the container recalculates,
 * IsCameraButtonVisible is derived from its width or height, and OnIsCameraButtonVisibleChanged
 * fires only when that result changes.
 */
using MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps;

using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
	public partial class ucBpControlWaterPump : ManagedControlWithPopUpMenuPanelBase, IViBobWaterPump, IViBobLeftRightArrangeableControl
	{
		/// <summary>
		/// Gibt Auskunft, ob der Panel sichtbar ist oder nicht.
		/// </summary>
		bool m_IsPanelVisible;

		/// <summary>
		/// Kamerateilen Im CameraButtonContainer werden beim Ändern von Ihren Dimensions neu auskalkuliert.
		/// </summary>
		private int m_CameraButtonControlDimensions;

		public event VisibilityChangedEvent OnIsCameraButtonVisibleChanged;

		public ucBpControlWaterPump()
		{
			// This must run first, because the pop-up and the recalculation handler attach to
			// cameraPopUpButtonSwitchPump and cameraButtonContainer1, and both are created here.
			InitializeComponent();

			// Zuerst die Instanzierung eines PopUpMenüpanel
			m_PopUpMenu = InitializePopUpMenu<ucWaterPumpPopUp>(cameraPopUpButtonSwitchPump);

			// Zum Ermitteln der Abmessungen des Panels
			this.cameraButtonContainer1.OnContainerRecalculated += new ContainerDimensionsRecalculatedEvent(this.CameraButtonContainer1_OnContainerRecalculated);
		}

		private void CameraButtonContainer1_OnContainerRecalculated()
		{
			// The visible extent depends on alignment. For example, if the control is horizontal
			// with width 0, the result is false; if it is vertical with height 48, the result is
			// true.
			this.IsCameraButtonVisible = (this.CameraControlAlignment == ECameraControlAlignment.HORIZONTAL) ? this.cameraButtonContainer1.Width > 0 : this.cameraButtonContainer1.Height > 0;
		}

		public ISynchronizeInvoke SynchronizingObject
		{
			get
			{
				return this;
			}
		}

		public bool PanelVisible
		{
			get
			{
				return m_IsPanelVisible;
			}
			set
			{
				m_IsPanelVisible = value;
				cameraPopUpButtonSwitchPump.ButtonVisible = value;
				cameraPopUpButtonSwitchPump.CameraButtonVisible = value;
				// The button's visibility flags are set first, so the container's recalculation
				// sees the new state.
				cameraButtonContainer1.CalculatePanelWidth();
			}
		}

		public void BeginUpdate()
		{
		}

		public void EndUpdate()
		{
		}

		#region Interface IViBobWaterPump
		private readonly ucWaterPumpPopUp m_PopUpMenu;

		private IVmBobWaterPump m_ViewModel;

		public IVmBobWaterPump ViewModel
		{
			private get
			{
				return m_ViewModel;
			}
			set
			{
				// The pop-up's commands go to the same object as the pump button's commands.
				m_ViewModel = value;

				// Bindung des PopUpMenü-ViewModels an das ViewModel der WasserpumpenView.
				// Somit beinhaltet das ViewModel der WasserpumpenView gleich 2 Commands:
				// - Zum Drehen der Wasserpumpe
				// - Zum Schalten der Einstellungen des PopUpMenü-ViewModels
				m_PopUpMenu.ViewModel = m_ViewModel;
			}
		}
		/// <summary>
		/// This setter is write-only. A click does not change On here; only this setter does.
		/// </summary>
		public bool IsPumpOn { set { cameraPopUpButtonSwitchPump.On = value; } }
		#endregion

		private void cameraButtonPumpOn_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
		{
			// Without a view model, SwitchPump is skipped, but OnConfirmed is still raised.
			this.ViewModel?.SwitchPump();
			this.OnConfirmed?.Invoke();
		}

		[Category("MIRAVEL")]
		public ECameraControlAlignment CameraControlAlignment
		{
			// The alignment is stored only as the container's VerticalAlignment. Any value other
			// than VERTICAL is treated as horizontal.
			get => (this.cameraButtonContainer1.VerticalAlignment) ? ECameraControlAlignment.VERTICAL : ECameraControlAlignment.HORIZONTAL;
			set => this.cameraButtonContainer1.VerticalAlignment = (value == ECameraControlAlignment.VERTICAL);
		}

		[Category("MIRAVEL")]
		public int CameraControlDimension
		{
			get
			{
				return m_CameraButtonControlDimensions;
			}
			set
			{
				// The same value sets both minimums. For example, 40 makes each button at least 40
				// by 40.
				m_CameraButtonControlDimensions = value;
				this.cameraButtonContainer1.ButtonMinHeight = value;
				this.cameraButtonContainer1.ButtonMinWidth = value;
			}
		}

		public bool IsLeftArranged
		{
			// If true, the arrow is on the right; if false, it is on the left.
			set => this.cameraPopUpButtonSwitchPump.PopUpArrowPosition = value ? DockStyle.Right : DockStyle.Left;
		}

		public event OnConfirmedEvent OnConfirmed;

		#region Ansteuerung der Einstellungen des PopUpMenüpanel
		/// <summary>
		/// Hier kommen die Ansteuerungen der Einstellungen des PopUpMenüpanel.
		/// </summary>
		public int RotationFrequency { set => m_PopUpMenu.RotationFrequency = value; }
		/// <summary>
		/// Like RotationFrequency, these are write-only and stored only in the pop-up panel.
		/// </summary>
		public double FlowRateValue { set => m_PopUpMenu.FlowRateValue = value; }
		public string FlowRateUnit { set => m_PopUpMenu.FlowRateUnit = value; }
		public bool IsIncreaseButtonEnable { set => m_PopUpMenu.IsIncreaseButtonEnable = value; }
		public bool IsDecreaseButtonEnable { set => m_PopUpMenu.IsDecreaseButtonEnable = value; }
		#endregion

		public bool IsCameraButtonVisible
		{
			get
			{
				return m_IsCameraButtonVisible;
			}
			set
			{
				// Repeated recalculations with the same result raise no event.
				if (m_IsCameraButtonVisible != value)
				{
					m_IsCameraButtonVisible = value;
					OnIsCameraButtonVisibleChanged?.Invoke(m_IsCameraButtonVisible);
				}
			}
		}

		private bool m_IsCameraButtonVisible;

		/// <summary>
		/// This maps the interface's Enabled to the control's own Enabled.
		/// </summary>
		bool MIRAVEL.Gui.Interface.Common.IViDeviceBase.Enabled
		{
			get => base.Enabled;
			set => base.Enabled = value;
		}

		bool MIRAVEL.Gui.Interface.Common.IHandledView.IsHandleCreated => base.IsHandleCreated;
	}
}
