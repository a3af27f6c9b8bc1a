/*
 * Turns presses on the up and down buttons into calls on the lift view model, and shows the state
 * that is pushed back from it. Pressing a button starts movement through OnLiftUp or OnLiftDown.
 * Releasing it, or moving the pointer off it, calls OnLiftStop, and the down button shares the up
 * button's release and leave handlers. LiftHeight updates the label, and LiftUpButtonOn and
 * LiftDownButtonOn recolor the buttons. The embedded lift center gets a back reference to this
 * popup.
 */
using System;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    /// <summary>
    /// LiftPopUp der LiftCamera
    /// </summary>
    public partial class ucLiftPopUp : TouchpanelPopUpBase, IViBobLift, IViBobLiftForLiftCenter
    {
        private Interface.Bob.BopControlForm.IPopUpMenuPanelManager m_PopUpMenuPanelManagingControl;


        /// <summary>
        /// Lift HöhenEinheit.
        /// Default mm
        /// </summary>
        public string LiftHeightUnit { get; set; } = "mm";

        public ucLiftPopUp()
        {
            this.InitializeComponent();
            // Gives the lift center a back reference so it can reach this popup; this is set as
            // soon as the controls exist.
            this.ucLiftCenter1.ViewLiftPopUp = this;
            // Runs after InitializeComponent, so it overrides the designer's red: the Danger state
            // set by LiftUpButtonOn then shows the same Khaki as a button that is on.
            this.cameraButtonLiftUp.CriticalStateColorDanger = this.cameraButtonLiftUp.ColorButtonOn;
            this.cameraButtonLiftDown.CriticalStateColorDanger = this.cameraButtonLiftDown.ColorButtonOn;
        }

        public IViBobLiftCenter ViewLiftCenter
        {
            get { return this.ucLiftCenter1; }
        }

        public override Interface.Bob.BopControlForm.IPopUpMenuPanelManager PopUpMenuPanelManagingControl
        {
            get { return this.m_PopUpMenuPanelManagingControl; }
            set
            {
                this.m_PopUpMenuPanelManagingControl = value;
                // Passed on to both buttons so they use the same manager as the popup.
                this.cameraButtonLiftDown.PopUpMenuPanelManager = value;
                this.cameraButtonLiftUp.PopUpMenuPanelManager = value;
            }
        }


        public bool PanelVisible { get; set; }


        public void BeginUpdate() { }
        public void EndUpdate() { }


        public void CallRecalculateControlDimensions()
        {
            // Computes the container width first, so the base recalculation works with the updated
            // panel width.
            this.cameraButtonContainer1.CalculatePanelWidth();

            this.RecalculateControlDimensions();
        }


        public bool TraktorHubeinrichtungVorhanden { get; set; }


        private int m_LiftHeight;
        public int LiftHeight
        {
            get { return this.m_LiftHeight; }
            set
            {
                this.m_LiftHeight = value;
                // Reads the unit when the height is set, so 350 with the default unit gives "350
                // mm"; changing LiftHeightUnit later leaves the label as it is until the next set.
                this.labelControlLiftHoehe.Text = string.Format("{0} {1}", this.m_LiftHeight, this.LiftHeightUnit);
            }
        }


        private void cameraButtonLiftUp_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            // Tells the lift center about the manual click before the lift moves; a null view
            // model skips only the movement call.
            this.ucLiftCenter1.LiftUpOrLiftDownWasClicked();
            this.ViewModelLift?.OnLiftUp();
        }

        private void cameraButtonLiftDown_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            this.ucLiftCenter1.LiftUpOrLiftDownWasClicked();
            this.ViewModelLift?.OnLiftDown();
        }

        private void cameraButtonLiftUp_ButtonPointerLeave(object sender, EventArgs e, ref bool handled)
        {
            // Also handles the down button's pointer leave, so leaving either button stops the
            // lift.
            this.ViewModelLift?.OnLiftStop();
        }

        private void cameraButtonLiftUp_ButtonMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.ViewModelLift?.OnLiftUp();
        }

        private void cameraButtonLiftUp_ButtonMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Used by both buttons as their mouse-up handler.
            this.ViewModelLift?.OnLiftStop();
        }

        private void cameraButtonLiftDown_ButtonMouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.ViewModelLift?.OnLiftDown();
        }

        public IVmBobLift ViewModelLift { get; set; }
        /// <summary>
        /// Timeout hiding applies only while the lift center's camera button is hidden.
        /// </summary>
        public override bool HideAfterTimeout { get { return !this.ucLiftCenter1.CameraButtonVisible; } }
        bool MIRAVEL.Gui.Interface.Common.IViDeviceBase.Enabled { get { return base.Enabled; } set { base.Enabled = value; } }

        private bool m_LiftUpButtonOn;
        public bool LiftUpButtonOn
        {
            get { return this.m_LiftUpButtonOn; }
            set
            {
                // Only a change touches the button, so setting the same value again does nothing;
                // true maps to Danger and false to Normal.
                if (this.m_LiftUpButtonOn != value)
                {
                    this.m_LiftUpButtonOn = value;
                    if (value)
                    {
                        this.cameraButtonLiftUp.CriticalState = ECriticalStates.Danger;
                    }
                    else
                    {
                        this.cameraButtonLiftUp.CriticalState = ECriticalStates.Normal;
                    }
                }
            }
        }
        private bool m_LiftDownButtonOn;
        public bool LiftDownButtonOn
        {
            get { return this.m_LiftDownButtonOn; }
            set
            {
                if (this.m_LiftDownButtonOn != value)
                {
                    this.m_LiftDownButtonOn = value;
                    if (value)
                    {
                        this.cameraButtonLiftDown.CriticalState = ECriticalStates.Danger;
                    }
                    else
                    {
                        this.cameraButtonLiftDown.CriticalState = ECriticalStates.Normal;
                    }
                }
            }
        }
        bool MIRAVEL.Gui.Interface.Common.IHandledView.IsHandleCreated { get { return base.IsHandleCreated; } }
    }
}
