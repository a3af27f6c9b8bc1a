/*
 * Lets the user pick the joystick mode with four buttons and highlights the current one.
 * SetLisyJoystickModeImage lights at most one button, chosen from the master mode and the Lisy
 * mode. Each click handler passes the choice to the Lisy view model and then closes the popup
 * through the panel manager.
 */
using System;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    public partial class ucLisyJoystickModePopUp : TouchpanelPopUpBase, IViLisyJoystickMode
    {
        public ucLisyJoystickModePopUp()
        {
            this.InitializeComponent();
        }

        public IVmLisy ViewModelLisy { get; set; }

        public string JoystickModeText { get; set; }

        /// <summary>
        /// Tractor lights the tractor button whatever the Lisy mode is. Lisy lights the button that
        /// matches Standard, PositioningMode or Push, so Lisy plus Push turns on only the push
        /// button. Any other master mode leaves all four off.
        /// </summary>
        public void SetLisyJoystickModeImage(EJoystickMasterMode aCurrentJoystickMasterMode, EJoystickLisyMode aCurrentJoystickLisyMode)
        {
            this.cameraButtonMasterModeTractor.On = aCurrentJoystickMasterMode == EJoystickMasterMode.Tractor;
            this.cameraButtonMasterModeLisy.On = aCurrentJoystickMasterMode == EJoystickMasterMode.Lisy && aCurrentJoystickLisyMode == EJoystickLisyMode.Standard;
            this.cameraButtonLisyPositioningMode.On = aCurrentJoystickMasterMode == EJoystickMasterMode.Lisy && aCurrentJoystickLisyMode == EJoystickLisyMode.PositioningMode;
            this.cameraButtonLisyPushMode.On = aCurrentJoystickMasterMode == EJoystickMasterMode.Lisy && aCurrentJoystickLisyMode == EJoystickLisyMode.Push;
        }

        public bool BS10JoystickModeButtonVisible { get; set; }

        private void cameraButton1_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            // Only this button changes the master mode; the other three set a Lisy mode. A null
            // view model skips the call, but HidePopUp still runs and needs the panel manager to
            // be set.
            this.ViewModelLisy?.SetJoystickMasterMode(EJoystickMasterMode.Tractor);
            this.PopUpMenuPanelManagingControl.HidePopUp(this);
        }

        private void cameraButtonMasterModeLisy_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            this.ViewModelLisy?.SetLisyJoystickMode(EJoystickLisyMode.Standard);
            this.PopUpMenuPanelManagingControl.HidePopUp(this);
        }

        private void cameraButtonLisyPositioningMode_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            this.ViewModelLisy?.SetLisyJoystickMode(EJoystickLisyMode.PositioningMode);
            this.PopUpMenuPanelManagingControl.HidePopUp(this);
        }

        private void cameraButtonLisyPushMode_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            this.ViewModelLisy?.SetLisyJoystickMode(EJoystickLisyMode.Push);
            this.PopUpMenuPanelManagingControl.HidePopUp(this);
        }
    }
}
