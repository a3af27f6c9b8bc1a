/*
 * Touch pop-up that wraps a single cutter-blast control. The view model, blast state and panel
 * visibility are passed straight through to that inner control. When the inner control raises its
 * confirmation event, the pop-up asks its managing control to hide it.
 */
using System.ComponentModel;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    public sealed partial class ucCutterCamPopUp : TouchpanelPopUpBase, IViBobCutterBlast
    {
        public ucCutterCamPopUp()
        {
            InitializeComponent();
        }

        public bool PanelVisible
        {
            get { return ucBpControlCutterBlast1.PanelVisible; }
            set { ucBpControlCutterBlast1.PanelVisible = value; }
        }

        #region IViBobCutterBlast members

        // Empty methods to comply with Interface.
        #region EmptyMethods

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        #endregion

        [Browsable(false)]
        public IVmBobCutterBlast ViewModel
        {
            set { ucBpControlCutterBlast1.ViewModel = value; }
        }

        public bool IsBlastOn
        {
            set { ucBpControlCutterBlast1.IsBlastOn = value; }
        }

        #endregion

        private void ucBpControlCutterBlast1_OnConfirmed()
        {
            // PopUpMenuPanelManagingControl is used here without a null check, so it must be set
            // before the inner control can confirm.
            PopUpMenuPanelManagingControl.HidePopUp(this);
        }
    }
}
