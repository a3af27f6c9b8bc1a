/*
 * Shows a winch panel of three touch buttons (on/off, coupling with a pop-up, total distance) and
 * mirrors the state that a view model pushes in through property setters. Button clicks go back to
 * the view model, and the total-distance click asks it to open a dialog placed on this control.
 * Callers wrap a batch of visibility changes between BeginUpdate and EndUpdate, which recalculates
 * the container width and resizes the control. The two drive-back emergency flags set their
 * button's critical state only when the flag itself changes, reading WinchOn or CouplingOn at that
 * moment, so those must be set first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;
using MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Hardware.Interface.Bob.Cutting;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    /// <summary>
    /// Touch panel for the winch: on/off button, coupling button with an optional automatic-mode
    /// pop-up, and total distance button. Clicks are forwarded to the view model, which may be
    /// null; in that case clicks do nothing.
    /// </summary>
    public class ucBpControlWinch : ManagedControlWithPopUpMenuPanelBase, IViBobWinch, IViBobLeftRightArrangeableControl
    {
        /// <summary>
        /// Created in the constructor and never replaced; the ViewModelWinch and
        /// IsAutomaticCouplingModeActive setters push values into it.
        /// </summary>
        private readonly ucCouplingPopUp m_CouplingPopUpMenu;
        /// <summary>
        /// Holds the last flag value so the setter can skip repeats; starting at false means the
        /// first true value always triggers an evaluation.
        /// </summary>
        private bool m_CoupleOutTractorDriveBackEmergency = false;
        private bool m_WinchOffTractorDriveBackEmergency = false;
        /// <summary>
        /// Stays null until ViewModelWinch is assigned, which is why every click handler uses a
        /// null-conditional call.
        /// </summary>
        private IVmBobWinch m_ViewModel;

        private IContainer components = null;
        private CameraButtonContainer winchButtonContainer1;
        private CameraButton cameraButtonWinchOnOff;
        private CameraButton cameraButtonTotalDistance;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private LabelControl cameraTextInfoWinchType;
        private CameraPopUpButton cameraPopUpButtonCoupling;

        #region Construction

        public ucBpControlWinch()
        {
            InitializeComponent();
            // The pop-up menu is created once here and bound to the coupling button.
            // ViewModelWinch later passes its view model on to it, so it must exist before any
            // view model is assigned.
            m_CouplingPopUpMenu = InitializePopUpMenu<ucCouplingPopUp>(cameraPopUpButtonCoupling);
        }

        #endregion Construction

        #region IViBobWinch

        public IVmBobWinch ViewModelWinch
        {
            // The getter is private, so only the click handlers in this class read the view model
            // back.
            private get => m_ViewModel;
            set
            {
                // The pop-up menu keeps its own reference, so it only follows a view model that is
                // assigned through this setter.
                m_ViewModel = value;
                // Adjust view model reference at correseponding components.
                m_CouplingPopUpMenu.ViewModel = m_ViewModel;
            }
        }

        public bool IsLeftArranged
        {
            set
            {
                // The arrow goes on the side facing away from the panel edge. A left-arranged
                // panel gets it on the right.
                cameraPopUpButtonCoupling.PopUpArrowPosition = value ? DockStyle.Right : DockStyle.Left;
            }
        }

        public bool WinchCoupleVisible
        {
            get
            {
                return cameraPopUpButtonCoupling.Visible;
            }

            set
            {
                cameraPopUpButtonCoupling.Visible = value;
                // Both flags are set together. Setting only Visible leaves CameraButtonVisible,
                // which the container reads, out of step.
                cameraPopUpButtonCoupling.CameraButtonVisible = value;
            }
        }

        [Browsable(false)]
        public bool IsAutomaticCouplingModeAvailable
        {
            set
            {
                // Without automatic mode the arrow is hidden, so the pop-up cannot be opened.
                cameraPopUpButtonCoupling.PopUpArrowVisible = value;
            }
        }

        public bool WinchOnOffVisible
        {
            get
            {
                return cameraButtonWinchOnOff.Visible;
            }

            set
            {
                cameraButtonWinchOnOff.Visible = value;
                // Set in pairs for the same reason as the coupling button above.
                cameraButtonWinchOnOff.CameraButtonVisible = value;
            }
        }

        /// <summary>
        /// This is only stored here. WinchOffTractorDriveBackEmergency reads it, so it must be
        /// current before that flag changes.
        /// </summary>
        public bool WinchOn { get; set; }

        public ISynchronizeInvoke SynchronizingObject
        {
            get
            {
                // The control itself is returned, so callers can marshal calls onto the UI thread
                // through the ISynchronizeInvoke that every WinForms Control implements.
                return this;
            }
        }

        [Browsable(false)]
        public bool PanelVisible { get; set; }

        #endregion IViBobWinch

        #region IViBobWinch

        public void BeginUpdate()
        {
            // Only EndUpdate clears this flag, so each BeginUpdate call needs a matching
            // EndUpdate.
            winchButtonContainer1.Updating = true;
        }

        public void EndUpdate()
        {
            // Updating must be cleared before CalculatePanelWidth so the width is worked out from
            // the final button set.
            winchButtonContainer1.Updating = false;
            winchButtonContainer1.CalculatePanelWidth();

            // This force the panel to be inside the background image container
            this.Height = panelControl2.Height + cameraTextInfoWinchType.Height;
        }

        [Browsable(false)]
        public bool IsWinchOn
        {
            // Changes only the button's On look. It is separate from WinchOn, which is the value
            // the emergency check reads.
            set => cameraButtonWinchOnOff.On = value;
        }

        public string WinchName
        {
            set => cameraTextInfoWinchType.Text = value;
        }

        public bool CouplingOn
        {
            // The button's On state is the only store for this value, and
            // CoupleOutTractorDriveBackEmergency reads it through this getter.
            private get => cameraPopUpButtonCoupling.On;
            set => cameraPopUpButtonCoupling.On = value;
        }

        /// <summary>
        /// A plain stored flag; setting it has no effect on any button here.
        /// </summary>
        public bool WinchOffOrCoupleOutTractorDriveBackEmergency { get; set; }

        public bool CoupleOutTractorDriveBackEmergency
        {
            get => m_CoupleOutTractorDriveBackEmergency;
            set
            {
                // The state is only evaluated when the flag changes. A later change to CouplingOn
                // alone does not recolour the button.
                if (value == m_CoupleOutTractorDriveBackEmergency)
                {
                    return;
                }
                m_CoupleOutTractorDriveBackEmergency = value;
                // Error is shown only when drive-back needs coupling out and the coupling is
                // already off. Any other combination resets to OK.
                if (!CouplingOn && value)
                {
                    cameraPopUpButtonCoupling.CriticalState = ECriticalStates.Error;
                }
                else
                {
                    // Setting the flag back to false always lands here, so clearing the emergency
                    // resets the button to OK whatever the coupling state.
                    cameraPopUpButtonCoupling.CriticalState = ECriticalStates.OK;
                }
            }
        }

        public bool WinchOffTractorDriveBackEmergency
        {
            get => m_WinchOffTractorDriveBackEmergency;
            set
            {
                // Repeated values return early, as in the coupling flag, so the state is not
                // evaluated again.
                if (value == m_WinchOffTractorDriveBackEmergency)
                {
                    return;
                }
                m_WinchOffTractorDriveBackEmergency = value;
                // Same rule as coupling: Error only while the flag is set and WinchOn is false.
                // WinchOn is read at the moment the flag flips.
                if (!WinchOn && value)
                {
                    // For example, with WinchOn false and the flag going from false to true, the
                    // button shows Error. Setting WinchOn to true afterwards leaves Error in place
                    // until the flag changes again.
                    cameraButtonWinchOnOff.CriticalState = ECriticalStates.Error;
                }
                else
                {
                    cameraButtonWinchOnOff.CriticalState = ECriticalStates.OK;
                }
            }
        }

        [Localizable(true)]
        public string TotalDistance
        {
            // Plain pass-through of the button text. The text given in InitializeComponent shows
            // until the first set.
            get => cameraButtonTotalDistance.ButtonText;
            set => cameraButtonTotalDistance.ButtonText = value;
        }

        #endregion IViBobWinch

        #region Event Handling

        private void cameraButtonWinchOnOff_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            ViewModelWinch?.OnWinchOnOffClick();
        }

        private void cameraButtonCouplingOnOff_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            ViewModelWinch?.OnWinchCoupleClick();
        }

        #endregion Event Handling

        private void cameraButtonTotalDistance_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            // The point is (0, 0) because the dialog is placed with EDialogPositions.Center
            // relative to this control.
            IPoint point = ContainerProvider.Container.GetInstance<IPoint>(0, 0);
            // The point is resolved even when no view model is set; only the dialog call is
            // skipped.
            ViewModelWinch?.ShowSetDistanceDialog(point, EDialogPositions.Center, this);
        }

        #region IViBobWinch Members

        public bool WinchButtonEnabled
        {
            // Affects only the on/off button; the coupling button has its own IsCouplingEnabled.
            set => cameraButtonWinchOnOff.Enabled = value;
        }

        public bool IsCouplingEnabled
        {
            set => cameraPopUpButtonCoupling.Enabled = value;
        }

        public bool TotalDistanceVisible
        {
            get => cameraButtonTotalDistance.Visible;
            set
            {
                cameraButtonTotalDistance.Visible = value;
                cameraButtonTotalDistance.CameraButtonVisible = value;
            }
        }

        public bool IsAutomaticCouplingModeActive
        {
            set
            {
                // The pop-up receives the flag before the button changes, so both reflect the same
                // mode.
                m_CouplingPopUpMenu.IsAutomaticCouplingModeActive = value;
                // In automatic mode the button area is disabled so a manual press cannot compete
                // with automatic coupling. The pop-up stays usable for switching the mode back.
                cameraPopUpButtonCoupling.IsButtonAreaEnabled = !value;
                // Clutch is also the image set in InitializeComponent, so the manual image shows
                // until this is first set.
                cameraPopUpButtonCoupling.ButtonImage = value ? resBopControl.autoClutch : resBopControl.Clutch;
            }
        }

        [Browsable(false)]
        public ECutterWinchOperationMode WinchOperationMode
        {
            set
            {
                // Change Image, according to new winch state
                switch (value)
                {
                    case ECutterWinchOperationMode.STOPPED:

                        // Mode STOPPED maps to the WinchZero image.
                        cameraButtonWinchOnOff.ButtonImage = resBopControl.WinchZero;
                        break;

                    case ECutterWinchOperationMode.MOVE:
                        cameraButtonWinchOnOff.ButtonImage = resBopControl.WinchMove;
                        break;

                    case ECutterWinchOperationMode.READY_FOR_CUTTING:
                        cameraButtonWinchOnOff.ButtonImage = resBopControl.WinchCutting;
                        break;

                    // Any mode not listed, including ones added later, falls back to the plain
                    // winch image.
                    default:
                        // Winch is also the image set in InitializeComponent, so the button shows
                        // it before any mode is assigned.
                        cameraButtonWinchOnOff.ButtonImage = resBopControl.Winch;
                        break;
                }
            }
        }

        #endregion IViBobWinch Members

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call also disposes the child controls added in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the nesting panelControl1, then panelControl2 and the label, then the button
        /// container with all three buttons, with minimum button sizes of 110 by 80. Layout stays
        /// suspended until the final ResumeLayout calls. The click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucBpControlWinch));
            this.panelControl1 = new PanelControl();
            this.panelControl2 = new PanelControl();
            this.winchButtonContainer1 = new CameraButtonContainer();
            this.cameraPopUpButtonCoupling = new CameraPopUpButton();
            this.cameraButtonWinchOnOff = new CameraButton();
            this.cameraButtonTotalDistance = new CameraButton();
            this.cameraTextInfoWinchType = new LabelControl();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)(this.winchButtonContainer1)).BeginInit();
            this.winchButtonContainer1.SuspendLayout();
            this.SuspendLayout();
            //
            // panelControl1
            //
            this.panelControl1.BorderStyle = BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.cameraTextInfoWinchType);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            //
            // panelControl2
            //
            this.panelControl2.BorderStyle = BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.winchButtonContainer1);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            //
            // winchButtonContainer1
            //
            this.winchButtonContainer1.BorderStyle = BorderStyles.NoBorder;
            this.winchButtonContainer1.ButtonMinHeight = 80;
            this.winchButtonContainer1.ButtonMinWidth = 110;
            this.winchButtonContainer1.Centered = false;
            this.winchButtonContainer1.Controls.Add(this.cameraPopUpButtonCoupling);
            this.winchButtonContainer1.Controls.Add(this.cameraButtonWinchOnOff);
            this.winchButtonContainer1.Controls.Add(this.cameraButtonTotalDistance);
            this.winchButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(this.winchButtonContainer1, "winchButtonContainer1");
            this.winchButtonContainer1.Name = "winchButtonContainer1";
            this.winchButtonContainer1.Updating = false;
            this.winchButtonContainer1.VerticalAlignment = true;
            //
            // cameraPopUpButtonCoupling
            //
            resources.ApplyResources(this.cameraPopUpButtonCoupling, "cameraPopUpButtonCoupling");
            this.cameraPopUpButtonCoupling.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraPopUpButtonCoupling.ButtonImage = resBopControl.Clutch;
            this.cameraPopUpButtonCoupling.ButtonOrder = 40;
            this.cameraPopUpButtonCoupling.ButtonSeperator = false;
            this.cameraPopUpButtonCoupling.ButtonVisible = true;
            this.cameraPopUpButtonCoupling.CameraButtonVisible = true;
            this.cameraPopUpButtonCoupling.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraPopUpButtonCoupling.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraPopUpButtonCoupling.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraPopUpButtonCoupling.CriticalStateUseBackgroundColor = true;
            this.cameraPopUpButtonCoupling.ExtentionKit = false;
            this.cameraPopUpButtonCoupling.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraPopUpButtonCoupling.FlexibleHeight = false;
            this.cameraPopUpButtonCoupling.FlexibleWidth = false;
            this.cameraPopUpButtonCoupling.ImageLocationWithText = ImageLocation.Default;
            this.cameraPopUpButtonCoupling.Name = "cameraPopUpButtonCoupling";
            this.cameraPopUpButtonCoupling.On = false;
            this.cameraPopUpButtonCoupling.PopUpArrowPosition = DockStyle.Right;
            this.cameraPopUpButtonCoupling.PopUpMenuPanel = null;
            this.cameraPopUpButtonCoupling.PopUpMenuPanelManager = null;
            this.cameraPopUpButtonCoupling.ShowButtonImageWhileNotVisible = false;
            this.cameraPopUpButtonCoupling.OnFingerDownOrMouseClick += new EventHandler(this.cameraButtonCouplingOnOff_OnFingerDownOrMouseClick);
            //
            // cameraButtonWinchOnOff
            //
            resources.ApplyResources(this.cameraButtonWinchOnOff, "cameraButtonWinchOnOff");
            this.cameraButtonWinchOnOff.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonWinchOnOff.ButtonImage = resBopControl.Winch;
            this.cameraButtonWinchOnOff.ButtonOrder = 30;
            this.cameraButtonWinchOnOff.ButtonSeperator = true;
            this.cameraButtonWinchOnOff.ButtonVisible = true;
            this.cameraButtonWinchOnOff.CameraButtonVisible = true;
            this.cameraButtonWinchOnOff.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonWinchOnOff.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonWinchOnOff.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonWinchOnOff.CriticalStateUseBackgroundColor = true;
            this.cameraButtonWinchOnOff.ExtentionKit = false;
            this.cameraButtonWinchOnOff.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraButtonWinchOnOff.FlexibleHeight = false;
            this.cameraButtonWinchOnOff.FlexibleWidth = false;
            this.cameraButtonWinchOnOff.ImageLocationWithText = ImageLocation.Default;
            this.cameraButtonWinchOnOff.Name = "cameraButtonWinchOnOff";
            this.cameraButtonWinchOnOff.On = false;
            this.cameraButtonWinchOnOff.PopUpMenuPanelManager = null;
            this.cameraButtonWinchOnOff.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonWinchOnOff.OnFingerDownOrMouseClick += new EventHandler(this.cameraButtonWinchOnOff_OnFingerDownOrMouseClick);
            //
            // cameraButtonTotalDistance
            //
            resources.ApplyResources(this.cameraButtonTotalDistance, "cameraButtonTotalDistance");
            this.cameraButtonTotalDistance.ButtonFont = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cameraButtonTotalDistance.ButtonImage = null;
            this.cameraButtonTotalDistance.ButtonOrder = 20;
            this.cameraButtonTotalDistance.ButtonSeperator = false;
            this.cameraButtonTotalDistance.ButtonText = "123,4 m";
            this.cameraButtonTotalDistance.ButtonVisible = true;
            this.cameraButtonTotalDistance.CameraButtonVisible = true;
            this.cameraButtonTotalDistance.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonTotalDistance.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonTotalDistance.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonTotalDistance.ExtentionKit = false;
            this.cameraButtonTotalDistance.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraButtonTotalDistance.FlexibleHeight = false;
            this.cameraButtonTotalDistance.FlexibleWidth = false;
            this.cameraButtonTotalDistance.ImageLocationWithText = ImageLocation.Default;
            this.cameraButtonTotalDistance.Name = "cameraButtonTotalDistance";
            this.cameraButtonTotalDistance.On = false;
            this.cameraButtonTotalDistance.PopUpMenuPanelManager = null;
            this.cameraButtonTotalDistance.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonTotalDistance.OnFingerDownOrMouseClick += new EventHandler(this.cameraButtonTotalDistance_OnFingerDownOrMouseClick);
            //
            // cameraTextInfoWinchType
            //
            this.cameraTextInfoWinchType.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cameraTextInfoWinchType.Appearance.Font")));
            this.cameraTextInfoWinchType.Appearance.Options.UseFont = true;
            this.cameraTextInfoWinchType.Appearance.Options.UseTextOptions = true;
            this.cameraTextInfoWinchType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.cameraTextInfoWinchType, "cameraTextInfoWinchType");
            this.cameraTextInfoWinchType.Name = "cameraTextInfoWinchType";
            //
            // ucBpControlWinch
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucBpControlWinch";
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.winchButtonContainer1)).EndInit();
            this.winchButtonContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
