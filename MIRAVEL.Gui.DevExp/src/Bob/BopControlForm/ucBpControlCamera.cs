/*
 * A touch panel of camera buttons: UPC, shutter, focus, zoom, light, pipe connector pan, Polaris
 * mode and image stabiliser. All eleven buttons sit in one button container, which is nested in
 * two panels along with a camera name label. Clicks go through null-conditional calls to the
 * camera view model, or to a separate UPC view model. The view model drives the panel back through
 * properties that set visibility, enabled state, On state and icons. Four pop-ups are built after
 * the designer code and share the camera view model. The light icon depends on three pieces of
 * state: the stored level, the disabled flag and the lighting pop-up's automatic flag.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MIRAVEL.Common.Interface.Collections;
using MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    /// <summary>
    /// The base class supplies InitializePopUpMenu and the m_popUpPanels collection that the
    /// ViewModelBobCamera setter walks to hand the view model to the pop-ups.
    /// </summary>
    public class ucBpControlCamera : ManagedControlWithPopUpMenuPanelBase, IViBobCamera, IViBobLeftRightArrangeableControl
    {
        /// <summary>
        /// Stays null until ViewModelBobCamera is set. Every click handler except the UPC one goes
        /// through this field.
        /// </summary>
        IVmBobCamera m_ViewModel;
        /// <summary>
        /// The pop-up fields are assigned once in the constructor. BeginUpdate, EndUpdate and the
        /// focus properties dereference m_FocusPopUp without a check, so they rely on construction
        /// having finished.
        /// </summary>
        readonly ucCameraShutterPopUp m_ShutterPopUp;
        readonly ucCameraFocusPopUp m_FocusPopUp;
        readonly ucCameraLightingPopUp m_LightingPopUp;
        readonly ucPipeConnectorPanPopUp m_PipeConnectorPanPopUp;
        private IContainer components = null;
        /// <summary>
        /// Holds all eleven camera buttons. Its Visible, Centered and Updating flags are exposed
        /// through PanelVisible, Centered and BeginUpdate/EndUpdate.
        /// </summary>
        private CameraButtonContainer cameraButtonContainer1;
        private CameraButton simpleButtonUPC;
        private CameraPopUpButton cameraPopUpButtonLight;
        private CameraPopUpButton cameraPopUpButtonFokus;
        private CameraButton cameraButtonZoomPlus;
        private CameraButton cameraButtonFokusMinus2;
        private CameraButton cameraButtonFokusPlus2;
        private CameraButton cameraButtonZoomMinus;
        private PanelControl panelControl1;
        private LabelControl labelControlCameraName;
        private PanelControl panelControl2;
        private CameraPopUpButton cameraPopUpButtonShutter;
        private CameraPopUpButton cameraButtonPipeConnectorPan;
        private CameraButton cameraButtonPolarisMode;
        private CameraButton cameraButtonImageStabiliser;
        /// <summary>
        /// The pop-ups get no view model here. They receive it only when ViewModelBobCamera is
        /// assigned later.
        /// </summary>
        public ucBpControlCamera()
        {
            this.InitializeComponent();
            // The pop-ups are created only after InitializeComponent, because each is bound to a
            // button that must already exist.
            m_ShutterPopUp = InitializePopUpMenu<ucCameraShutterPopUp>(cameraPopUpButtonShutter);
            m_FocusPopUp = InitializePopUpMenu<ucCameraFocusPopUp>(cameraPopUpButtonFokus);
            m_LightingPopUp = InitializePopUpMenu<ucCameraLightingPopUp>(cameraPopUpButtonLight);
            m_PipeConnectorPanPopUp = InitializePopUpMenu<ucPipeConnectorPanPopUp>(cameraButtonPipeConnectorPan);
        }
        /// <summary>
        /// The getter returns the stored field. If a pop-up's own view model is changed elsewhere,
        /// that change is not reflected here.
        /// </summary>
        public IVmBobCamera ViewModelBobCamera
        {
            get
            {
                return m_ViewModel;
            }
            set
            {
                // Setting null is passed on to the pop-ups as well, and the click handlers below
                // then do nothing because they use null-conditional calls.
                this.m_ViewModel = value;
                // Each pop-up that implements IViBobCameraBase receives the same view model, so
                // pop-up actions reach the same camera as the panel buttons. Pop-ups that do not
                // implement it are skipped.
                foreach (ITouchPanelPopUp iTouchPanelPopUp in this.m_popUpPanels)
                {
                    IViBobCameraBase iViBobCameraBase = iTouchPanelPopUp as IViBobCameraBase;
                    if (iViBobCameraBase != null)
                    {
                        iViBobCameraBase.ViewModelBobCamera = this.m_ViewModel;
                    }
                }
            }
        }
        /// <summary>
        /// Used only by the UPC click handler. Unlike ViewModelBobCamera, it is not passed on to
        /// the pop-ups.
        /// </summary>
        public IVmBobCameraUpc ViewModelBobCameraUpc { get; set; }
        /// <summary>
        /// The control itself serves as the invoke target, so callers on other threads can marshal
        /// updates onto its UI thread.
        /// </summary>
        public ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                return this;
            }
        }
        /// <summary>
        /// Hides only the button container. The camera name label lives in panelControl1 outside
        /// the container, so it stays visible, and the control height is not recomputed here.
        /// </summary>
        public bool PanelVisible
        {
            get
            {
                return this.cameraButtonContainer1.Visible;
            }
            set
            {
                this.cameraButtonContainer1.Visible = value;
            }
        }
        /// <summary>
        /// Forwards to the container, which InitializeComponent starts with Centered set to false.
        /// </summary>
        [Category("MIRAVEL")]
        [Description("Soll das Control zentriert im übergeordneten Control dargestellt werden.")]
        public bool Centered
        {
            get
            {
                return this.cameraButtonContainer1.Centered;
            }
            set
            {
                this.cameraButtonContainer1.Centered = value;
            }
        }
        /// <summary>
        /// Calls must be paired with EndUpdate. Setting Updating on the container before changing
        /// many visibility flags lets the layout be computed once at the end.
        /// </summary>
        public void BeginUpdate()
        {
            // The focus pop-up is bracketed as well, so its own focus visibility flags can be
            // changed in the same batch.
            this.cameraButtonContainer1.Updating = true;
            this.m_FocusPopUp.BeginUpdate();
        }
        public void EndUpdate()
        {
            // Updating is cleared before the width is calculated, and the control height is set
            // after it, because the height is taken from the inner panel plus the camera name
            // label.
            this.cameraButtonContainer1.Updating = false;
            // The width is recalculated once here, after the many visibility setters have run with
            // Updating still true.
            this.cameraButtonContainer1.CalculatePanelWidth();
            // For example, with an inner panel 160 high and a label 20 high, the control becomes
            // 180 high.
            this.Height = this.panelControl2.Height + this.labelControlCameraName.Height;
            this.m_FocusPopUp.EndUpdate();
        }
        /// <summary>
        /// AutomaticLightControlInProcess also writes ButtonVisible. While automatic control runs,
        /// this getter therefore reports false even if the setter last received true.
        /// </summary>
        [Browsable(false)]
        public bool CameraLightVisible
        {
            get
            {
                return cameraPopUpButtonLight.ButtonVisible;
            }
            set
            {
                // Both Visible and ButtonVisible are set so that the control and the container's
                // layout agree; the getter reads only ButtonVisible.
                this.cameraPopUpButtonLight.Visible = value;
                this.cameraPopUpButtonLight.ButtonVisible = value;
            }
        }
        /// <summary>
        /// The last light level, starting at 0. It is kept while automatic control runs, so leaving
        /// automatic mode can restore the matching icon.
        /// </summary>
        private int m_CameraLight = 0;
        [Browsable(false)]
        public int CameraLight
        {
            get
            {
                return m_CameraLight;
            }
            set
            {
                // The level is stored first because SetCameraLightImage reads the field. During
                // automatic control it is stored but the icon is left unchanged.
                m_CameraLight = value;
                SetCameraLightImage();
            }
        }
        /// <summary>
        /// Called from the CameraLight setter, from the IsAutomatedLightControlDisabled setter, and
        /// from the AutomaticLightControlInProcess setter when leaving automatic mode.
        /// </summary>
        private void SetCameraLightImage()
        {
            // While automatic light control runs, the button keeps the automatic icon set by
            // AutomaticLightControlInProcess; updating here would overwrite it with a level icon.
            if (m_LightingPopUp.AutomaticLightControlInProcess)
            {
                return;
            }
            // The button counts as lit only for levels above 5, so values 0 to 5 show it off while
            // the icon still reflects the exact level; with level 6 and automatic light control
            // allowed, On is true and the helper gets (6, true).
            cameraPopUpButtonLight.On = m_CameraLight > 5;
            // The helper receives the inverse of the disabled flag. After
            // IsAutomatedLightControlDisabled is set true, a level of 3 is passed as (3, false).
            cameraPopUpButtonLight.ButtonImage = CameraLightingImageHelper.GetLightingImage(m_CameraLight,!m_IsAutomaticLightControlDisabled);
        }
        /// <summary>
        /// The getter reads only Visible, while the setter also updates CameraButtonVisible for the
        /// container layout.
        /// </summary>
        [Browsable(false)]
        public bool UPCVisible
        {
            get
            {
                return this.simpleButtonUPC.Visible;
            }
            set
            {
                // Visible and CameraButtonVisible are set together so the button container leaves
                // no gap for a hidden button.
                this.simpleButtonUPC.Visible = value;
                this.simpleButtonUPC.CameraButtonVisible = value;
            }
        }
        /// <summary>
        /// Shows the UPC state only. The click handler here does not touch On; the state comes back
        /// through this setter.
        /// </summary>
        [Browsable(false)]
        public bool UPC
        {
            get
            {
                return this.simpleButtonUPC.On;
            }
            set
            {
                this.simpleButtonUPC.On = value;
            }
        }
        [Browsable(false)]
        public bool ShutterVisible
        {
            get
            {
                return this.cameraPopUpButtonShutter.Visible;
            }
            set
            {
                this.cameraPopUpButtonShutter.Visible = value;
                this.cameraPopUpButtonShutter.CameraButtonVisible = value;
            }
        }
        /// <summary>
        /// Write-only. It shows or hides the pipe connector pan button itself, while EFlipVisible
        /// governs only that button's pop-up arrow.
        /// </summary>
        [Browsable(false)]
        public bool Is360DegTurnVisible
        {
            set
            {
                cameraButtonPipeConnectorPan.Visible = value;
                cameraButtonPipeConnectorPan.CameraButtonVisible = value;
            }
        }
        /// <summary>
        /// Both zoom buttons are shown or hidden together, so the getter reads the minus button
        /// alone.
        /// </summary>
        [Browsable(false)]
        public bool ZoomVisible
        {
            get
            {
                return this.cameraButtonZoomMinus.Visible;
            }
            set
            {
                this.cameraButtonZoomMinus.Visible = value;
                this.cameraButtonZoomMinus.CameraButtonVisible = value;
                this.cameraButtonZoomPlus.Visible = value;
                this.cameraButtonZoomPlus.CameraButtonVisible = value;
            }
        }
        [Browsable(false)]
        public bool FocusVisible
        {
            get
            {
                return m_FocusPopUp.FocusVisible;
            }
            set
            {
                // The value is stored in the focus pop-up first, because SetVisibilityFocusButtons
                // reads it back through the FocusVisible getter.
                this.m_FocusPopUp.FocusVisible = value;
                this.SetVisibilityFocusButtons();
            }
        }
        [Browsable(false)]
        public bool AutoFocusOnOffVisible
        {
            get
            {
                return m_FocusPopUp.AutoFocusOnOffVisible;
            }
            set
            {
                // Stored in the pop-up before the layout is recomputed, for the same reason as
                // FocusVisible.
                this.m_FocusPopUp.AutoFocusOnOffVisible = value;
                this.SetVisibilityFocusButtons();
            }
        }
        /// <summary>
        /// Unlike FocusVisible and AutoFocusOnOffVisible, this flag is only stored in the pop-up
        /// and does not trigger SetVisibilityFocusButtons.
        /// </summary>
        [Browsable(false)]
        public bool AutoFocusAutomaticVisible
        {
            get
            {
                return m_FocusPopUp.AutoFocusAutomaticVisible;
            }
            set
            {
                this.m_FocusPopUp.AutoFocusAutomaticVisible = value;
            }
        }
        /// <summary>
        /// Worked case: with AutoFocusOnOffVisible true and FocusVisible true, the pop-up button
        /// shows and plus/minus hide. With AutoFocusOnOffVisible false and FocusVisible true, plus
        /// and minus show and the pop-up button hides.
        /// </summary>
        private void SetVisibilityFocusButtons()
        {
            // Focus controls come in two mutually exclusive layouts: the focus pop-up button when
            // auto focus on/off is offered, otherwise separate plus and minus buttons. With
            // FocusVisible false, all three are hidden.
            this.cameraPopUpButtonFokus.Visible = this.AutoFocusOnOffVisible && this.FocusVisible;
            this.cameraPopUpButtonFokus.CameraButtonVisible = this.AutoFocusOnOffVisible && this.FocusVisible;

            this.cameraButtonFokusPlus2.Visible = !this.AutoFocusOnOffVisible && this.FocusVisible;
            this.cameraButtonFokusPlus2.CameraButtonVisible = !this.AutoFocusOnOffVisible && this.FocusVisible;
            this.cameraButtonFokusMinus2.Visible = !this.AutoFocusOnOffVisible && this.FocusVisible;
            this.cameraButtonFokusMinus2.CameraButtonVisible = !this.AutoFocusOnOffVisible && this.FocusVisible;
        }
        /// <summary>
        /// Stored only in the focus pop-up; no panel button depends on it.
        /// </summary>
        [Browsable(false)]
        public bool SaveFocusVisible
        {
            get
            {
                return this.m_FocusPopUp.SaveFocusVisible;
            }
            set
            {
                this.m_FocusPopUp.SaveFocusVisible = value;
            }
        }
        [Browsable(false)]
        public bool IsSaveFocusEnabled { private get; set; }
        /// <summary>
        /// Example: (true, false, true) turns the focus button On and shows FokusAutoOff. (true,
        /// true, false) also turns it On, but shows the plain Fokus icon.
        /// </summary>
        public void SetIconAutoFocusButton(bool aAutoFocus, bool aAutoFocusAutomatic, bool aAutoFocusAutomaticAvailable)
        {
            this.cameraPopUpButtonFokus.On = aAutoFocus;
            this.m_FocusPopUp.AutoFocusAutomaticOn = aAutoFocusAutomatic;

            // When the automatic auto focus mode is not available, the plain focus icon is shown
            // regardless of aAutoFocusAutomatic, although the pop-up still receives that flag
            // above.
            if (!aAutoFocusAutomaticAvailable)
            {
                cameraPopUpButtonFokus.ButtonImage = resBopControl.Fokus;
                return;
            }
            if (aAutoFocusAutomatic)
            {
                cameraPopUpButtonFokus.ButtonImage = resBopControl.FokusAutoOnColoured;
                return;
            }
            cameraPopUpButtonFokus.ButtonImage = resBopControl.FokusAutoOff;
        }

        /// <summary>
        /// The getter reads CameraButtonVisible here, whereas most other visibility getters in this
        /// control read Visible.
        /// </summary>
        public bool PolarisModeVisible
        {
            get
            {
                return this.cameraButtonPolarisMode.CameraButtonVisible;
            }
            set
            {
                this.cameraButtonPolarisMode.Visible = value;
                this.cameraButtonPolarisMode.CameraButtonVisible = value;
            }
        }
        public bool PolarisModeUpDown
        {
            get
            {
                return this.cameraButtonPolarisMode.On;
            }
            set
            {
                // The image is swapped only on an actual change, so repeated sets with the same
                // value leave the button untouched.
                if (this.cameraButtonPolarisMode.On != value)
                {
                    this.cameraButtonPolarisMode.On = value;
                    // Reading On back right after assigning it gives the new value: true selects
                    // PolarisUpDownMode and false selects PolarisPanMode.
                    this.cameraButtonPolarisMode.ButtonImage = this.cameraButtonPolarisMode.On ? resBopControl.PolarisUpDownMode : resBopControl.PolarisPanMode;
                }
            }
        }
        public bool OnePushDefaultVisible {get; set; }
        /// <summary>
        /// Only the pop-up arrow of the pipe connector button is toggled, so the button can remain
        /// while its pop-up entry point is hidden.
        /// </summary>
        public bool EFlipVisible
        {
            get
            {
                return cameraButtonPipeConnectorPan.PopUpArrowVisible;
            }
            set
            {
                cameraButtonPipeConnectorPan.PopUpArrowVisible = value;
            }
        }
        public bool IsEFlipEnabled { private get; set; }
        /// <summary>
        /// The EFlip state lives in the pipe connector pop-up, and this property only mirrors it
        /// onto the button icon.
        /// </summary>
        public bool EFlipActive
        {
            get
            {
                return m_PipeConnectorPanPopUp.EFlipActive;
            }
            set
            {
                m_PipeConnectorPanPopUp.EFlipActive = value;
                // The icon is chosen by reading EFlipActive back from the pop-up, so it shows the
                // state the pop-up holds after the assignment.
                cameraButtonPipeConnectorPan.ButtonImage = EFlipActive ? resBopControl.pipeConnectorPanEFlipActive : resBopControl.pipeConnectorPan;
            }
        }
        /// <summary>
        /// Starts false, so the image helper is told automatic control is allowed until
        /// IsAutomatedLightControlDisabled is set.
        /// </summary>
        private bool m_IsAutomaticLightControlDisabled;
        public bool AutomaticLightControlInProcess
        {
            get
            {
                // The null check lets this getter be read before the constructor has created the
                // pop-ups, for example while InitializeComponent runs.
                return this.m_LightingPopUp?.AutomaticLightControlInProcess ?? false;
            }
            set
            {
                // The icon must stay drawn while ButtonVisible is false, because the automatic
                // icon assigned below is shown even when the button itself is hidden.
                cameraPopUpButtonLight.ShowButtonImageWhileNotVisible = true;
                // The button is shown only when automatic control is not running and the light
                // button is not in extension kit mode.
                this.cameraPopUpButtonLight.ButtonVisible = !value && !cameraPopUpButtonLight.ExtentionKit;
                // The pop-up flag is set before the image is refreshed, because
                // SetCameraLightImage reads it and returns early while it is true.
                this.m_LightingPopUp.AutomaticLightControlInProcess = value;
                if (value)
                {
                    this.cameraPopUpButtonLight.ButtonImage = resBopControl.LightAuto;
                    return;
                }
                // Leaving automatic mode restores the icon for the last stored light level and its
                // on state.
                SetCameraLightImage();
            }
        }
        /// <summary>
        /// The button state is not changed here; the new level returns through CameraLight.
        /// </summary>
        private void cameraPopUpButtonLight_OnFingerDownOrMouseClick(object sender, System.EventArgs e)
        {
            this.ViewModelBobCamera?.OnClickCameraLightOnOff();
        }
        private void simpleButtonUPC_OnFingerDownOrMouseClick(object sender, System.EventArgs e)
        {
            // Nothing happens until ViewModelBobCameraUpc has been assigned, independently of
            // ViewModelBobCamera.
            this.ViewModelBobCameraUpc?.SetUPC();            
        }
        private void cameraButtonFocusPlus_OnFingerDownOrMouseClick(object sender, System.EventArgs e)
        {
            // This button is configured with RepeatOnFingerDownOrMouseClick true, as are focus
            // minus and both zoom buttons. The zoom buttons also have RepeatTime 80.
            this.ViewModelBobCamera?.SetFocusPlus();
        }
        private void cameraButtonFokusMinus_OnFingerDownOrMouseClick(object sender, System.EventArgs e)
        {
            this.ViewModelBobCamera?.SetFocusMinus();
        }
        /// <summary>
        /// Wired in InitializeComponent to cameraPopUpButtonFokus, so a click on the focus pop-up
        /// button toggles auto focus.
        /// </summary>
        private void cameraPopUpButtonZoom_OnFingerDownOrMouseClick(object sender, System.EventArgs e)
        {
            this.ViewModelBobCamera?.OnClickAutoFocusOnOff();
        }
        private void cameraButtonZoomPlus_OnFingerDownOrMouseClick(object sender, System.EventArgs e)
        {
            this.ViewModelBobCamera?.SetZoomPlus();
        }
        private void cameraButtonZoomMinus_OnFingerDownOrMouseClick(object sender, System.EventArgs e)
        {
            this.ViewModelBobCamera?.SetZoomMinus();
        }
        private void cameraPopUpButtonShutter_OnFingerDownOrMouseClick(object sender, System.EventArgs e)
        {
            // A click on the shutter button itself sets the default shutter setting.
            this.ViewModelBobCamera?.SetShutterDefault();
        }
        /// <summary>
        /// The label's height is part of the height computed in EndUpdate.
        /// </summary>
        public string CameraName
        {
            get
            {
                return this.labelControlCameraName.Text;
            }
            set
            {
                this.labelControlCameraName.Text = value;
            }
        }
        /// <summary>
        /// Write-only. It searches from this.Controls through every nested level, so it covers the
        /// four pop-up buttons in the container. Only controls present at the time of the call are
        /// affected.
        /// </summary>
        public bool IsLeftArranged
        {
            set
            {
                // A left-arranged panel points its pop-up arrows to the right, toward the screen
                // centre; a right-arranged panel points them left.
                DockStyle dockStyle = value ? DockStyle.Right : DockStyle.Left;
                foreach (ITouchPanelPopUpButton touchPanelPopUpButton in GetCameraPopUpButtons(this.Controls))
                {
                    touchPanelPopUpButton.PopUpArrowPosition = dockStyle;
                }
            }
        }
        /// <summary>
        /// Collects pop-up buttons at any depth of nesting, because the buttons sit inside the
        /// container, which sits inside two panels. A null collection yields an empty list.
        /// </summary>
        private IList<ITouchPanelPopUpButton> GetCameraPopUpButtons(Control.ControlCollection aControls)
        {
            // Each recursion level builds its own list, and the caller flattens it with AddRange.
            // With no pop-up buttons at any depth, the result is an empty list.
            IList<ITouchPanelPopUpButton> touchPanelPopUpButtons = new List<ITouchPanelPopUpButton>();
            if (aControls != null)
            {
                foreach (Control control in aControls)
                {
                    ITouchPanelPopUpButton touchPanel = control as ITouchPanelPopUpButton;
                    if (touchPanel != null)
                    {
                        touchPanelPopUpButtons.Add(touchPanel);
                    }
                    // The recursion runs for every control, including ones that are pop-up buttons
                    // themselves, so nested pop-up buttons are also found.
                    touchPanelPopUpButtons.AddRange(GetCameraPopUpButtons(control.Controls));
                }
            }
            return touchPanelPopUpButtons;
        }
        private void cameraButtonPipeConnectorPan_OnFingerDownOrMouseClick(object aSender, System.EventArgs aEventArgs)
        {
            // The On state of this button comes back separately through Is360TurnActive.
            this.ViewModelBobCamera?.OnClick360DegTurn();
        }
        /// <summary>
        /// Each Is...Enabled setter toggles Enabled on one button only. Visibility and On state are
        /// set through separate properties.
        /// </summary>
        public bool IsShutterEnabled
        {
            set
            {
                cameraPopUpButtonShutter.Enabled = value;
            }
        }
        /// <summary>
        /// The plus and minus focus buttons are visible only when auto focus on/off is not offered,
        /// so these two flags matter only in that layout.
        /// </summary>
        public bool IsFocusPlusEnabled
        {
            set
            {
                this.cameraButtonFokusPlus2.Enabled = value;
            }
        }
        public bool IsFocusMinusEnabled
        {
            set
            {
                cameraButtonFokusMinus2.Enabled = value;
            }
        }
        public bool IsLightEnabled
        {
            set
            {
                this.cameraPopUpButtonLight.Enabled = value;
            }
        }
        public bool IsPipeConnectorPanEnabled
        {
            set
            {
                this.cameraButtonPipeConnectorPan.Enabled = value;
            }
        }
        public bool IsUpcEnabled
        {
            set
            {
                this.simpleButtonUPC.Enabled = value;
            }
        }
        /// <summary>
        /// Applies to the focus pop-up button, the counterpart of the plus/minus buttons in the
        /// other focus layout.
        /// </summary>
        public bool IsAutoFocusEnabled
        {
            set
            {
                this.cameraPopUpButtonFokus.Enabled = value;
            }
        }
        /// <summary>
        /// Zoom plus and minus can be enabled separately, although ZoomVisible always shows or
        /// hides them as a pair.
        /// </summary>
        public bool IsZoomPlusEnabled
        {
            set
            {
                this.cameraButtonZoomPlus.Enabled = value;
            }
        }
        public bool IsZoomMinusEnabled
        {
            set
            {
                this.cameraButtonZoomMinus.Enabled = value;
            }
        }
        /// <summary>
        /// Explicit interface implementations forward to the base control, so interface callers and
        /// WinForms see the same state.
        /// </summary>
        bool IViDeviceBase.Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }
        /// <summary>
        /// Reports the handle state of this control for callers that hold only the interface.
        /// </summary>
        bool IHandledView.IsHandleCreated
        {
            get
            {
                return base.IsHandleCreated;
            }
        }
        public void DockTemperatueWarningDialog(ICameraTemperatureInfoDialog aTemperatureEmergencyDialog)
        {
        }
        public bool IsTemperatureEmergencyBlinkingEnabled { get; set; }

        /// <summary>
        /// The Polaris icon changes only when the view model sets PolarisModeUpDown back, not in
        /// this handler.
        /// </summary>
        private void cameraButtonPolarisMode_OnFingerDownOrMouseClick(object aSender, System.EventArgs aEventArgs)
        {
            ViewModelBobCamera?.OnClickPolarisMode();
        }
        [Browsable(false)]
        public bool IsAutomaticLightControlActivationVisible
        {
            set
            {
                // The setter does nothing if the lighting pop-up has not been created yet, and the
                // value is not kept for later.
                if (this.m_LightingPopUp != null)
                {
                    this.m_LightingPopUp.IsAutomaticLightControlActivationVisible = value;
                }
            }
        }
        [Browsable(false)]
        public bool IsAutomatedLightControlDisabled
        {
            set
            {
                // The flag is stored before the icon is refreshed, because SetCameraLightImage
                // passes its inverse to the image helper.
                m_IsAutomaticLightControlDisabled = value;
                SetCameraLightImage();
                // The null check covers a call before the constructor has created the lighting
                // pop-up.
                if (this.m_LightingPopUp != null)
                {
                    this.m_LightingPopUp.IsAutomatedLightControlDisabled = value;
                }
            }
        }
        /// <summary>
        /// Sets On for the same button whose icon EFlipActive controls. The two states are kept
        /// independently on one button.
        /// </summary>
        [Browsable(false)]
        public bool Is360TurnActive
        {
            set
            {
                cameraButtonPipeConnectorPan.On = value;
            }
        }

        /// <summary>
        /// Write-only; Visible and CameraButtonVisible change together, as for the other buttons.
        /// </summary>
        public bool ImageStabiliserVisible
        {set
            {
                cameraButtonImageStabiliser.Visible = value;
                cameraButtonImageStabiliser.CameraButtonVisible = value;
                
           }
        }

        /// <summary>
        /// Write-only On state; the click handler below only notifies the view model.
        /// </summary>
        [Browsable(false)]
        public bool ImageStabiliser
        {
            set
            {
                cameraButtonImageStabiliser.On = value;
            }
        }

        /// <summary>
        /// Reaches the view model only once ViewModelBobCamera is set.
        /// </summary>
        private void cameraButtonImageStabiliser_OnFingerDownOrMouseClick(object aSender, System.EventArgs aEventArgs)
        {
            this.ViewModelBobCamera?.OnClickImageStabiliserOnOff();
        }

        /// <summary>
        /// Only the designer container is disposed here; the child controls are disposed by the
        /// base class through the Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the hierarchy panelControl1, then panelControl2, then the button container with
        /// its eleven buttons, with the name label in panelControl1. Layout is suspended and the
        /// panels are bracketed with BeginInit/EndInit while properties are applied. ButtonOrder
        /// values are 10 for UPC, 15 shutter, 20 focus pop-up, 21 and 22 focus plus and minus, 30
        /// light, 40 and 50 zoom, 60 stabiliser, 70 pipe connector pan and 80 Polaris.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucBpControlCamera));
            this.panelControl1 = new PanelControl();
            this.panelControl2 = new PanelControl();
            this.cameraButtonContainer1 = new CameraButtonContainer();
            this.cameraButtonImageStabiliser = new CameraButton();
            this.cameraButtonPolarisMode = new CameraButton();
            this.cameraButtonPipeConnectorPan = new CameraPopUpButton();
            this.cameraPopUpButtonShutter = new CameraPopUpButton();
            this.cameraButtonZoomMinus = new CameraButton();
            this.cameraButtonFokusMinus2 = new CameraButton();
            this.cameraButtonFokusPlus2 = new CameraButton();
            this.cameraButtonZoomPlus = new CameraButton();
            this.cameraPopUpButtonFokus = new CameraPopUpButton();
            this.cameraPopUpButtonLight = new CameraPopUpButton();
            this.simpleButtonUPC = new CameraButton();
            this.labelControlCameraName = new LabelControl();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.labelControlCameraName);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.cameraButtonContainer1);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = BorderStyles.NoBorder;
            this.cameraButtonContainer1.ButtonMinHeight = 80;
            this.cameraButtonContainer1.ButtonMinWidth = 110;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonImageStabiliser);
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonPolarisMode);
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonPipeConnectorPan);
            this.cameraButtonContainer1.Controls.Add(this.cameraPopUpButtonShutter);
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonZoomMinus);
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonFokusMinus2);
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonFokusPlus2);
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonZoomPlus);
            this.cameraButtonContainer1.Controls.Add(this.cameraPopUpButtonFokus);
            this.cameraButtonContainer1.Controls.Add(this.cameraPopUpButtonLight);
            this.cameraButtonContainer1.Controls.Add(this.simpleButtonUPC);
            this.cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = true;
            // 
            // cameraButtonImageStabiliser
            // 
            resources.ApplyResources(this.cameraButtonImageStabiliser, "cameraButtonImageStabiliser");
            this.cameraButtonImageStabiliser.ButtonFont = new Font("Tahoma", 8.25F);
            this.cameraButtonImageStabiliser.ButtonImage = resBopControl.imageStabiliser;
            this.cameraButtonImageStabiliser.ButtonOrder = 60;
            this.cameraButtonImageStabiliser.ButtonSeperator = false;
            this.cameraButtonImageStabiliser.ButtonVisible = true;
            this.cameraButtonImageStabiliser.CameraButtonVisible = true;
            this.cameraButtonImageStabiliser.ColorButtonOn = Color.Khaki;
            this.cameraButtonImageStabiliser.CriticalStateColorDanger = Color.Red;
            this.cameraButtonImageStabiliser.CriticalStateColorWarning = Color.Yellow;
            this.cameraButtonImageStabiliser.ExtentionKit = false;
            this.cameraButtonImageStabiliser.ExtentionKitBehavior = EExtentionKitBehavior.Default;
            this.cameraButtonImageStabiliser.FlexibleHeight = false;
            this.cameraButtonImageStabiliser.FlexibleWidth = false;
            this.cameraButtonImageStabiliser.ImageLocationWithText = ImageLocation.Default;
            this.cameraButtonImageStabiliser.Name = "cameraButtonImageStabiliser";
            this.cameraButtonImageStabiliser.On = false;
            this.cameraButtonImageStabiliser.PopUpMenuPanelManager = null;
            this.cameraButtonImageStabiliser.RepeatOnFingerDownOrMouseClick = false;
            this.cameraButtonImageStabiliser.RepeatTime = 130;
            this.cameraButtonImageStabiliser.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonImageStabiliser.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonImageStabiliser_OnFingerDownOrMouseClick);
            // 
            // cameraButtonPolarisMode
            // 
            resources.ApplyResources(this.cameraButtonPolarisMode, "cameraButtonPolarisMode");
            this.cameraButtonPolarisMode.ButtonFont = new Font("Tahoma", 8.25F);
            this.cameraButtonPolarisMode.ButtonImage = resBopControl.PolarisPanMode;
            this.cameraButtonPolarisMode.ButtonOrder = 80;
            this.cameraButtonPolarisMode.ButtonSeperator = false;
            this.cameraButtonPolarisMode.ButtonVisible = true;
            this.cameraButtonPolarisMode.CameraButtonVisible = true;
            this.cameraButtonPolarisMode.ColorButtonOn = Color.Khaki;
            this.cameraButtonPolarisMode.CriticalStateColorDanger = Color.Red;
            this.cameraButtonPolarisMode.CriticalStateColorWarning = Color.Yellow;
            this.cameraButtonPolarisMode.ExtentionKit = false;
            this.cameraButtonPolarisMode.ExtentionKitBehavior = EExtentionKitBehavior.Default;
            this.cameraButtonPolarisMode.FlexibleHeight = false;
            this.cameraButtonPolarisMode.FlexibleWidth = false;
            this.cameraButtonPolarisMode.ImageLocationWithText = ImageLocation.Default;
            this.cameraButtonPolarisMode.Name = "cameraButtonPolarisMode";
            this.cameraButtonPolarisMode.On = false;
            this.cameraButtonPolarisMode.PopUpMenuPanelManager = null;
            this.cameraButtonPolarisMode.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonPolarisMode.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonPolarisMode_OnFingerDownOrMouseClick);
            // 
            // cameraButtonPipeConnectorPan
            // 
            resources.ApplyResources(this.cameraButtonPipeConnectorPan, "cameraButtonPipeConnectorPan");
            this.cameraButtonPipeConnectorPan.ButtonFont = new Font("Tahoma", 8.25F);
            this.cameraButtonPipeConnectorPan.ButtonImage = resBopControl.pipeConnectorPan;
            this.cameraButtonPipeConnectorPan.ButtonOrder = 70;
            this.cameraButtonPipeConnectorPan.ButtonSeperator = false;
            this.cameraButtonPipeConnectorPan.ButtonVisible = true;
            this.cameraButtonPipeConnectorPan.CameraButtonVisible = true;
            this.cameraButtonPipeConnectorPan.ColorButtonOn = Color.Khaki;
            this.cameraButtonPipeConnectorPan.CriticalStateColorDanger = Color.Red;
            this.cameraButtonPipeConnectorPan.CriticalStateColorWarning = Color.Yellow;
            this.cameraButtonPipeConnectorPan.ExtentionKit = false;
            this.cameraButtonPipeConnectorPan.ExtentionKitBehavior = EExtentionKitBehavior.Default;
            this.cameraButtonPipeConnectorPan.FlexibleHeight = false;
            this.cameraButtonPipeConnectorPan.FlexibleWidth = false;
            this.cameraButtonPipeConnectorPan.ImageLocationWithText = ImageLocation.Default;
            this.cameraButtonPipeConnectorPan.Name = "cameraButtonPipeConnectorPan";
            this.cameraButtonPipeConnectorPan.On = false;
            this.cameraButtonPipeConnectorPan.PopUpArrowVisible = true;
            this.cameraButtonPipeConnectorPan.PopUpMenuPanel = null;
            this.cameraButtonPipeConnectorPan.PopUpMenuPanelManager = null;
            this.cameraButtonPipeConnectorPan.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonPipeConnectorPan.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonPipeConnectorPan_OnFingerDownOrMouseClick);
            // 
            // cameraPopUpButtonShutter
            // 
            resources.ApplyResources(this.cameraPopUpButtonShutter, "cameraPopUpButtonShutter");
            this.cameraPopUpButtonShutter.ButtonFont = new Font("Tahoma", 8.25F);
            this.cameraPopUpButtonShutter.ButtonImage = resBopControl.ShutterDefault;
            this.cameraPopUpButtonShutter.ButtonOrder = 15;
            this.cameraPopUpButtonShutter.ButtonSeperator = false;
            this.cameraPopUpButtonShutter.ButtonVisible = true;
            this.cameraPopUpButtonShutter.CameraButtonVisible = true;
            this.cameraPopUpButtonShutter.ColorButtonOn = Color.Khaki;
            this.cameraPopUpButtonShutter.CriticalStateColorDanger = Color.Red;
            this.cameraPopUpButtonShutter.CriticalStateColorWarning = Color.Yellow;
            this.cameraPopUpButtonShutter.ExtentionKit = false;
            this.cameraPopUpButtonShutter.ExtentionKitBehavior = EExtentionKitBehavior.Default;
            this.cameraPopUpButtonShutter.FlexibleHeight = false;
            this.cameraPopUpButtonShutter.FlexibleWidth = false;
            this.cameraPopUpButtonShutter.ImageLocationWithText = ImageLocation.Default;
            this.cameraPopUpButtonShutter.Name = "cameraPopUpButtonShutter";
            this.cameraPopUpButtonShutter.On = false;
            this.cameraPopUpButtonShutter.PopUpArrowVisible = true;
            this.cameraPopUpButtonShutter.PopUpMenuPanel = null;
            this.cameraPopUpButtonShutter.PopUpMenuPanelManager = null;
            this.cameraPopUpButtonShutter.ShowButtonImageWhileNotVisible = false;
            this.cameraPopUpButtonShutter.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraPopUpButtonShutter_OnFingerDownOrMouseClick);
            // 
            // cameraButtonZoomMinus
            // 
            resources.ApplyResources(this.cameraButtonZoomMinus, "cameraButtonZoomMinus");
            this.cameraButtonZoomMinus.ButtonFont = new Font("Tahoma", 8.25F);
            this.cameraButtonZoomMinus.ButtonImage = resBopControl.ZoomMinus;
            this.cameraButtonZoomMinus.ButtonOrder = 50;
            this.cameraButtonZoomMinus.ButtonSeperator = false;
            this.cameraButtonZoomMinus.ButtonVisible = true;
            this.cameraButtonZoomMinus.CameraButtonVisible = true;
            this.cameraButtonZoomMinus.ColorButtonOn = Color.Khaki;
            this.cameraButtonZoomMinus.CriticalStateColorDanger = Color.Red;
            this.cameraButtonZoomMinus.CriticalStateColorWarning = Color.Yellow;
            this.cameraButtonZoomMinus.ExtentionKit = false;
            this.cameraButtonZoomMinus.ExtentionKitBehavior = EExtentionKitBehavior.Default;
            this.cameraButtonZoomMinus.FlexibleHeight = false;
            this.cameraButtonZoomMinus.FlexibleWidth = false;
            this.cameraButtonZoomMinus.ImageLocationWithText = ImageLocation.Default;
            this.cameraButtonZoomMinus.Name = "cameraButtonZoomMinus";
            this.cameraButtonZoomMinus.On = false;
            this.cameraButtonZoomMinus.PopUpMenuPanelManager = null;
            this.cameraButtonZoomMinus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonZoomMinus.RepeatTime = 80;
            this.cameraButtonZoomMinus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonZoomMinus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonZoomMinus_OnFingerDownOrMouseClick);
            // 
            // cameraButtonFokusMinus2
            // 
            resources.ApplyResources(this.cameraButtonFokusMinus2, "cameraButtonFokusMinus2");
            this.cameraButtonFokusMinus2.ButtonFont = new Font("Tahoma", 8.25F);
            this.cameraButtonFokusMinus2.ButtonImage = resBopControl.FokusMinus;
            this.cameraButtonFokusMinus2.ButtonOrder = 22;
            this.cameraButtonFokusMinus2.ButtonSeperator = false;
            this.cameraButtonFokusMinus2.ButtonVisible = true;
            this.cameraButtonFokusMinus2.CameraButtonVisible = true;
            this.cameraButtonFokusMinus2.ColorButtonOn = Color.Khaki;
            this.cameraButtonFokusMinus2.CriticalStateColorDanger = Color.Red;
            this.cameraButtonFokusMinus2.CriticalStateColorWarning = Color.Yellow;
            this.cameraButtonFokusMinus2.ExtentionKit = false;
            this.cameraButtonFokusMinus2.ExtentionKitBehavior = EExtentionKitBehavior.Default;
            this.cameraButtonFokusMinus2.FlexibleHeight = false;
            this.cameraButtonFokusMinus2.FlexibleWidth = false;
            this.cameraButtonFokusMinus2.ImageLocationWithText = ImageLocation.Default;
            this.cameraButtonFokusMinus2.Name = "cameraButtonFokusMinus2";
            this.cameraButtonFokusMinus2.On = false;
            this.cameraButtonFokusMinus2.PopUpMenuPanelManager = null;
            this.cameraButtonFokusMinus2.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonFokusMinus2.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonFokusMinus2.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonFokusMinus_OnFingerDownOrMouseClick);
            // 
            // cameraButtonFokusPlus2
            // 
            resources.ApplyResources(this.cameraButtonFokusPlus2, "cameraButtonFokusPlus2");
            this.cameraButtonFokusPlus2.ButtonFont = new Font("Tahoma", 8.25F);
            this.cameraButtonFokusPlus2.ButtonImage = resBopControl.FokusPlus;
            this.cameraButtonFokusPlus2.ButtonOrder = 21;
            this.cameraButtonFokusPlus2.ButtonSeperator = false;
            this.cameraButtonFokusPlus2.ButtonVisible = true;
            this.cameraButtonFokusPlus2.CameraButtonVisible = true;
            this.cameraButtonFokusPlus2.ColorButtonOn = Color.Khaki;
            this.cameraButtonFokusPlus2.CriticalStateColorDanger = Color.Red;
            this.cameraButtonFokusPlus2.CriticalStateColorWarning = Color.Yellow;
            this.cameraButtonFokusPlus2.ExtentionKit = false;
            this.cameraButtonFokusPlus2.ExtentionKitBehavior = EExtentionKitBehavior.Default;
            this.cameraButtonFokusPlus2.FlexibleHeight = false;
            this.cameraButtonFokusPlus2.FlexibleWidth = false;
            this.cameraButtonFokusPlus2.ImageLocationWithText = ImageLocation.Default;
            this.cameraButtonFokusPlus2.Name = "cameraButtonFokusPlus2";
            this.cameraButtonFokusPlus2.On = false;
            this.cameraButtonFokusPlus2.PopUpMenuPanelManager = null;
            this.cameraButtonFokusPlus2.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonFokusPlus2.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonFokusPlus2.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonFocusPlus_OnFingerDownOrMouseClick);
            // 
            // cameraButtonZoomPlus
            // 
            resources.ApplyResources(this.cameraButtonZoomPlus, "cameraButtonZoomPlus");
            this.cameraButtonZoomPlus.ButtonFont = new Font("Tahoma", 8.25F);
            this.cameraButtonZoomPlus.ButtonImage = resBopControl.ZoomPlus;
            this.cameraButtonZoomPlus.ButtonOrder = 40;
            this.cameraButtonZoomPlus.ButtonSeperator = false;
            this.cameraButtonZoomPlus.ButtonVisible = true;
            this.cameraButtonZoomPlus.CameraButtonVisible = true;
            this.cameraButtonZoomPlus.ColorButtonOn = Color.Khaki;
            this.cameraButtonZoomPlus.CriticalStateColorDanger = Color.Red;
            this.cameraButtonZoomPlus.CriticalStateColorWarning = Color.Yellow;
            this.cameraButtonZoomPlus.ExtentionKit = false;
            this.cameraButtonZoomPlus.ExtentionKitBehavior = EExtentionKitBehavior.Default;
            this.cameraButtonZoomPlus.FlexibleHeight = false;
            this.cameraButtonZoomPlus.FlexibleWidth = false;
            this.cameraButtonZoomPlus.ImageLocationWithText = ImageLocation.Default;
            this.cameraButtonZoomPlus.Name = "cameraButtonZoomPlus";
            this.cameraButtonZoomPlus.On = false;
            this.cameraButtonZoomPlus.PopUpMenuPanelManager = null;
            this.cameraButtonZoomPlus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonZoomPlus.RepeatTime = 80;
            this.cameraButtonZoomPlus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonZoomPlus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonZoomPlus_OnFingerDownOrMouseClick);
            // 
            // cameraPopUpButtonFokus
            // 
            resources.ApplyResources(this.cameraPopUpButtonFokus, "cameraPopUpButtonFokus");
            this.cameraPopUpButtonFokus.ButtonFont = new Font("Tahoma", 8.25F);
            this.cameraPopUpButtonFokus.ButtonImage = resBopControl.Fokus;
            this.cameraPopUpButtonFokus.ButtonOrder = 20;
            this.cameraPopUpButtonFokus.ButtonSeperator = false;
            this.cameraPopUpButtonFokus.ButtonVisible = true;
            this.cameraPopUpButtonFokus.CameraButtonVisible = true;
            this.cameraPopUpButtonFokus.ColorButtonOn = Color.Khaki;
            this.cameraPopUpButtonFokus.CriticalStateColorDanger = Color.Red;
            this.cameraPopUpButtonFokus.CriticalStateColorWarning = Color.Yellow;
            this.cameraPopUpButtonFokus.ExtentionKit = false;
            this.cameraPopUpButtonFokus.ExtentionKitBehavior = EExtentionKitBehavior.Default;
            this.cameraPopUpButtonFokus.FlexibleHeight = false;
            this.cameraPopUpButtonFokus.FlexibleWidth = false;
            this.cameraPopUpButtonFokus.ImageLocationWithText = ImageLocation.Default;
            this.cameraPopUpButtonFokus.Name = "cameraPopUpButtonFokus";
            this.cameraPopUpButtonFokus.On = false;
            this.cameraPopUpButtonFokus.PopUpArrowVisible = true;
            this.cameraPopUpButtonFokus.PopUpMenuPanel = null;
            this.cameraPopUpButtonFokus.PopUpMenuPanelManager = null;
            this.cameraPopUpButtonFokus.ShowButtonImageWhileNotVisible = false;
            this.cameraPopUpButtonFokus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraPopUpButtonZoom_OnFingerDownOrMouseClick);
            // 
            // cameraPopUpButtonLight
            // 
            resources.ApplyResources(this.cameraPopUpButtonLight, "cameraPopUpButtonLight");
            this.cameraPopUpButtonLight.ButtonFont = new Font("Tahoma", 8.25F);
            this.cameraPopUpButtonLight.ButtonImage = resBopControl.light_000;
            this.cameraPopUpButtonLight.ButtonOrder = 30;
            this.cameraPopUpButtonLight.ButtonSeperator = false;
            this.cameraPopUpButtonLight.ButtonVisible = true;
            this.cameraPopUpButtonLight.CameraButtonVisible = true;
            this.cameraPopUpButtonLight.ColorButtonOn = Color.Khaki;
            this.cameraPopUpButtonLight.CriticalStateColorDanger = Color.Red;
            this.cameraPopUpButtonLight.CriticalStateColorWarning = Color.Yellow;
            this.cameraPopUpButtonLight.ExtentionKit = false;
            this.cameraPopUpButtonLight.ExtentionKitBehavior = EExtentionKitBehavior.Default;
            this.cameraPopUpButtonLight.FlexibleHeight = false;
            this.cameraPopUpButtonLight.FlexibleWidth = false;
            this.cameraPopUpButtonLight.ImageLocationWithText = ImageLocation.Default;
            this.cameraPopUpButtonLight.Name = "cameraPopUpButtonLight";
            this.cameraPopUpButtonLight.On = false;
            this.cameraPopUpButtonLight.PopUpArrowVisible = true;
            this.cameraPopUpButtonLight.PopUpMenuPanel = null;
            this.cameraPopUpButtonLight.PopUpMenuPanelManager = null;
            this.cameraPopUpButtonLight.ShowButtonImageWhileNotVisible = false;
            this.cameraPopUpButtonLight.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraPopUpButtonLight_OnFingerDownOrMouseClick);
            // 
            // simpleButtonUPC
            // 
            resources.ApplyResources(this.simpleButtonUPC, "simpleButtonUPC");
            this.simpleButtonUPC.ButtonFont = new Font("Tahoma", 8.25F);
            this.simpleButtonUPC.ButtonImage = resBopControl.Upc;
            this.simpleButtonUPC.ButtonOrder = 10;
            this.simpleButtonUPC.ButtonSeperator = false;
            this.simpleButtonUPC.ButtonVisible = true;
            this.simpleButtonUPC.CameraButtonVisible = true;
            this.simpleButtonUPC.ColorButtonOn = Color.Khaki;
            this.simpleButtonUPC.CriticalStateColorDanger = Color.Red;
            this.simpleButtonUPC.CriticalStateColorWarning = Color.Yellow;
            this.simpleButtonUPC.ExtentionKit = false;
            this.simpleButtonUPC.ExtentionKitBehavior = EExtentionKitBehavior.Default;
            this.simpleButtonUPC.FlexibleHeight = false;
            this.simpleButtonUPC.FlexibleWidth = false;
            this.simpleButtonUPC.ImageLocationWithText = ImageLocation.Default;
            this.simpleButtonUPC.Name = "simpleButtonUPC";
            this.simpleButtonUPC.On = false;
            this.simpleButtonUPC.PopUpMenuPanelManager = null;
            this.simpleButtonUPC.ShowButtonImageWhileNotVisible = false;
            this.simpleButtonUPC.OnFingerDownOrMouseClick += new System.EventHandler(this.simpleButtonUPC_OnFingerDownOrMouseClick);
            // 
            // labelControlCameraName
            // 
            this.labelControlCameraName.Appearance.Font = ((Font)(resources.GetObject("labelControlCameraName.Appearance.Font")));
            this.labelControlCameraName.Appearance.Options.UseFont = true;
            this.labelControlCameraName.Appearance.Options.UseTextOptions = true;
            this.labelControlCameraName.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            resources.ApplyResources(this.labelControlCameraName, "labelControlCameraName");
            this.labelControlCameraName.Name = "labelControlCameraName";
            // 
            // ucBpControlCamera
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucBpControlCamera";
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
