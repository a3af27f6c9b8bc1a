/*
 * Shows the Eex protection state as an icon and opens a details pop-up below the icon on mouse up.
 * The control owns one ucEexProtectionPopUp, which the constructor hides and adds as a child. The
 * manager and the protection view model are forwarded to that pop-up through their setters.
 * EexState picks the icon image, and OnHandleCreated raises OnControlHandleCreated after the base
 * handling has run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
	public partial class ucBpControlEexProtection : BopTransparentControlBase, IViBobEexProtectionState
	{
		private IPopUpMenuPanelManager m_PopUpMenuPanelManagingControl;
		private readonly ucEexProtectionPopUp m_PopUpMenu = new ucEexProtectionPopUp();

		public ucBpControlEexProtection()
		{
			InitializeComponent();
			m_PopUpMenu.Visible = false;
			Controls.Add(m_PopUpMenu);
		}

		[System.ComponentModel.Category("MIRAVEL")]
		[System.ComponentModel.Description("Control, auf dem das PopUpMenuPanel angezeigt werden soll.")]
		public IPopUpMenuPanelManager PopUpMenuPanelManagingControl
		{
			get => m_PopUpMenuPanelManagingControl;
			set
			{
				m_PopUpMenuPanelManagingControl = value;
				m_PopUpMenu.PopUpMenuPanelManagingControl = value;
			}
		}

		public System.ComponentModel.ISynchronizeInvoke SynchronizingObject
			=> this as System.ComponentModel.ISynchronizeInvoke;

		public bool PanelVisible { get; set; }
		bool IViDeviceBase.Enabled { get => base.Enabled; set => base.Enabled = value; }

		public void BeginUpdate()
		{
		}

		public void EndUpdate()
		{
		}

		[System.ComponentModel.Browsable(false)]
		public bool EexIconVisible
		{
			set { pictureBox1.Visible = value; }
		}

		/// <summary>
		/// This value is only stored here. The two setters below, not this property, feed the
		/// pop-up.
		/// </summary>
		public IVmBobEexProtectionState ViewModel { get; set; }

		IVmBobEexProtection IViBobEexProtection.ViewModel
		{
			set { m_PopUpMenu.ViewModel = value; }
		}

		public IVmBobEexProtection ViewModelEexProtection
		{
			set { m_PopUpMenu.ViewModel = value; }
		}

		public event EventHandler OnControlHandleCreated;

		protected override void OnHandleCreated(EventArgs aEventArgs)
		{
			base.OnHandleCreated(aEventArgs);
			OnControlHandleCreated?.Invoke(this, aEventArgs);
		}

		bool IHandledView.IsHandleCreated => base.IsHandleCreated;

		public EEexState EexState
		{
			// Confirmed and Fired each have their own image; every other value shows the
			// not-confirmed image.
			set
			{
				if (value == EEexState.Confirmed)
				{
					pictureBox1.Image = resBopControl.Eex;
				}
				else if (value == EEexState.Fired)
				{
					pictureBox1.Image = resBopControl.EexFired;
				}
				else
				{
					pictureBox1.Image = resBopControl.EexNotConfirmed;
				}
			}
		}

		private void pictureBox1_MouseUp(object aSender, System.Windows.Forms.MouseEventArgs aEventArgs)
		{
			// The point is the horizontal middle of this control, 10 pixels below its bottom edge,
			// in the parent's coordinates. Example: Location (100,50) with size 40x30 gives a
			// correction of -20 and the point (120,90). Each mouse up builds a new strategy.
			var correction = -Width / 2;
			m_PopUpMenu.TogglePopUp(
				MIRAVEL.Gui.Interface.Bob.BopControlForm.PopUps.PopUpPositioningStrategyFactory.Instance.CreateEexPopUpPositioningStrategy(
					new Point(Location.X + Width + correction, Location.Y + Height + 10)
				)
			);
		}
	}
}
