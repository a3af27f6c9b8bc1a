/*
 * Shows six joystick sensitivity editors (up/down, rotate and tractor speed, each for milling on
 * and milling off) and a manual-mode check box, and passes user edits on to the view model. Every
 * editor's change event goes to one handler, which matches the sender against the six fields and
 * writes the new percentage to the matching view model property. Toggling the check box writes
 * eMan or eAuto to the view model and then enables or disables the editors on both tab pages. The
 * six integer properties read and write the editors' values directly and do not touch the view
 * model.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.JoystickStrategy;

namespace MIRAVEL.Gui.DevExp.Bob
{
    public partial class ucJoystickSensivityControl : HandledViewBase, IViBobJoystickSensivity
    {
        public ucJoystickSensivityControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set from outside this control; until it is assigned, editor changes and check box
        /// toggles are not passed on, and the editors are disabled whenever the enabled state is
        /// refreshed.
        /// </summary>
        [Browsable(false)]
        public IVmBobJoystickSensivity ViewModel { get; set; }

        public int JoystickSensivityTractorSpeedMillingOn
        {
            get { return ucJoystickSensivityTractorSpeedMillingOn.JoystickFunctionValue; }
            set { ucJoystickSensivityTractorSpeedMillingOn.JoystickFunctionValue = value; }
        }

        public int JoystickSensivityRotateMillingOn
        {
            get { return ucJoystickSensivityRotateMillingOn.JoystickFunctionValue; }
            set { ucJoystickSensivityRotateMillingOn.JoystickFunctionValue = value; }
        }

        public int JoystickSensivityUpDownMillingOn
        {
            get { return ucJoystickSensivityUpDownMillingOn.JoystickFunctionValue; }
            set { ucJoystickSensivityUpDownMillingOn.JoystickFunctionValue = value; }
        }

        public int JoystickSensivityTractorSpeedMillingOff
        {
            get { return ucJoystickSensivityTractorSpeedMillingOff.JoystickFunctionValue; }
            set { ucJoystickSensivityTractorSpeedMillingOff.JoystickFunctionValue = value; }
        }

        public int JoystickSensivityRotateMillingOff
        {
            get { return ucJoystickSensivityRotateMillingOff.JoystickFunctionValue; }
            set { ucJoystickSensivityRotateMillingOff.JoystickFunctionValue = value; }
        }

        public int JoystickSensivityUpDownMillingOff
        {
            get { return ucJoystickSensivityUpDownMillingOff.JoystickFunctionValue; }
            set { ucJoystickSensivityUpDownMillingOff.JoystickFunctionValue = value; }
        }

        /// <summary>
        /// Manual mode is represented only by the check box state: checked reads as eMan and
        /// unchecked as eAuto.
        /// </summary>
        public EJoystickSensivityMode JoystickSensivityMode
        {
            get { return (checkEditManJoystickSensivity.Checked) ? EJoystickSensivityMode.eMan : EJoystickSensivityMode.eAuto; }
            set
            {
                checkEditManJoystickSensivity.Checked = value == EJoystickSensivityMode.eMan;

                // Refreshes the enabled state even if the check box already held this value. The
                // enabled state follows the view model's mode, not the value assigned here, so the
                // editors stay disabled while ViewModel is null.
                EnableDisableSensivityControls();
            }
        }

        public bool JoystickFunctionSensivityAvailable { get; set; }

        /// <summary>
        /// Hides or shows the tractor speed editor on both tab pages together, so the milling on
        /// and milling off pages stay alike.
        /// </summary>
        public void SetTractorSpeedVisible(bool aVisible)
        {
            ucJoystickSensivityTractorSpeedMillingOn.Visible = aVisible;
            ucJoystickSensivityTractorSpeedMillingOff.Visible = aVisible;
        }

        public void SetCaptionTractorSpeed(string aCaption)
        {
            ucJoystickSensivityTractorSpeedMillingOn.CaptionJoystickFunction = aCaption;
            ucJoystickSensivityTractorSpeedMillingOff.CaptionJoystickFunction = aCaption;

        }

        public void SetCaptionRotate(string aCaption)
        {
            ucJoystickSensivityRotateMillingOn.CaptionJoystickFunction = aCaption;
            ucJoystickSensivityRotateMillingOff.CaptionJoystickFunction = aCaption;

        }

        public void SetCaptionUpDown(string aCaption)
        {
            ucJoystickSensivityUpDownMillingOn.CaptionJoystickFunction = aCaption;
            ucJoystickSensivityUpDownMillingOff.CaptionJoystickFunction = aCaption;

        }

        /// <summary>
        /// A WinForms control implements ISynchronizeInvoke, so callers can use Invoke or
        /// BeginInvoke on this object to run code on the UI thread.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject { get { return this; } }

        public bool PanelVisible { get; set; }

        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }

        private void OnJoystickFunctionSensivityChanged(object aSender, int aCurrentValuePercent)
        {
            // Edits made before a view model is attached are dropped and are not stored anywhere
            // for later.
            if (ViewModel == null) { return; }

            // Matches the sender by reference, and each branch returns after its write, so at most
            // one view model property changes per event. A sender that is not one of the six
            // editors changes nothing.
            if (aSender == ucJoystickSensivityTractorSpeedMillingOn) { ViewModel.JoystickSensivityTractorSpeedMillingOn = aCurrentValuePercent; return; }
            if (aSender == ucJoystickSensivityRotateMillingOn) { ViewModel.JoystickSensivityRotateMillingOn = aCurrentValuePercent; return; }
            if (aSender == ucJoystickSensivityUpDownMillingOn) { ViewModel.JoystickSensivityUpDownMillingOn = aCurrentValuePercent; return; }
            if (aSender == ucJoystickSensivityTractorSpeedMillingOff) { ViewModel.JoystickSensivityTractorSpeedMillingOff = aCurrentValuePercent; return; }
            if (aSender == ucJoystickSensivityRotateMillingOff) { ViewModel.JoystickSensivityRotateMillingOff = aCurrentValuePercent; return; }
            if (aSender == ucJoystickSensivityUpDownMillingOff) { ViewModel.JoystickSensivityUpDownMillingOff = aCurrentValuePercent; return; }
        }

        private void checkEditManJoystickSensivity_CheckedChanged(object sender, EventArgs e)
        {
            if (ViewModel != null)
            {
                ViewModel.JoystickSensivityMode = 
                    (checkEditManJoystickSensivity.Checked) ? EJoystickSensivityMode.eMan : EJoystickSensivityMode.eAuto;
            }
            // Runs after the view model is updated, because the enabled state is read back from
            // ViewModel.JoystickSensivityMode rather than from the check box.
            EnableDisableSensivityControls();
        }

        private void EnableDisableSensivityControls()
        {
            foreach (System.Windows.Forms.Control control in tabPageJoystickSettingMillingOn.Controls)
            {
                // With a null ViewModel the null-conditional comparison is false, so every editor
                // is disabled.
                SetControlEnabled(control, (ViewModel?.JoystickSensivityMode == EJoystickSensivityMode.eMan));
            }
            foreach (System.Windows.Forms.Control control in tabPageJoystickSettingMillingOff.Controls)
            {
                SetControlEnabled(control, (ViewModel?.JoystickSensivityMode == EJoystickSensivityMode.eMan));
            }
        }

        /// <summary>
        /// Applies the same Enabled value to the control and to all of its nested child controls,
        /// one level at a time through recursion.
        /// </summary>
        private void SetControlEnabled(System.Windows.Forms.Control aControl, bool aEnabled)
        {
            aControl.Enabled = aEnabled;
            foreach (System.Windows.Forms.Control control in aControl.Controls)
            {
                SetControlEnabled(control, aEnabled);
            }
        }
    }
}
