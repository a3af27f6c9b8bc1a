/*
 * Shows the tractor configuration page: images of the tractor's top and bottom parts, the rear
 * camera, the ATC checkbox, motor voltage and current bars, and two reverse-drive tempomat
 * auto-off groups. The view model pushes state in through the IViConfigTraktor setters. Those
 * setters change the controls while m_Updating is set, so the CheckedChanged and EditValueChanged
 * handlers do not echo the value back. Edits made by the user go from those handlers to ViewModel,
 * ViewModelAtc or ViewModelConfigTempomat. Several flags together pick the images, so a setter
 * that changes one flag re-runs UpdateImageTraktorOberteil or UpdateImageFahrwagenUnterteil.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Ede
{
    public partial class ucConfigTraktor : HandledViewBase, IViConfigTraktor
    {
        /// <summary>
        /// The designer position of the ATC checkbox, captured once in the constructor.
        /// AdjustTractorControlHeight moves the checkbox back here whenever the tractor extension
        /// control is hidden.
        /// </summary>
        private readonly int m_AtcCheckBoxTopOriginValue;
        /// <summary>
        /// Set by Closing() and cleared by FinishedShowing(). FinishedHiding() notifies the view
        /// model only while it is set, so a hide that is not part of a close sends no
        /// scroll-invisible notification.
        /// </summary>
        bool m_Closing = false;
        /// <summary>
        /// Set around every programmatic change to a checkbox or text edit. Each change handler
        /// returns at once while it is true, so values coming from the view model are not sent back
        /// to it.
        /// </summary>
        bool m_Updating = false;
        bool m_IsTraktorGator = false;
        bool m_IsTraktorGtLite = false;
        bool m_LiftAvailable = false;
        int m_LiftHeight = 0;
        bool m_RearCameraAvailable = false;
        bool m_ATCTractor = false;
        /// <summary>
        /// Zum Merken des Modus mit/ohne Raupen beim Ein/Ausklappen des Unterteil/Oberteil
        /// </summary>
        bool m_LiyModus = false;
        /// <summary>
        /// Last distance parsed by the edit handler, stored before it is forwarded to
        /// ViewModelConfigTempomat.
        /// </summary>
        double m_TempomatAutoOffLCValue = 0;
        double m_TempomatLisyAutoOffLCValue = 0;
        IVmConfigTractorExtension m_VmTractorExtension;

        public ucConfigTraktor()
        {
            InitializeComponent();
            // This has to run after InitializeComponent, because ApplyResources in there is what
            // sets the checkbox's Top.
            m_AtcCheckBoxTopOriginValue = checkEditATCTraktor.Top;
        }

        #region ISynchronizable Members
        /// <summary>
        /// Returns the control itself. A WinForms Control implements ISynchronizeInvoke, so callers
        /// can use Invoke or BeginInvoke to marshal view updates onto the UI thread.
        /// </summary>
        public System.ComponentModel.ISynchronizeInvoke SynchronizingObject { get { return this; } }
        #endregion

        #region IViConfigTraktor Members
        /// <summary>
        /// Value to synchronize with via a synchronizer-class
        /// </summary>
        public IVmConfigTraktor ViewModel
        { get; set; }

        /// <summary>
        /// This page never allows navigation onward; it can only be closed.
        /// </summary>
        public bool CanLeave { get { return false; } }
        public bool CanClose { get { return true; } }
        public bool CanEnter { get { return true; } }

        public bool StartShowing()
        { return true; }

        public bool StartHiding()
        { return true; }

        public bool Closing()
        {
            m_Closing = true;
            return true;
        }

        public void FinishedShowing()
        {
            m_Closing = false;
            // Clearing m_Closing here means a page shown again after a close starts out in the
            // not-closing state.
            if (ViewModel != null)
                ViewModel.OnScrollVisibleComplete();
        }

        public void FinishedHiding()
        {
            // Reports the scroll-out only when this hide was started by Closing().
            if (m_Closing)
            {
                if (ViewModel != null)
                    ViewModel.OnScrollInvisibleComplete();
            }
        }

        public string HeaderText
        { get { return resMessageText.ConfigTraktorHeadText; } }

        public System.Drawing.Image HeaderImage
        { get { return resEdeConfigImages.Config; } }

        public bool DisableHeader
        { get { return false; } }

        public bool PreserveHeader
        { get { return false; } }

        public string CloseTooltip
        { get { return resMessageText.ConfigTraktorCloseTip; } }

        public System.Drawing.Image EnterImage
        { get { return null; } }

        public string EnterTooltip
        { get { return ""; } }

        public string TraktorTyp
        {
            set { labelControlTraktor.Text = value; }
        }

        public string KameraTyp
        {
            set { labelControlKamera.Text = value; }
        }

        public string KameraLisyTyp
        {
            set { labelControlLisyCameraName.Text = value; }
        }

        public bool IsTraktorGator
        {
            get { return m_IsTraktorGator; }
            set { m_IsTraktorGator = value; }
        }

        public bool IsTraktorGtLite
        {
            get { return m_IsTraktorGtLite; }
            set { m_IsTraktorGtLite = value; }
        }

        public bool LiftAvailable
        {
            get { return m_LiftAvailable; }
            set
            {
                m_LiftAvailable = value;
                // The top image depends on lift availability, so it is recomputed when this flag
                // changes.
                UpdateImageTraktorOberteil();
            }
        }

        public int LiftHeight
        {
            get { return m_LiftHeight; }
            set
            {
                // The value is ignored, and not stored, while no lift is available. The image is
                // set directly: 0 shows the lowered lift, and any other value such as 3 shows the
                // raised lift.
                if (!LiftAvailable)
                    return;
                m_LiftHeight = value;
                if (m_LiftHeight == 0)
                    pictureBoxTraktorOberteil.Image = resEdeConfigImages.TraktorOberteilLiftUnten;
                else
                    pictureBoxTraktorOberteil.Image = resEdeConfigImages.TraktorOberteilLiftOben;
            }
        }

        public bool RearCameraAvailable
        {
            get { return m_RearCameraAvailable; }
            set
            {
                m_RearCameraAvailable = value;
                pictureBoxRearCamera.Visible = value;
                ucCheckBoxRearCameraAutomatic.Visible = value;
                // The back-drive panel shrinks or grows depending on whether the rear camera
                // checkbox is shown.
                CalculateHeightGroupboxTraktorDriveBack();
            }
        }

        /// <summary>
        /// Sizes the panel to end 11 pixels below the lowest visible control. For example, a camera
        /// checkbox with Top 60 and Height 40 gives a panel height of 111; without the camera, the
        /// tempomat label is the reference instead.
        /// </summary>
        private void CalculateHeightGroupboxTraktorDriveBack()
        {
            if (m_RearCameraAvailable) // up the side by side buttons to the seconds level and a little more for a sooth view
                panelControlBackDrive.Height = ucCheckBoxRearCameraAutomatic.Top + ucCheckBoxRearCameraAutomatic.Height + 11;
            else
                panelControlBackDrive.Height = tempomatOffAtXm_labelControl.Top + tempomatOffAtXm_labelControl.Height + 11;
        }


        public bool RearCameraAutomaticOn
        {
            get { return ucCheckBoxRearCameraAutomatic.Checked; }
            set
            {
                // m_Updating keeps ucCheckBoxRearCameraAutomatic_CheckedChanged from calling
                // OnClickRearCameraAutomatic for this value that came from the view model.
                m_Updating = true;
                ucCheckBoxRearCameraAutomatic.Checked = value;
                m_Updating = false;
            }
        }

        public bool ATCTractor
        {
            get { return m_ATCTractor; }
            set
            {
                m_ATCTractor = value;
                // The image is chosen from the new m_ATCTractor before the checkbox is synced. The
                // checkbox change is then guarded, so it does not reach ViewModelAtc.
                UpdateImageFahrwagenUnterteil();
                m_Updating = true;
                checkEditATCTraktor.Checked = value;
                m_Updating = false;
            }
        }

        /// <summary>
        /// Picks one of four bottom images, one for each combination of an active extension and
        /// ATC. For example, an extension on with ATC off gives the Fahrwagen-Zusatz image without
        /// ATC.
        /// </summary>
        private void UpdateImageFahrwagenUnterteil()
        {
            if (IsTractorExtensionOn() && !ATCTractor)
            {
                pictureBoxTraktorUnterteil.Image = resEdeConfigImages.TraktorFahrwagenZusatzUnterteil;
            }
            else if (!IsTractorExtensionOn() && !ATCTractor)
            {
                pictureBoxTraktorUnterteil.Image = resEdeConfigImages.TraktorUnterteil;
            }
            else if (IsTractorExtensionOn() && ATCTractor)
            {
                pictureBoxTraktorUnterteil.Image = resEdeConfigImages.TraktorFahrwagenZusatzUnterteilATC;
            }
            else if (!IsTractorExtensionOn() && ATCTractor)
            {
                pictureBoxTraktorUnterteil.Image = resEdeConfigImages.TraktorUnterteilATC;
            }
        }

        private bool IsTractorExtensionOn()
        {
            // Any extension other than AllNotBetribOptimiert counts as switched on.
            return ucTractorExtension1.ActiveTractorExtension != ETractorExtension.AllNotBetribOptimiert;

        }

        /// <summary>
        /// Checks the flags in priority order: Gator, then GtLite, then Lisy mode, then no lift,
        /// then lift height. The attachment picture is visible only in Lisy mode, and it only gets
        /// its image when neither Gator nor GtLite is set.
        /// </summary>
        private void UpdateImageTraktorOberteil()
        {
            /* memorize "raupen" status(visibilty) */
            pictureBoxTraktorVorsatz.Visible = m_LiyModus;

            /* Fetch the right config-image */
            if (m_IsTraktorGator)
                pictureBoxTraktorOberteil.Image = (resEdeConfigImages.TraktorOberteilGator);
            else if (m_IsTraktorGtLite)
                pictureBoxTraktorOberteil.Image = resEdeConfigImages.TraktorOberteilGatorGTLite;
            else if (m_LiyModus)
            {
                pictureBoxTraktorVorsatz.Image = (resEdeConfigImages.TraktorLisyVorsatz);
                pictureBoxTraktorOberteil.Image = (resEdeConfigImages.TraktorOberteilLisy);
            }
            else if (!m_LiftAvailable)
                pictureBoxTraktorOberteil.Image = (resEdeConfigImages.TraktorOberteil);
            else if (LiftHeight == 0)
                pictureBoxTraktorOberteil.Image = (resEdeConfigImages.TraktorOberteilLiftUnten);
            else
                pictureBoxTraktorOberteil.Image = (resEdeConfigImages.TraktorOberteilLiftOben);
        }

        public bool AtcAvailable
        {
            // This reads the checkbox's Visible. A WinForms control reports false while any of its
            // parents is hidden, so this also reads false while panelTractorSettings is not shown.
            private get { return checkEditATCTraktor.Visible; }
            set
            {
                checkEditATCTraktor.Visible = value;
                AdjustTractorControlHeight(value);
            }
        }

        private void AdjustTractorControlHeight(bool aAtcAvailable)
        {
            // When the extension control is visible, the ATC checkbox sits right under it;
            // otherwise it goes back to its designer position.
            bool tracarExtensionVisible = ucTractorExtension1.Visible;
            checkEditATCTraktor.Top = tracarExtensionVisible ? ucTractorExtension1.Bottom : m_AtcCheckBoxTopOriginValue;
            if (aAtcAvailable)
            {
                // The panel ends 6 pixels below the ATC checkbox. If neither ATC nor the extension
                // is visible, the height is left unchanged.
                panelTractorSettings.Height = checkEditATCTraktor.Top + checkEditATCTraktor.Height + 6;
            }
            else if (tracarExtensionVisible)
            {
                panelTractorSettings.Height = ucTractorExtension1.Top + ucTractorExtension1.Height + 6;
            }
        }

        public IVmConfigTempomat ViewModelConfigTempomat
        { get; set; }
        
        public IVmConfigTractorExtension ViewModelTractorExtension
        {
            get
            {
                return m_VmTractorExtension;
            }
            set
            {
                m_VmTractorExtension = value;
                // The same view model is handed on to the embedded extension control, which does
                // the binding itself.
                ucTractorExtension1.ViewModelTractorExtension = m_VmTractorExtension;
            }
        }

        public IVmBobAtc ViewModelAtc
        { get; set; }

        public bool TempomatAutoOff
        {
            get
            {
                return ucCheckBoxTempomatOffAuto.Checked;
            }
            set
            {
                m_Updating = true;
                ucCheckBoxTempomatOffAuto.Checked = value;
                // The distance editor is enabled only while auto-off is checked. This happens only
                // through this setter, not when the user toggles the box.
                tempomatAutoOffLCValue_SimpleTextEdit.Enabled = value;
                m_Updating = false;
            }
        }

        public double TempomatAutoOffDistance
        {
            get
            {
                double valueParser;
                // The text is parsed with the current culture. Text that cannot be parsed returns
                // 0 instead of throwing.
                if (double.TryParse(tempomatAutoOffLCValue_SimpleTextEdit.EditValue.ToString(), out valueParser))
                    return valueParser;
                return 0;
            }
            set
            {
                m_Updating = true;
                tempomatAutoOffLCValue_SimpleTextEdit.EditValue = value;
                m_Updating = false;
            }
        }

        public string TempomatAutoOffDisplayUnit
        {
            get
            {
                return tempomatAutoOffLCValue_SimpleTextEdit.Unit;
            }
            set
            {
                tempomatAutoOffLCValue_SimpleTextEdit.Unit = value;
                // Both distance editors always show the same unit.
                tempomatLisyAutoOffLCValue_SimpleTextEdit.Unit = value;
            }
        }

        public bool LisyModus 
        {
            get {   return m_LiyModus;  }
            // Lisy mode shows the Lisy camera labels and redraws the top part, which also toggles
            // the attachment picture.
            set {   m_LiyModus = value;
                    labelControlLisyCamera.Visible = value;
                    labelControlLisyCameraName.Visible = value;
                    UpdateImageTraktorOberteil();
                }
        }

        public bool TempomatLisyAvailable 
        {
            get { return panelControlLisyBackDrive.Visible; }
            // Visibility of the whole Lisy back-drive panel stands in for whether the Lisy
            // tempomat is available.
            set { panelControlLisyBackDrive.Visible = value; }
        }

        public bool TempomatLisyAutoOff
        {
            get
            {
                return ucCheckBoxLisyTempomatOffAuto.Checked;
            }
            set
            {
                m_Updating = true;
                ucCheckBoxLisyTempomatOffAuto.Checked = value;
                // As with the tractor auto-off, the Lisy distance editor is enabled only while its
                // checkbox is checked.
                tempomatLisyAutoOffLCValue_SimpleTextEdit.Enabled = value;
                m_Updating = false;
            }
        }

        public double TempomatLisyAutoOffDistance
        {
            get
            {
                double valueParser;
                // A value that does not parse in the current culture reads as 0.
                if (double.TryParse(tempomatLisyAutoOffLCValue_SimpleTextEdit.EditValue.ToString(), out valueParser))
                    return valueParser;
                return 0;
            }
            set
            {
                m_Updating = true;
                tempomatLisyAutoOffLCValue_SimpleTextEdit.EditValue = value;
                m_Updating = false;
            }
        }

        public IVmTractorMotorCurrents VmTractorMotorCurrents
        { get; set; }

        /// <summary>
        /// Motor voltages drive the speedometer's speed bars, and motor currents below drive its
        /// current bars.
        /// </summary>
        public int MotorVoltagePercentLeft
        {
            get { return cameraSpeedometer1.SpeedLeft; }
            set { cameraSpeedometer1.SpeedLeft = value; }
        }

        public int MotorVoltagePercentRight
        {
            get { return cameraSpeedometer1.SpeedRight; }
            set { cameraSpeedometer1.SpeedRight = value; }
        }

        public int MotorCurrentPercentLeft
        {
            get { return cameraSpeedometer1.StromLeft; }
            set { cameraSpeedometer1.StromLeft = value; }
        }

        public int MotorCurrentPercentRight
        {
            get { return cameraSpeedometer1.StromRight; }
            set { cameraSpeedometer1.StromRight = value; }
        }

        public bool TractorCalibrationAvailable
        {
            get { return buttonCalibrateTraktor.Visible;  }
            set { buttonCalibrateTraktor.Visible = value;  }
        }
        #endregion

        #region Eventhandler
        private void ucCheckBoxRearCameraAutomatic_CheckedChanged(object aSender, EventArgs aEventArgs)
        {
            // The same pattern is used in each handler: skip while the view is syncing, otherwise
            // forward the user's new state.
            if (m_Updating)
                return;
            if (ViewModel != null)
                ViewModel.OnClickRearCameraAutomatic(ucCheckBoxRearCameraAutomatic.Checked);
        }

        private void checkEditATCTraktor_CheckedChanged(object aSender, EventArgs aEventArgs)
        {
            if (m_Updating)
                return;
            if (ViewModelAtc != null)
                ViewModelAtc.OnClickATC(checkEditATCTraktor.Checked);
        }

        private void tempomatAutoOffLCValue_textEdit_EditValueChanged(object aSender, EventArgs aEventArgs)
        {
            double valueParser;
            if (m_Updating)
                return;
            // Only text that parses is stored and forwarded; unparsable input leaves the view
            // model's value as it was. ViewModelConfigTempomat is used without a null check, so it
            // has to be assigned before the user can edit.
            if (double.TryParse(tempomatAutoOffLCValue_SimpleTextEdit.EditValue.ToString(), out valueParser))
            {
                m_TempomatAutoOffLCValue = valueParser;
                ViewModelConfigTempomat.LenghtCounterValueForAutomaticStopOnTractorReverseDrive = m_TempomatAutoOffLCValue;
            }
        }

        private void ucCheckBoxTempomatOffAuto_CheckedChanged(object aSender, EventArgs aEventArgs)
        {
            if (m_Updating)
                return;
            // The checkbox state goes straight to the view model. Unlike the TempomatAutoOff
            // setter, this does not change whether the distance editor is enabled.
            ViewModelConfigTempomat.AutomaticStopOnTractorReverseDrive = ucCheckBoxTempomatOffAuto.Checked;
        }

        private void tempomatOffAtXm_labelControl_Click(object aSender, EventArgs aEventArgs)
        {
            // Clicking the label flips the checkbox. Because m_Updating is false here, the
            // resulting CheckedChanged forwards the new state to the view model.
            ucCheckBoxTempomatOffAuto.Checked = !ucCheckBoxTempomatOffAuto.Checked;
        }

        private void buttonCalibrateTraktor_Click(object aSender, EventArgs aEventArgs)
        {
            if (ViewModel != null)
                ViewModel.OnClickTractorCalibration();
        }

        private void ucCheckBoxLisyTempomatOffAuto_CheckedChanged(object aSender, EventArgs aEventArgs)
        {
            if (m_Updating)
                return;
            // ViewModelConfigTempomat is dereferenced without a check here as well.
            ViewModelConfigTempomat.AutomaticStopOnLisyReverseDrive = ucCheckBoxLisyTempomatOffAuto.Checked;
        }

        private void tempomatLisyAutoOffLCValue_SimpleTextEdit_EditValueChanged(object aSender, EventArgs aEventArgs)
        {
            double valueParser;
            if (m_Updating)
                return;
            if (double.TryParse(tempomatLisyAutoOffLCValue_SimpleTextEdit.EditValue.ToString(), out valueParser))
            {
                m_TempomatLisyAutoOffLCValue = valueParser;
                // Only a parsed number reaches the view model, and it is kept in
                // m_TempomatLisyAutoOffLCValue first.
                ViewModelConfigTempomat.LenghtCounterValueForAutomaticStopOnLisyReverseDrive = m_TempomatLisyAutoOffLCValue;
            }
        }

        public void ShowLeftAndRightCurrentBar(bool aShowBoth)
        {
            // True shows separate left and right bars on the speedometer.
            cameraSpeedometer1.LeftAndRight = aShowBoth;
        }
        #endregion

        #region IViBobBase Implementation
        public bool PanelVisible
        { get; set; }
        #endregion

        #region IViDeviceBase Implementation
        bool IViDeviceBase.Enabled
        {
            // The explicit interface member maps straight onto Control.Enabled, which also
            // disables every child control.
            get => base.Enabled;
            set => base.Enabled = value;
        }
        #endregion

        #region IHandled
        bool IHandledView.IsHandleCreated
        {
            get
            {
                return base.IsHandleCreated;
            }
        }

        /// <summary>
        /// Both update brackets are empty, so callers may use them but nothing is batched.
        /// </summary>
        public void BeginUpdate()
        { }

        public void EndUpdate()
        { }
        #endregion

        public void SetAvailableTractorExtensions(IList<ETractorExtension> aExtensions)
        {
            ucTractorExtension1.SetAvailableTractorExtensions(aExtensions);
        }

        public ETractorExtension ActiveTractorExtension
        {
            get
            {
                return ucTractorExtension1.ActiveTractorExtension;
            }
            set
            {
                // The bottom image is redrawn only when the extension actually changes. Setting
                // the same value again costs no image swap.
                bool extensionChanged = ucTractorExtension1.ActiveTractorExtension != value;
                ucTractorExtension1.ActiveTractorExtension = value;
                if (extensionChanged)
                {
                    UpdateImageFahrwagenUnterteil();
                }
            }
        }

        private void panelTractorSettings_VisibleChanged(object aSender, EventArgs aEventArgs)
        {
            // Showing or hiding the panel can change the extension control's visibility, so the
            // ATC position and panel height are recomputed.
            AdjustTractorControlHeight(AtcAvailable);
        }

        private void ucTractorExtension1_OnExtensionChanged(ETractorExtension aExtension)
        {
            // A user choice in the extension control changes the bottom image the same way as the
            // ActiveTractorExtension setter does.
            UpdateImageFahrwagenUnterteil();
        }

        /// <summary>
        /// This and the next three properties are set through the interface but can only be read
        /// inside this class.
        /// </summary>
        public bool IsLisyTempomat
        {
            private get;
            set;
        }

        public bool IsTempomatActive
        {
            private get;
            set;
        }

        public ETempomatState TempomatState
        {
            private get;
            set;
        }

        public int TempomatValue
        {
            private get;
            set;
        }
    }
}
