/*
 * A pop-up that hosts a bracing cutter view and a blast cutter view and exposes them through the
 * view interfaces. A confirmation in either view restarts the manager's hide timer. With no
 * manager assigned, a confirmation does nothing.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
	public partial class ucBracingPopUp : TouchpanelPopUpBase, IViSvgPopUpBracing
	{
		public ucBracingPopUp()
		{
			InitializeComponent();
		}

		public IViBobCutterBracing ViewCutterBracing
		{
			get { return ucBpControlCutterBracing1; }
		}

		public IViBobCutterBlast ViewCutterBlast
		{
			get { return ucBpControlCutterBlast1; }
		}

		private void ucBpControlCutterBracing1_OnConfirmed()
		{
			PopUpMenuPanelManagingControl?.RestartHideTimer();
		}

		private void ucBpControlCutterBlast1_OnConfirmed()
		{
			PopUpMenuPanelManagingControl?.RestartHideTimer();
		}
	}
}
