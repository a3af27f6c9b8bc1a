/*
 * A pop-up with a single camera button for the raft. Setting the manager also hands it to that
 * button. The write-only IsRaftInUse sets the button's on state, and a click asks the view model
 * to switch the raft connection.
 */
using System;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
	public partial class ucCameraAdapterPopUp : TouchpanelPopUpBase, IViBobCameraAdapter
	{
		private IPopUpMenuPanelManager m_PopUpMenuPanelManagingControl;

		public ucCameraAdapterPopUp()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Replaces the base auto-property with its own field so that the button gets the manager
		/// whenever it changes, including when a parent control assigns it.
		/// </summary>
		public override IPopUpMenuPanelManager PopUpMenuPanelManagingControl
		{
			get { return m_PopUpMenuPanelManagingControl; }
			set
			{
				m_PopUpMenuPanelManagingControl = value;
				cameraButtonRaft.PopUpMenuPanelManager = value;
			}
		}

		bool IViDeviceBase.Enabled { get => base.Enabled; set => base.Enabled = value; }

        public IVmBobCameraAdapter ViewModelCameraAdapter { private get; set; }

        public bool PanelVisible { get; set; }

        public void BeginUpdate()
		{
		}

		public void EndUpdate()
		{
		}

		public bool IsRaftInUse
		{
			set { cameraButtonRaft.On = value; }
		}

		#region Event Handler

		private void cameraButtonRaft_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
		{
			ViewModelCameraAdapter?.SwitchRaftConnected();
		}

		#endregion
	}
}
