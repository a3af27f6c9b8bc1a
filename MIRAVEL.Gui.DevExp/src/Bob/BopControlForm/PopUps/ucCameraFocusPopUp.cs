/*
 * A touch popup with buttons for saving the focus, switching automatic autofocus, and stepping the
 * focus up and down. Each button handler forwards to ViewModelBobCamera when one is set and
 * otherwise does nothing. Assigning PopUpMenuPanelManagingControl stores the manager and hands it
 * to three of the buttons. The visibility properties show or hide buttons. BeginUpdate and
 * EndUpdate bracket changes to the button container, and EndUpdate resizes the popup from it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using MIRAVEL.Gui.DevExp;
using DevExpress.XtraCharts;
using MIRAVEL.Gui.Interface;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    public partial class ucCameraFocusPopUp: TouchpanelPopUpBase, IViCameraFocus
    {
        #region private members
        /// <summary>
        /// Returned by the getter and used to hide this popup after the automatic-autofocus button
        /// is pressed.
        /// </summary>
        private IPopUpMenuPanelManager m_PopUpManager;
        /// <summary>
        /// Backing flags combined in SetButtonVisibility; the automatic-autofocus button shows only
        /// when both are true.
        /// </summary>
        private Boolean m_FocusVisible;
        private Boolean m_AutoFocusAutomaticVisible;
        private Boolean m_AutoFocusOnOffVisible;
        #endregion private members

        #region ctor
        public ucCameraFocusPopUp()
        {
            // Builds the four buttons and wires their click events to the handlers below.
            InitializeComponent();
        }
        #endregion ctor

        #region public properties
        /// <summary>
        /// May stay null; every handler checks it and then skips the camera call.
        /// </summary>
        public IVmBobCamera ViewModelBobCamera { get; set; }
        #endregion public properties




        #region IViCameraFocus

        #region public properties
        public override IPopUpMenuPanelManager PopUpMenuPanelManagingControl
        {
            get
            {
                return m_PopUpManager;
            }
            set
            {
                // Only the plus, minus and save buttons receive the manager; the
                // automatic-autofocus button is left as the designer set it.
                m_PopUpManager = value;
                this.cameraButtonFocusPlus.PopUpMenuPanelManager = value;
                this.cameraButtonFokusMinus.PopUpMenuPanelManager = value;
                this.cameraButtonSaveFokus.PopUpMenuPanelManager = value;
            }
        }
        #endregion public properties

        #region IViBobCameraBase
        public void BeginUpdate()
        {
            // Marks the container as updating until EndUpdate clears the flag again.
            this.cameraButtonContainer2.Updating = true;
        }

        public void EndUpdate()
        {
            // Clears the flag, recomputes the container width, then sizes the popup to the
            // container height plus 2; a container 82 high yields a popup 84 high.
            this.cameraButtonContainer2.Updating = false;
            this.cameraButtonContainer2.CalculatePanelWidth();
            this.Height = this.cameraButtonContainer2.Height + 2;
        }
        #endregion IViBobCameraBase

        #region cameraButtonAutoFokus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        private void cameraButtonAutoFokus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            // The camera call needs a view model, but the popup is hidden in either case.
            if (ViewModelBobCamera != null)
                ViewModelBobCamera.OnClickAutofocusAutomatic();

            this.PopUpMenuPanelManagingControl.HidePopUp(this);
        }
        #endregion cameraButtonAutoFokus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)

        #region cameraButtonSaveFokus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        private void cameraButtonSaveFokus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            if (ViewModelBobCamera != null)
                ViewModelBobCamera.OnClickSaveFocus();
        }
        #endregion cameraButtonSaveFokus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)


        #region public properties
        public Boolean FocusVisible
        {
            get
            {
                return m_FocusVisible;
            }
            set
            {
                // Every visibility setter re-applies the rule at once, so the order in which the
                // flags are set does not change the final state.
                m_FocusVisible = value;
                this.SetButtonVisibility();
            }
        }

        public Boolean AutoFocusAutomaticVisible
        {
            get
            {
                return m_AutoFocusAutomaticVisible;
            }
            set
            {
                m_AutoFocusAutomaticVisible = value;
                this.SetButtonVisibility();
            }
        }

        public Boolean AutoFocusOnOffVisible
        {
            get
            {
                return m_AutoFocusOnOffVisible;
            }
            set
            {
                m_AutoFocusOnOffVisible = value;
                this.SetButtonVisibility();
            }
        }
        #endregion public properties

        #region SetButtonVisibility()
        /// <summary>
        /// Sets both the WinForms Visible flag and CameraButtonVisible to the same value.
        /// FocusVisible true with AutoFocusAutomaticVisible false hides the button; only true and
        /// true shows it.
        /// </summary>
        private void SetButtonVisibility()
        {
            cameraButtonAutomatikAutoFokus.Visible = AutoFocusAutomaticVisible && FocusVisible;
            cameraButtonAutomatikAutoFokus.CameraButtonVisible = AutoFocusAutomaticVisible && FocusVisible;
        }
        #endregion SetButtonVisibility()

        /// <summary>
        /// There is no backing field. The getter reads the button's Visible, which in WinForms
        /// reports false whenever a parent is hidden, so it can differ from the last value set.
        /// </summary>
        public Boolean SaveFocusVisible
        {
            get
            {
                return this.cameraButtonSaveFokus.Visible;
            }
            set
            {
                this.cameraButtonSaveFokus.Visible = value;
                this.cameraButtonSaveFokus.CameraButtonVisible = value;
            }
        }

        /// <summary>
        /// Write-only; sets the On state of the automatic-autofocus button without touching its
        /// visibility.
        /// </summary>
        public Boolean AutoFocusAutomaticOn
        {
            set
            {
                this.cameraButtonAutomatikAutoFokus.On = value;
            }
        }

        #region cameraButtonFocusPlus_OnFingerDownOrMouseClick(object sender, EventArgs e)
        /// <summary>
        /// One SetFocusPlus call per event the button raises; the designer sets
        /// RepeatOnFingerDownOrMouseClick on this button and on the minus button.
        /// </summary>
        private void cameraButtonFocusPlus_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            if (ViewModelBobCamera != null)
                ViewModelBobCamera.SetFocusPlus();
        }
        #endregion cameraButtonFocusPlus_OnFingerDownOrMouseClick(object sender, EventArgs e)

        #region cameraButtonFokusMinus_OnFingerDownOrMouseClick(object sender, EventArgs e)
        /// <summary>
        /// Mirrors the plus handler, calling SetFocusMinus instead.
        /// </summary>
        private void cameraButtonFokusMinus_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            if (ViewModelBobCamera != null)
                ViewModelBobCamera.SetFocusMinus();
        }
        #endregion cameraButtonFokusMinus_OnFingerDownOrMouseClick(object sender, EventArgs e)
        #endregion IViCameraFocus
    }
}
