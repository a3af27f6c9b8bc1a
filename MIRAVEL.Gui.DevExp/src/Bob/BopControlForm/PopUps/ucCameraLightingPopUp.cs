/*
 * A touch popup for camera light, with plus and minus buttons and a button that toggles automated
 * light control. Each handler forwards to ViewModelBobCamera when it is set. While
 * AutomaticLightControlInProcess is true, the plus and minus buttons are disabled. PreparePopUp
 * runs the base preparation and then RecalculateControlDimensions, which sizes the popup from the
 * button container. The toggle button also hides the popup through the stored manager.
 */
using System;
using System.Windows.Forms;

using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    public partial class ucCameraLightingPopUp: TouchpanelPopUpBase, IViCameraLighting
    {
        public IVmBobCamera ViewModelBobCamera { get; set; }

        #region private members
        private IPopUpMenuPanelManager m_PopUpManager;
        private Boolean m_AutomaticLightControlInProcess;
        #endregion private members

        #region ctor
        public ucCameraLightingPopUp()
        {
            InitializeComponent();
        }
        #endregion ctor

        #region public properties
        public override IPopUpMenuPanelManager PopUpMenuPanelManagingControl
        {
            get
            {
                return m_PopUpManager;
            }
            set
            {
                m_PopUpManager = value;
                // Only the plus and minus buttons receive the manager; the toggle handler uses the
                // field directly instead.
                this.cameraButtonLightPlus.PopUpMenuPanelManager = value;
                this.cameraButtonLightMinus.PopUpMenuPanelManager = value;
            }
        }

        public Boolean AutomaticLightControlInProcess
        {
            get
            {
                return m_AutomaticLightControlInProcess;
            }
            set
            {
                // Stored first so the getter matches. Each button is enabled only if no automatic
                // control is running and its ExtentionKit flag is false. For example, value false
                // with ExtentionKit false enables it, while value true disables both buttons
                // regardless.
                m_AutomaticLightControlInProcess = value;

                this.cameraButtonLightPlus.Enabled = !value && !cameraButtonLightPlus.ExtentionKit;
                this.cameraButtonLightMinus.Enabled = !value && !cameraButtonLightMinus.ExtentionKit;
            }
        }
        #endregion public properties

        #region protected methods

        #region RecalculateControlDimensions()
        /// <summary>
        /// Recalculates and changes the dimensions of the visible and invisible ui elements on
        /// the control
        /// </summary>
        protected override void RecalculateControlDimensions()
        {
            Int32 lAdditionalSize = 0;

            // The width is recalculated before Height is read from the container. With
            // lAdditionalSize at 0, the popup is exactly as tall as the container, and the base
            // recalculation runs last.
            this.cameraButtonContainer1.CalculatePanelWidth();
            this.Height = this.cameraButtonContainer1.Height + lAdditionalSize;

            base.RecalculateControlDimensions();
        }
        #endregion RecalculateControlDimensions()

        #region PreparePopUp()
        public override void PreparePopUp()
        {
            // The base preparation runs first, then the dimensions are recomputed from the
            // container as it stands at that point.
            base.PreparePopUp();
            this.RecalculateControlDimensions();
        }
        #endregion PreparePopUp()

        #endregion protected methods

        #region event handlers

        #region cameraButtonLightPlus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        private void cameraButtonLightPlus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            // Does nothing without a view model; the designer sets RepeatOnFingerDownOrMouseClick
            // with RepeatTime 80 on this button.
            if (ViewModelBobCamera != null)
                ViewModelBobCamera.IncrementCameraLight();
        }
        #endregion cameraButtonLightPlus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)

        #region cameraButtonLightMinus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        private void cameraButtonLightMinus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            if (ViewModelBobCamera != null)
                ViewModelBobCamera.DecrementCameraLight();
        }
        #endregion cameraButtonLightMinus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)

        public Boolean IsTemperatureEmergencyBlinkingEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Write-only; sets both the WinForms Visible flag and CameraButtonVisible so the two stay
        /// in step.
        /// </summary>
        public Boolean IsAutomaticLightControlActivationVisible
        {
            set
            {
                this.cameraButtonAutoLightControlDisabled.CameraButtonVisible = value;
                this.cameraButtonAutoLightControlDisabled.Visible = value;
            }
        }

        /// <summary>
        /// Shows the disabled state of automated light control as the toggle button's On state.
        /// </summary>
        public Boolean IsAutomatedLightControlDisabled
        {
            set
            {
                this.cameraButtonAutoLightControlDisabled.On = value;
            }
        }

        private void cameraButtonAutoLightControlActive_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            // Calls the view model toggle when one is present, then hides the popup in either case
            // through m_PopUpManager.
            if (ViewModelBobCamera != null)
                ViewModelBobCamera.SwapAutomatedLightContolEnabled();

            this.m_PopUpManager.HidePopUp(this);
        }
	#endregion event handlers
    }
}
