/*
 * Wraps a row of tractor buttons and two plus/minus buttons so a host can drive them and receive
 * their clicks as events. The host pushes state in through properties such as BrakeTraktorOn,
 * TraktorHaltenOn, HoldingCurrent and ActiveReverseDriveOn, and each setter redraws button images,
 * texts or enabled flags. Button clicks are forwarded unchanged as the public On... events,
 * passing the inner button as sender. Pressing and holding a plus or minus button starts timer1,
 * which raises the matching event again on every tick until release or pointer leave.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using MIRAVEL.Common.Image;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.DevExp.Bob;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Ede {
    public partial class ucTraktorDriveInfoPanel : UserControl {
        /// <summary>
        /// Brake and holding flags are kept here because SetActiveReverseDriveButtonActivation
        /// needs both, whichever setter runs.
        /// </summary>
        private bool m_BrakeTraktorOn;
        private bool m_ActiveReverseDriveOn;
        private int m_HoldingCurrent;
        private bool m_TraktorHaltenOn;
        /// <summary>
        /// Chooses which event timer1_Tick raises; the last press or pointer update sets it.
        /// </summary>
        private ETimerFunction m_TimerFunction;
        private bool m_BrakePlusTractorOn;

        public ucTraktorDriveInfoPanel() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Height of the button container only, not of this whole control, which also holds the
        /// plus/minus buttons.
        /// </summary>
        public int PanelHeight {
            get { return cameraButtonContainer1.Height; }
        }

        [Category("MIRAVEL"), Description("Sichtbarkeit des Buttons für Traktor halten"), DefaultValue(true)]
        public bool TraktorHaltenVisible {
            get { return cameraButtonWithTextHalten.Visible; }
            // Both Visible and CameraButtonVisible are set, then the container recalculates its
            // width so the remaining buttons close the gap.
            set {
                cameraButtonWithTextHalten.Visible = value;
                cameraButtonWithTextHalten.CameraButtonVisible = value;
                cameraButtonContainer1.CalculatePanelWidth();
            }
        }

        [Category("MIRAVEL"), Description("Zustand (aktiv/inaktiv) des Buttons für Traktor halten"), DefaultValue(true)]
        public bool TraktorHaltenEnabled {
            get { return cameraButtonWithTextHalten.Enabled; }
            // ActiveReverseDriveOn also writes this flag, so whichever of the two is set last
            // decides.
            set {
                cameraButtonWithTextHalten.Enabled = value;
            }
        }

        [Category("MIRAVEL"), Description("Sichtbarkeit des Buttons für Bremse"), DefaultValue(true)]
        public bool TraktorBremseVisible {
            get { return cameraButtonWithTextBremse.Visible; }
            // Same pattern as TraktorHaltenVisible: hide both flags, then recalculate the
            // container width.
            set {
                cameraButtonWithTextBremse.Visible = value;
                cameraButtonWithTextBremse.CameraButtonVisible = value;
                cameraButtonContainer1.CalculatePanelWidth();
            }
        }

        [Category("MIRAVEL"), Description("Zustand (aktiv/inaktiv) des Buttons für Bremse"), DefaultValue(true)]
        public bool TraktorBremseEnabled {
            get { return cameraButtonWithTextBremse.Enabled; }
            // Also overwritten by ActiveReverseDriveOn; the last write wins.
            set {
                cameraButtonWithTextBremse.Enabled = value;
            }
        }

        [Category("MIRAVEL"), Description("Sichtbarkeit des Buttons für aktives Fahren"), DefaultValue(false)]
        public bool TractorActiveReverseDriveVisible {
            get { return cameraButtonActiveReverseDrive.Visible; }
            // Recalculates the container width like the other visibility setters.
            set {
                cameraButtonActiveReverseDrive.Visible = value;
                cameraButtonActiveReverseDrive.CameraButtonVisible = value;
                cameraButtonContainer1.CalculatePanelWidth();
            }
        }

        [Category("MIRAVEL"), Description("Zustand (aktiv/inaktiv) des Buttons für aktives Fahren"), DefaultValue(false)]
        public bool TractorActiveReverseDriveEnabled {
            get {
                return cameraButtonActiveReverseDrive.Enabled;
            }
            set {
                // BrakeTraktorOn, TraktorHaltenOn and BrakePlusTraktorOn recompute this flag, so a
                // value set here lasts only until one of them changes.
                cameraButtonActiveReverseDrive.Enabled = value;
            }
        }

        [Category("MIRAVEL"), Description("Ereignis Button Traktor bremsen wurde betätigt.")]
        public event EventHandler OnTraktorBrakeClick;

        [Category("MIRAVEL"), Description("Ereignis Button Traktor Bremsen Plus wurde betätigt.")]
        public event EventHandler OnTractorBrakePlusClick;

        public bool BrakeTraktorOn {
            get { return m_BrakeTraktorOn; }
            set {
                m_BrakeTraktorOn = value;
                if (m_BrakeTraktorOn) {
                    cameraButtonWithTextBremse.ButtonImage = resEdeConfigImages.KameraBrakeOn;
                }
                else {
                    cameraButtonWithTextBremse.ButtonImage = resEdeConfigImages.KameraBrake;
                }
                // Reverse drive is allowed only while both brake and holding are off.
                SetActiveReverseDriveButtonActivation();
            }
        }

        /// <summary>
        /// Uses only the brake and holding flags; for example brake off and holding on gives
        /// Enabled = false.
        /// </summary>
        private void SetActiveReverseDriveButtonActivation() {
            cameraButtonActiveReverseDrive.Enabled = !m_BrakeTraktorOn && !m_TraktorHaltenOn;
        }

        public bool ActiveReverseDriveOn {
            get { return m_ActiveReverseDriveOn; }
            set {
                m_ActiveReverseDriveOn = value;
                if (m_ActiveReverseDriveOn) {
                    cameraButtonActiveReverseDrive.ButtonImage = resEdeConfigImages.TraktorActiveReverseDriveOn;
                }
                else {
                    cameraButtonActiveReverseDrive.ButtonImage = resEdeConfigImages.TraktorActiveReverseDrive;
                }
                // While reverse drive is on, holding and brake cannot be pressed; turning it off
                // re-enables both.
                cameraButtonWithTextHalten.Enabled = !value;
                cameraButtonWithTextBremse.Enabled = !value;
            }
        }

        /// <summary>
        /// Picks one of three formats: holding on shows the value only; holding off with 0 uses the
        /// plain holding text; otherwise, for example 5 with holding off, the text includes the
        /// value.
        /// </summary>
        private void UpdateHoldingCurrentInfoText() {
            if (m_TraktorHaltenOn) {
                cameraButtonWithTextHalten.ButtonInfoText = string.Format(resMessageText.HoldingCurrentTextOnlyValue, m_HoldingCurrent);
                return;
            }
            if (m_HoldingCurrent == 0) {
                cameraButtonWithTextHalten.ButtonInfoText = string.Format(resMessageText.Holding, m_HoldingCurrent);
                return;
            }
            cameraButtonWithTextHalten.ButtonInfoText = string.Format(resMessageText.HoldingCurrentTextWithValue, m_HoldingCurrent);
        }

        private void UpdateHoldingCurrentImage() {
            if (m_TraktorHaltenOn) {
                cameraButtonWithTextHalten.ButtonImage = resEdeConfigImages.TraktorDriveInfoHaltenOn;
                return;
            }
            cameraButtonWithTextHalten.ButtonImage = resEdeConfigImages.KameraHalten;
        }

        /// <summary>
        /// Write-only; the value is used only for the info text and is reformatted at once.
        /// </summary>
        public int HoldingCurrent {
            set {
                m_HoldingCurrent = value;
                UpdateHoldingCurrentInfoText();
            }
        }

        public bool TraktorHaltenOn {
            set {
                // The plus/minus buttons are shown only while holding is on, so the repeat timer
                // can only be started then.
                m_TraktorHaltenOn = value;
                holdingCurrentMinus_pointerEventButton.Visible = value;
                holdingCurrentPlus_pointerEventButton.Visible = value;
                UpdateHoldingCurrentInfoText();
                UpdateHoldingCurrentImage();
                // Text and image both depend on m_TraktorHaltenOn, so they are refreshed after the
                // flag is stored.
                SetActiveReverseDriveButtonActivation();
            }
        }

        public bool BrakePlusTraktorOn {
            get { return m_BrakePlusTractorOn; }
            set {
                m_BrakePlusTractorOn = value;
                if (m_BrakePlusTractorOn) {
                    // On state draws the brake-plus icon centered over a yellow bitmap of
                    // JustYellow32's size to highlight it; off shows the plain icon.
                    cameraButtonWithTextBrakePlus.ButtonImage = BitmapTool.MergeIgnoreResolution(resEdeConfigImages.JustYellow32.Width, resEdeConfigImages.JustYellow32.Height,
                        EBitmapPosition.Center, resEdeConfigImages.JustYellow32, resEdeConfigImages.CameraBrakePlusOn);
                } else {
                    cameraButtonWithTextBrakePlus.ButtonImage = resEdeConfigImages.CameraBrakePlusOn;
                }
                SetActiveReverseDriveButtonActivation();
            }
        }

        [Category("MIRAVEL"), Description("Ereignis Button Haltestrom ein/aus wurde betätigt.")]
        public event EventHandler OnHoldingCurrentOnOffClick;

        [Category("MIRAVEL"), Description("Ereignis Button Haltestrom verringern wurde betätigt.")]
        public event EventHandler OnHoldingCurrentMinusClick;

        [Category("MIRAVEL"), Description("Ereignis Button Haltestrom erhöhen wurde betätigt.")]
        public event EventHandler OnHoldingCurrentPlusClick;

        [Category("MIRAVEL"), Description("Ereignis Button Traktor aktives rückwärts fahren wurde betätigt.")]
        public event EventHandler OnTraktorActiveReverseDriveClick;

        private void cameraButtonWithTextBremse_ButtonClick(object sender, EventArgs e) {
            // With no subscriber the click is dropped; the inner button, not this control, is
            // passed as sender.
            if (OnTraktorBrakeClick != null) OnTraktorBrakeClick(sender,e);
        }

        private void cameraButtonActiveReverseDrive_ButtonClick(object sender, EventArgs e) {
            if (OnTraktorActiveReverseDriveClick != null) OnTraktorActiveReverseDriveClick(sender, e);
        }

        /// <summary>
        /// Runs every 150 ms while timer1 is started and repeats the plus or minus event, so a held
        /// button keeps adjusting the value.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            switch (m_TimerFunction) {
                case ETimerFunction.HoldingCurrentPlus:
                    if (OnHoldingCurrentPlusClick != null) OnHoldingCurrentPlusClick(sender, e);
                    break;
                case ETimerFunction.HoldingCurrentMinus:
                    if (OnHoldingCurrentMinusClick != null) OnHoldingCurrentMinusClick(sender, e);
                    break;
            }
        }

        /// <summary>
        /// A single click raises the event once; holding also adds one timer event per tick after
        /// the first 150 ms.
        /// </summary>
        private void holdingCurrentMinus_pointerEventButton_Click(object sender, EventArgs e) {
            if (OnHoldingCurrentMinusClick != null) OnHoldingCurrentMinusClick(sender, e);
        }

        private void holdingCurrentPlus_pointerEventButton_Click(object sender, EventArgs e) {
            if (OnHoldingCurrentPlusClick != null) OnHoldingCurrentPlusClick(sender, e);
        }

        /// <summary>
        /// Leaving the button stops the repeat even if the pointer was never released on it.
        /// </summary>
        private void holdingCurrentPlus_pointerEventButton_PointerLeave(object sender, EventArgs e, ref bool handled) {
            timer1.Stop();
            // Reports the pointer event back to the button as handled through the ref flag.
            handled = true;
        }

        /// <summary>
        /// Pointer input starts the same repeat as MouseDown; whichever button updated last decides
        /// the direction.
        /// </summary>
        private void holdingCurrentPlus_pointerEventButton_PointerUpdate(object sender, EventArgs e, ref bool handled) {
            m_TimerFunction = ETimerFunction.HoldingCurrentPlus;
            timer1.Start();
            handled = true;
        }

        /// <summary>
        /// Mirrors the plus handler with the minus direction.
        /// </summary>
        private void holdingCurrentMinus_pointerEventButton_PointerUpdate(object sender, EventArgs e, ref bool handled) {
            m_TimerFunction = ETimerFunction.HoldingCurrentMinus;
            timer1.Start();
            handled = true;
        }

        /// <summary>
        /// Stops the repeat for the minus button as PointerLeave does for plus.
        /// </summary>
        private void holdingCurrentMinus_pointerEventButton_PointerLeave(object sender, EventArgs e, ref bool handled) {
            timer1.Stop();
            handled = true;
        }

        /// <summary>
        /// The host toggles holding itself and reports the result back through TraktorHaltenOn.
        /// </summary>
        private void cameraButtonWithTextHalten_ButtonClick(object sender, EventArgs e) {
            if (OnHoldingCurrentOnOffClick != null) OnHoldingCurrentOnOffClick(sender, e);
        }

        /// <summary>
        /// Starts repeating until MouseUp; Click still fires separately for the same press.
        /// </summary>
        private void holdingCurrentPlus_pointerEventButton_MouseDown(object sender, MouseEventArgs e) {
            m_TimerFunction = ETimerFunction.HoldingCurrentPlus;
            timer1.Start();
        }
        private void holdingCurrentPlus_pointerEventButton_MouseUp(object sender, MouseEventArgs e) {
            timer1.Stop();
        }

        /// <summary>
        /// Mirrors the plus MouseDown handler for the minus direction.
        /// </summary>
        private void holdingCurrentMinus_pointerEventButton_MouseDown(object sender, MouseEventArgs e) {
            m_TimerFunction = ETimerFunction.HoldingCurrentMinus;
            timer1.Start();
        }
        /// <summary>
        /// Release stops the repeat; a press shorter than 150 ms produces no timer event at all.
        /// </summary>
        private void holdingCurrentMinus_pointerEventButton_MouseUp(object sender, MouseEventArgs e) {
            timer1.Stop();
        }

        /// <summary>
        /// Forwarded unchanged; the host sets BrakePlusTraktorOn to show the new state.
        /// </summary>
        private void cameraButtonWithTextBrakePlus_ButtonClick(object sender, EventArgs e) {
            if (OnTractorBrakePlusClick != null) OnTractorBrakePlusClick(sender, e);
        }
    }
}
