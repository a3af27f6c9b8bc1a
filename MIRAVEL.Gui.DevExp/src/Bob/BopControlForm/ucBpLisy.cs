/*
 * Hosts a single joystick-mode pop-up button and keeps the button image, the pop-up's own image
 * and the pop-up's view model in step. The constructor builds the pop-up once, and every later
 * view-model assignment is forwarded to it. SetLisyJoystickModeImage picks one image from the
 * master and Lisy modes and passes the same pair to the pop-up. EndUpdate recalculates the
 * container width. Most interface properties are plain stored values that this control never
 * reads.
 */
using System;
using System.ComponentModel;
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    public partial class ucBpLisy : ManagedControlWithPopUpMenuPanelBase, MIRAVEL.Gui.Interface.Bob.IViBobLisy
    {
        #region Ctor

        public ucBpLisy()
        {
            this.InitializeComponent();
            // The pop-up must exist before ViewModelBobLisy is set, because that setter forwards
            // the view model to it.
            this.m_JoystickModePopUp = this.InitializePopUpMenu<ucLisyJoystickModePopUp>(this.cameraPopUpButtonJoystickMode);
        }

        #endregion // Ctor

        #region Calculate Form LisyBackpackDisplay after Refresh

        public ISynchronizeInvoke SynchronizingObject => this;

        public MIRAVEL.Gui.Interface.Common.IVmLisy ViewModelLisy
        {
            get => ViewModelBobLisy;
            // The `as` cast stores null for any view model that is not an IVmBobLisy, and that
            // null is then also passed to the pop-up.
            set => ViewModelBobLisy = value as MIRAVEL.Gui.Interface.Bob.IVmBobLisy; 
        }

        public IVmBobLisy ViewModelBobLisy
        {
            get => m_ViewModel;
            set
            {
                m_ViewModel = value;
                // Assigning null is forwarded unchanged.
                m_JoystickModePopUp.ViewModelLisy = m_ViewModel;
            }
        }

        #region interface properties
        /// <summary>
        /// These auto-properties only store what the caller sets; nothing in this control renders
        /// them.
        /// </summary>
        public bool DistanceLisyVisible { get; set; }

        public string DistanceLisy { get; set; }

        public bool CameraLisyButtonEnable { get; set;  }

        public bool CameraLisyVisible { get; set; }

        public bool CheckboxLisyVisible { get; set; }

        public ECameraDevices CameraTypeLisy { get; set; }

        public string JoystickModeText { get; set; }

        public EInspectionDirection DriveDirectionLisyTraktor { get; set; }

        public bool ButtonDurchfahrtrichtungKraVisible { get; set; }

        public bool DistanceLisyEnabled { get; set; }

        public bool CheckBoxLisyChecked { get; set; }

        public string LisyCheckBoxLabel { get; set; }

        public void SetLisyJoystickModeImage(
            EJoystickMasterMode aCurrentJoystickMasterMode,
            EJoystickLisyMode aCurrentJoystickLisyMode)
        {
            // The button is reset to off on every call, whichever image is chosen below.
            this.cameraPopUpButtonJoystickMode.On = false;

            // Tractor master mode takes precedence over the Lisy mode; for example, Tractor with
            // PushMode still shows the tractor image. A Lisy mode not listed below leaves the
            // previous image in place.
            if (aCurrentJoystickMasterMode == EJoystickMasterMode.Tractor)
            {
                this.cameraPopUpButtonJoystickMode.ButtonImage =
                    resBopControl.JoystickTractorMasterMode;
            }
            else if (aCurrentJoystickLisyMode == EJoystickLisyMode.MasterInspectionMode)
            {
                this.cameraPopUpButtonJoystickMode.ButtonImage =
                    resBopControl.JoystickLisyMasterMode;
            }
            else if (aCurrentJoystickLisyMode == EJoystickLisyMode.PositioningMode)
            {
                this.cameraPopUpButtonJoystickMode.ButtonImage =
                    resBopControl.JoystickLisyPositioningMode;
            }
            else if (aCurrentJoystickLisyMode == EJoystickLisyMode.PushMode)
            {
                this.cameraPopUpButtonJoystickMode.ButtonImage =
                    resBopControl.JoystickLisyPushMode;
            }

            // The pop-up receives the same unfiltered pair, so it can reflect both modes.
            this.m_JoystickModePopUp.SetLisyJoystickModeImage(
                aCurrentJoystickMasterMode, aCurrentJoystickLisyMode);
        }

        public bool BS10JoystickModeButtonVisible
        {
            get
            {
                return this.cameraPopUpButtonJoystickMode.Visible;
            }
            set
            {
                // Both flags are set together so that the container treats the button as hidden as
                // well as the control itself.
                this.cameraPopUpButtonJoystickMode.Visible = value;
                this.cameraPopUpButtonJoystickMode.CameraButtonVisible =
                    value;
            }
        }

        public bool DistanceLisyVisibleBp2 { get; set; }

        public bool PanelVisible { get; set; }

        private IVmBobLisy m_ViewModel;

        private readonly ucLisyJoystickModePopUp m_JoystickModePopUp;

        #endregion

        /// <summary>
        /// Intentionally empty; only EndUpdate does work, so any property changes made between the
        /// two calls are laid out once at the end.
        /// </summary>
        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
            this.cameraButtonContainer1.CalculatePanelWidth();
        }

        #endregion // Calculate Form

        #region Event Helpers

        #region CameraButton Events

        /// <summary>
        /// Handles the OnFingerDownOrMouseClick event of the cameraPopUpButtonJoystickMode control.
        /// </summary>
        /// <param name="aSender">The source of the event.</param>
        /// <param name="aEventArgs">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void cameraPopUpButtonJoystickMode_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            // Each click or touch toggles the pop-up open or closed rather than switching a mode
            // directly.
            this.cameraPopUpButtonJoystickMode.TogglePopUp();
        }

        #endregion // CameraButton Events

        #endregion // Event Helpers
    }
}
