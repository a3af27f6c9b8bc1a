/*
 * Pop-up with one e-flip button whose On state is exposed as EFlipActive; a press notifies the
 * camera view model when one is set.
 */
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    public partial class ucPipeConnectorPanPopUp : TouchpanelPopUpBase, IViPipeConnectorPan
    {
        public ucPipeConnectorPanPopUp()
        {
            InitializeComponent();
        }

        public IVmBobCamera ViewModelBobCamera { get; set; }

        public bool EFlipActive
        {
            get
            {
                return this.cameraButtonEFlip.On;
            }
            set
            {
                cameraButtonEFlip.On = value;
            }
        }

        private void cameraButtonEFlip_OnFingerDownOrMouseClick(object aSender, System.EventArgs aEventArgs)
        {
            ViewModelBobCamera?.OnClickEFlip();
            // The pop-up is hidden after every press, even when no view model is set.
            PopUpMenuPanelManagingControl.HidePopUp(this);
        }
    }
}
