/*
 * Touch pop-up with three action buttons, each wired in InitializeComponent to a handler that
 * passes the click to the view model and closes the pop-up through PopUpMenuPanelManagingControl.
 * BeginUpdate and EndUpdate do nothing here.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    public partial class ucEexProtectionPopUp : TouchpanelPopUpBase, IViBobEexProtection
    {
        public ucEexProtectionPopUp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Settable only from outside. While it is null, each handler skips the view-model call but
        /// still hides the pop-up.
        /// </summary>
        public IVmBobEexProtection ViewModel { private get; set; }

        public bool PanelVisible { get; set; }

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        /// <summary>
        /// This handler hides the pop-up before notifying the view model, while the other two
        /// handlers notify first and hide afterwards.
        /// </summary>
        private void cameraButtonEexConfirmation_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            PopUpMenuPanelManagingControl.HidePopUp(this);

            ViewModel?.OnClickSendExConfirm();
        }

        private void cameraButtonEexDeactivation_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            ViewModel?.OnClickExProtectionSwitchOff();
            PopUpMenuPanelManagingControl.HidePopUp(this);
        }

        private void cameraButtonEexPassword_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            ViewModel?.OnClickExProtectionConfig();

            PopUpMenuPanelManagingControl.HidePopUp(this);
        }
    }
}
