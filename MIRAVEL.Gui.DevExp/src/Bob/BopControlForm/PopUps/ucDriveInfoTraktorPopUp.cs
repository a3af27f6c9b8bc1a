/*
 * Touch pop-up for the tractor drive buttons. State comes in through the bool and int setters:
 * each sets the On state of its button and then recomputes which buttons may be pressed, so brake
 * and holding current lock out active reverse drive and the other way round. Taps go out as calls
 * on ViewModelTractorChassis. BeginUpdate and EndUpdate bracket batch changes, so the button
 * container is recalculated once and the pop-up height follows it.
 */
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.DevExp.Ede;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    /// <summary>
    /// Pop-up with the tractor drive buttons: holding current, brake, second brake stage and active reverse drive.
    /// </summary>
    public sealed partial class ucDriveInfoTraktorPopUp : TouchpanelPopUpBase, IViBobDriverInfoTractor, IViBobTractor
    {
        #region Private fields

        /// <summary>
        /// The pop up menu panel managing control.
        /// </summary>
        private IPopUpMenuPanelManager m_PopUpMenuPanelManagingControl;

        /// <summary>
        /// The m_ holding current
        /// </summary>
        private int m_HoldingCurrent;

        #endregion

        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ucDriveInfoTraktorPopUp" /> class.
        /// </summary>
        public ucDriveInfoTraktorPopUp()
        {
            InitializeComponent();
        }

        #endregion

        #region External references

        /// <summary>
        /// Gets or sets the ViewModelTractorChassis
        /// </summary>
        /// <value>
        /// The ViewModelTractorChassis.
        /// </value>
        [Browsable(false)]
        public IVmBobTractorChassis ViewModelTractorChassis { get; set; }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the pop up menu panel managing control.
        /// </summary>
        /// <value>
        /// The pop up menu panel managing control.
        /// </value>
        public override IPopUpMenuPanelManager PopUpMenuPanelManagingControl
        {
            get { return m_PopUpMenuPanelManagingControl; }
            set
            {
                // The manager is stored and also handed to each of the five listed buttons.
                m_PopUpMenuPanelManagingControl = value;
                cameraButtonActiveReverseDrive.PopUpMenuPanelManager = value;
                cameraButtonBrake.PopUpMenuPanelManager = value;
                cameraButtonHolding.PopUpMenuPanelManager = value;
                cameraButtonHoldingMinus.PopUpMenuPanelManager = value;
                cameraButtonHoldingPlus.PopUpMenuPanelManager = value;
            }
        }

        #endregion

        /// <summary>
        /// Begins the update.
        /// </summary>
        public void BeginUpdate()
        {
            // Raises the container's updating flag, which stays set until EndUpdate clears it and
            // recalculates.
            cameraButtonContainer2.Updating = true;
        }

        /// <summary>
        /// Ends the update.
        /// </summary>
        public void EndUpdate()
        {
            cameraButtonContainer2.Updating = false;
            // The width is recalculated only after the flag is cleared. The pop-up then takes the
            // container's height plus 2, so a container 85 high gives a pop-up 87 high.
            cameraButtonContainer2.CalculatePanelWidth();
            Height = cameraButtonContainer2.Height + 2;
        }

        /// <summary>
        /// Sets the enabled from drive information buttons.
        /// </summary>
        private void SetEnabledFromDriveInfoButtons()
        {
            // Reverse drive is enabled only when brake and holding current are both off, and brake
            // and holding are enabled only while reverse drive is off. For example, brake on with
            // reverse off disables reverse and leaves brake and holding enabled.
            cameraButtonActiveReverseDrive.Enabled = ((BrakeTractorOn == false) && (HoldingCurrentOn == false));
            cameraButtonBrake.Enabled = (ActiveReverseDriveOn == false);
            cameraButtonHolding.Enabled = (ActiveReverseDriveOn == false);
        }
        #region Public properties

        public bool BrakeTractorOn
        {
            get { return cameraButtonBrake.On; }
            set
            {
                // The button state is set first, so the rule below reads the new value through the
                // getters.
                cameraButtonBrake.On = value;
                SetEnabledFromDriveInfoButtons();
            }
        }

        public bool HoldingCurrentOn
        {
            get { return cameraButtonHolding.On; }
            set
            {
                cameraButtonHolding.On = value;
                // The minus and plus buttons can be pressed only while holding current is on.
                cameraButtonHoldingMinus.Enabled = value;
                cameraButtonHoldingPlus.Enabled = value;
                SetEnabledFromDriveInfoButtons();
            }
        }
        public int HoldingCurrent
        {
            get { return m_HoldingCurrent; }
            set
            {
                m_HoldingCurrent = value;
                // Only the stored value and the button's info text change; the number is formatted
                // into the resource format string.
                cameraButtonHolding.ButtonInfoText = string.Format(resMessageText.HoldingCurrentTextWithValue, m_HoldingCurrent);
            }
        }


        public bool ButtonActiveReverseDriveVisible
        {
            get
            {
                return cameraButtonActiveReverseDrive.Visible;
            }
            set
            {
                // Both visibility flags are set together, so this property never leaves them
                // different.
                cameraButtonActiveReverseDrive.Visible = value;
                cameraButtonActiveReverseDrive.CameraButtonVisible = value;
            }
        }
        public bool ActiveReverseDriveOn
        {
            get { return cameraButtonActiveReverseDrive.On; }
            set
            {
                cameraButtonActiveReverseDrive.On = value;
                SetEnabledFromDriveInfoButtons();
            }
        }

        #endregion

        /// <summary>
        /// The click handlers change no button state; they only notify the view model and skip the
        /// call while it is null.
        /// </summary>
        private void cameraButtonBrake_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            //                              Fire Event.
            if (ViewModelTractorChassis != null) ViewModelTractorChassis.OnBreakOnClick();
        }

        private void cameraButtonHolding_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            //                              Fire Event.
            if (ViewModelTractorChassis != null) ViewModelTractorChassis.OnHoldingCurrentOnOffClick();
        }

        private void cameraButtonHoldingMinus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            //                              Fire Event.
            if (ViewModelTractorChassis != null) ViewModelTractorChassis.OnHoldingCurrentMinusClick();
        }

        private void cameraButtonHoldingPlus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            //                              Fire Event.
            if (ViewModelTractorChassis != null) ViewModelTractorChassis.OnHoldingCurrentPlusClick();
        }

        /// <summary>
        /// These two handlers call the view model without a null check, so ViewModelTractorChassis
        /// must be set before the buttons are tapped.
        /// </summary>
        private void cameraButtonActiveReverseDrive_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            ViewModelTractorChassis.OnActiveReverseDriveClick();
        }

        private void cameraButtonBrakePlus_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            ViewModelTractorChassis.OnBrakeLevel2Click();
        }



        public bool BrakePlusTractorOn
        {
            get { return cameraButtonBrakePlus.On; }
            set
            {
                // The second brake stage is not part of the enablement rule, but setting it still
                // reruns that rule.
                cameraButtonBrakePlus.On = value;
                SetEnabledFromDriveInfoButtons();
            }
        }
    }
}
