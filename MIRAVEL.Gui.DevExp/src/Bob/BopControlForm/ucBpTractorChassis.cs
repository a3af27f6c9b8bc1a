/*
 * Builds a WinForms control that shows tractor chassis functions as camera buttons inside a single
 * CameraButtonContainer: a steering button, a drive-info pop-up button, a tempomat pop-up button,
 * and embedded location-sender and ATC controls. Callers set this control's properties. It
 * forwards them to the buttons or to the drive-info pop-up, which the constructor creates once.
 * Button clicks go back to the view model and are dropped while no view model is set. BeginUpdate
 * and EndUpdate are meant to bracket batches of changes, and EndUpdate recalculates the
 * container's panel width. Visibility changes of some child controls also trigger that
 * recalculation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    public class ucBpTractorChassis : ManagedControlWithPopUpMenuPanelBase, IViBobTractorChassis, IViBobDriverInfoTractor, IViBobTractor
    {
        #region Fields

        /// <summary>
        /// Created in the constructor and never replaced. Brake, holding-current and reverse-drive
        /// properties of this control read and write straight through to it.
        /// </summary>
        private readonly ucDriveInfoTraktorPopUp m_DriveInfoPopUp;
        private readonly ucTempomatPopUp m_TempomatPopUp;

        /// <summary>
        /// Null until ViewModelTractorChassis is set, and the click handlers use null-conditional
        /// calls, so clicks before then do nothing.
        /// </summary>
        private IVmBobTractorChassis m_ViewModel;
        /// <summary>
        /// Keeps the last image state so the drive-info click can report the current state back to
        /// the view model.
        /// </summary>
        private EDriveInfoTraktorImage m_DriveInfoTraktorImage;
        /// <summary>
        /// This field and m_IsLisyTempomat together pick the tempomat button image in
        /// UpdateTempomatImage.
        /// </summary>
        private ETempomatState m_TempomatState;
        private bool m_IsLisyTempomat;

        private IContainer components;
        private CameraButtonContainer cameraButtonContainer1;
        private CameraButton cameraButtonSteering;
        private CameraPopUpButton cameraDropDownButtonDriveInfoTraktor;
        private CameraPopUpButton cameraDropDownButtonTempomat;
        private ucBpControlLocationSender ucBpControlLocationSender1;
        private ucBpControlAtc ucBpControlAtc1;
        #endregion

        #region Constructor

        public ucBpTractorChassis()
        {
            // Must run first, because the pop-up buttons passed to InitializePopUpMenu are created
            // inside InitializeComponent.
            InitializeComponent();

            m_DriveInfoPopUp = InitializePopUpMenu<ucDriveInfoTraktorPopUp>(cameraDropDownButtonDriveInfoTraktor);
            m_TempomatPopUp = InitializePopUpMenu<ucTempomatPopUp>(cameraDropDownButtonTempomat);
        }

        #endregion

        #region Properties

        [Browsable (false)]
        public IViConfigTempomat TempomatPopUp
        {
            get { return m_TempomatPopUp; }
        }

        [Category("MIRAVEL"), Description("Soll das Control zentriert im übergeordneten Control dargestellt werden.")]
        public bool Centered
        {
            get { return cameraButtonContainer1.Centered; }
            set { cameraButtonContainer1.Centered = value; }
        }

        [Browsable(false)]
        public IVmBobTractorChassis ViewModelTractorChassis
        {
            get { return m_ViewModel; }
            set
            {
                m_ViewModel = value;
                // The pop-up gets the same view model instance, so both views talk to one model.
                m_DriveInfoPopUp.ViewModelTractorChassis = value;
            }
        }

        [Browsable(false)]
        public bool TraktorLenkenVisible
        {
            get { return cameraButtonSteering.Visible; }
            set {
                // Changing Visible raises the VisibleChanged event wired in InitializeComponent,
                // which recalculates the container width. CameraButtonVisible is kept equal to
                // Visible.
                cameraButtonSteering.Visible = value;
                cameraButtonSteering.CameraButtonVisible = value;
            }
        }

        [Browsable(false)]
        public bool TractorSteeringEnabled
        {
            get { return cameraButtonSteering.Enabled; }
            set { cameraButtonSteering.Enabled = value; }
        }

        [Browsable(false)]
        public bool TraktorLenkenOn
        {
            get { return cameraButtonSteering.On; }
            set { cameraButtonSteering.On = value; }
        }

        [Browsable(false)]
        public bool TempomatVisible
        {
            get { return cameraDropDownButtonTempomat.Visible; }
            set {
                cameraDropDownButtonTempomat.Visible = value;
                cameraDropDownButtonTempomat.CameraButtonVisible = value;
            }
        }

        [Browsable(false)]
        public bool DriveInfoTraktorVisible
        {
            get { return cameraDropDownButtonDriveInfoTraktor.Visible; }
            set {
                cameraDropDownButtonDriveInfoTraktor.Visible = value;
                cameraDropDownButtonDriveInfoTraktor.CameraButtonVisible = value;
            }
        }

        [Browsable(false)]
        public bool BrakeTractorOn
        {
            get { return m_DriveInfoPopUp.BrakeTractorOn; }
            set { m_DriveInfoPopUp.BrakeTractorOn = value; }
        }

        public EDriveInfoTraktorImage DriveInfoTraktorImage
        {
            get { return m_DriveInfoTraktorImage; }
            set
            {
                m_DriveInfoTraktorImage = value;
                // Each state sets both image and highlight, e.g. ReverseActive gives the
                // reverse-drive image with On true. SecondBrakeCircle has no inactive variant and
                // always sets On. A value not listed here updates the field but leaves the button
                // as it was.
                switch (value)
                {
                    case EDriveInfoTraktorImage.NotLoaded:
                        cameraDropDownButtonDriveInfoTraktor.ButtonImage = resBopControl.KameraBrake;
                        cameraDropDownButtonDriveInfoTraktor.On = false;
                        break;
                    case EDriveInfoTraktorImage.NotLoadedActive:
                        cameraDropDownButtonDriveInfoTraktor.ButtonImage = resBopControl.KameraBrake;
                        cameraDropDownButtonDriveInfoTraktor.On = true;
                        break;
                    case EDriveInfoTraktorImage.Anchored:
                        cameraDropDownButtonDriveInfoTraktor.ButtonImage = resBopControl.Anker;
                        cameraDropDownButtonDriveInfoTraktor.On = false;
                        break;
                    case EDriveInfoTraktorImage.AnchoredActive:
                        cameraDropDownButtonDriveInfoTraktor.ButtonImage = resBopControl.Anker;
                        cameraDropDownButtonDriveInfoTraktor.On = true;
                        break;
                    case EDriveInfoTraktorImage.Reverse:
                        cameraDropDownButtonDriveInfoTraktor.ButtonImage = resBopControl.TractorActiveReverseDrive;
                        cameraDropDownButtonDriveInfoTraktor.On = false;
                        break;
                    case EDriveInfoTraktorImage.ReverseActive:
                        cameraDropDownButtonDriveInfoTraktor.ButtonImage = resBopControl.TractorActiveReverseDrive;
                        cameraDropDownButtonDriveInfoTraktor.On = true;
                        break;
                    case EDriveInfoTraktorImage.SecondBrakeCircle:
                        cameraDropDownButtonDriveInfoTraktor.ButtonImage = resBopControl.CameraBrakePlus;
                        cameraDropDownButtonDriveInfoTraktor.On = true;
                        break;
                }
            }
        }

        public bool IsLisyTempomat
        {
            private get { return m_IsLisyTempomat; }
            set
            {
                // Only a real change triggers an image update, so repeated equal values cost
                // nothing.
                if (m_IsLisyTempomat != value)
                {
                    m_IsLisyTempomat = value;
                    UpdateTempomatImage();
                }
            }
        }

        [Browsable(false)]
        public ETempomatState TempomatState
        {
            private get { return m_TempomatState; }
            set
            {
                // Same change check as IsLisyTempomat; both setters share UpdateTempomatImage so
                // the image always reflects both flags.
                if (m_TempomatState != value)
                {
                    m_TempomatState = value;
                    UpdateTempomatImage();
                }
            }
        }

        /// <summary>
        /// Combines the two flags into one of four images. For example, AutoOff with IsLisyTempomat
        /// true gives TempomatAutoOffLisy, and any other state with IsLisyTempomat false gives
        /// Tempomat. It does not touch the On highlight.
        /// </summary>
        private void UpdateTempomatImage()
        {
            if (TempomatState == ETempomatState.AutoOff)
            {
                cameraDropDownButtonTempomat.ButtonImage = IsLisyTempomat ? resBopControl.TempomatAutoOffLisy : resBopControl.TempomatAutoOff;
            }
            else
            {
                cameraDropDownButtonTempomat.ButtonImage = IsLisyTempomat ? resBopControl.TempomatLisy : resBopControl.Tempomat;            
            }
            
        }

        /// <summary>
        /// Write-only. It sets only the highlight, independently of the image chosen by
        /// UpdateTempomatImage.
        /// </summary>
        public bool IsTempomatActive
        {
            set
            {
                cameraDropDownButtonTempomat.On = value;
            }
        }


        [Browsable(false)]
        public bool HoldingCurrentOn
        {
            get { return m_DriveInfoPopUp.HoldingCurrentOn; }
            set { m_DriveInfoPopUp.HoldingCurrentOn = value; }
        }

        [Browsable(false)]
        public int HoldingCurrent
        {
            get { return m_DriveInfoPopUp.HoldingCurrent; }
            set { m_DriveInfoPopUp.HoldingCurrent = value; }
        }

        [Browsable(false)]
        public bool ButtonActiveReverseDriveVisible
        {
            get { return m_DriveInfoPopUp.ButtonActiveReverseDriveVisible; }
            set { m_DriveInfoPopUp.ButtonActiveReverseDriveVisible = value; }
        }

        [Browsable(false)]
        public bool ActiveReverseDriveOn
        {
            get { return m_DriveInfoPopUp.ActiveReverseDriveOn; }
            set { m_DriveInfoPopUp.ActiveReverseDriveOn = value; }
        }

        [Browsable(false)]
        public ISynchronizeInvoke SynchronizingObject
        {
            // Returns the control itself, so callers can use InvokeRequired and Invoke to marshal
            // updates onto the UI thread that owns it.
            get { return this; }
        }

        [Browsable(false)]
        public bool PanelVisible { get; set; }

        /// <summary>
        /// Explicit interface implementation that forwards to Control.Enabled, enabling or
        /// disabling the whole control.
        /// </summary>
        bool IViDeviceBase.Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        bool IHandledView.IsHandleCreated
        {
            get { return base.IsHandleCreated; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Updating on the container and BeginUpdate on the pop-up are set together. Pair every
        /// call with EndUpdate, which clears both and recalculates the panel width.
        /// </summary>
        public void BeginUpdate()
        {
            cameraButtonContainer1.Updating = true;
            m_DriveInfoPopUp.BeginUpdate();
        }

        public void EndUpdate()
        {
            cameraButtonContainer1.Updating = false;
            // Runs after Updating is cleared so the width reflects all changes made during the
            // batch.
            cameraButtonContainer1.CalculatePanelWidth();
            m_DriveInfoPopUp.EndUpdate();
        }

        #endregion
        private void cameraButtonSteering_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            m_ViewModel?.OnTraktorLenkenClick();
        }

        private void cameraDropDownButtonDriveInfoTraktor_OnFingerDownOrMouseClick(object sender, EventArgs e)
        {
            m_ViewModel?.OnDriveInfoButtonClick(DriveInfoTraktorImage);
        }

        /// <summary>
        /// The pop-up opens only when the button is not highlighted and the pop-up is not already
        /// showing. A click on an active tempomat therefore just toggles without reopening the
        /// menu. The toggle call to the view model runs in every case.
        /// </summary>
        private void cameraDropDownButtonTempomat_OnFingerDownOrMouseClick(object aSender, EventArgs aEventArgs)
        {
            if (!cameraDropDownButtonTempomat.On && !cameraDropDownButtonTempomat.IsPopUpShowing)
            {
                cameraDropDownButtonTempomat.TogglePopUp();
            }
            m_ViewModel?.ToggleTempomat();
        }

        [Browsable(false)]
        public IVmConfigTempomat ViewModelConfigTempomat { get; set; }

        public IViBobLocationSender ViewBobLocationSender
        {
            get { return ucBpControlLocationSender1; }
        }

        public bool BrakePlusTractorOn
        {
            // Null-checked although the constructor assigns the field; a null pop-up reads as
            // false and ignores writes.
            get{ return m_DriveInfoPopUp != null && m_DriveInfoPopUp.BrakePlusTractorOn;}
            set { if(m_DriveInfoPopUp != null){ m_DriveInfoPopUp.BrakePlusTractorOn = value;}}
        }

        public IViBobAtc ViewBobAtc
        {
            get { return ucBpControlAtc1; }
        }

        /// <summary>
        /// Shared VisibleChanged handler for the ATC control, the location sender and the steering
        /// button, keeping the container width in step with which of them are shown.
        /// </summary>
        private void MenuItem_VisibleChanged(object aSender, EventArgs aEventArgs)
        {
            cameraButtonContainer1.CalculatePanelWidth();
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes designer-created components before the base control releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the five children are added to the container and given ButtonOrder
        /// values 10 (location sender), 20 (ATC), 30 (steering), 40 (drive info) and 50 (tempomat).
        /// Their click and VisibleChanged handlers are wired here, and images start at Tempomat,
        /// KameraBrake and Lenker.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucBpTractorChassis));
            this.cameraButtonContainer1 = new CameraButtonContainer();
            this.ucBpControlAtc1 = new ucBpControlAtc();
            this.ucBpControlLocationSender1 = new ucBpControlLocationSender();
            this.cameraDropDownButtonTempomat = new CameraPopUpButton();
            this.cameraDropDownButtonDriveInfoTraktor = new CameraPopUpButton();
            this.cameraButtonSteering = new CameraButton();
            ((ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = BorderStyles.NoBorder;
            this.cameraButtonContainer1.ButtonMinHeight = 85;
            this.cameraButtonContainer1.ButtonMinWidth = 110;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.ucBpControlAtc1);
            this.cameraButtonContainer1.Controls.Add(this.ucBpControlLocationSender1);
            this.cameraButtonContainer1.Controls.Add(this.cameraDropDownButtonTempomat);
            this.cameraButtonContainer1.Controls.Add(this.cameraDropDownButtonDriveInfoTraktor);
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonSteering);
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.ExtentionKit = false;
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = false;
            // 
            // ucBpControlAtc1
            // 
            this.ucBpControlAtc1.AtcAvailable = true;
            this.ucBpControlAtc1.ATCTractor = false;
            this.ucBpControlAtc1.ButtonOrder = 20;
            this.ucBpControlAtc1.ButtonSeperator = false;
            this.ucBpControlAtc1.CameraButtonVisible = true;
            this.ucBpControlAtc1.ExtentionKit = false;
            this.ucBpControlAtc1.ExtentionKitBehavior = EExtentionKitBehavior.Default;
            this.ucBpControlAtc1.FlexibleHeight = false;
            this.ucBpControlAtc1.FlexibleWidth = false;
            resources.ApplyResources(this.ucBpControlAtc1, "ucBpControlAtc1");
            this.ucBpControlAtc1.Name = "ucBpControlAtc1";
            this.ucBpControlAtc1.PanelVisible = false;
            this.ucBpControlAtc1.ViewModelAtc = null;
            this.ucBpControlAtc1.VisibleChanged += new EventHandler(this.MenuItem_VisibleChanged);
            // 
            // ucBpControlLocationSender1
            // 
            this.ucBpControlLocationSender1.Appearance.BackColor = Color.Transparent;
            this.ucBpControlLocationSender1.Appearance.Options.UseBackColor = true;
            this.ucBpControlLocationSender1.ButtonOrder = 10;
            this.ucBpControlLocationSender1.ButtonSeperator = false;
            this.ucBpControlLocationSender1.CameraButtonVisible = true;
            this.ucBpControlLocationSender1.ExtentionKit = false;
            this.ucBpControlLocationSender1.ExtentionKitBehavior = EExtentionKitBehavior.Default;
            this.ucBpControlLocationSender1.FlexibleHeight = false;
            this.ucBpControlLocationSender1.FlexibleWidth = false;
            resources.ApplyResources(this.ucBpControlLocationSender1, "ucBpControlLocationSender1");
            this.ucBpControlLocationSender1.LocationSender = false;
            this.ucBpControlLocationSender1.LocationSenderVisible = true;
            this.ucBpControlLocationSender1.Name = "ucBpControlLocationSender1";
            this.ucBpControlLocationSender1.PanelVisible = false;
            this.ucBpControlLocationSender1.ViewModeLocationSender = null;
            this.ucBpControlLocationSender1.VisibleChanged += new EventHandler(this.MenuItem_VisibleChanged);
            // 
            // cameraDropDownButtonTempomat
            // 
            resources.ApplyResources(this.cameraDropDownButtonTempomat, "cameraDropDownButtonTempomat");
            this.cameraDropDownButtonTempomat.ButtonFont = new Font("Tahoma", 8.25F);
            this.cameraDropDownButtonTempomat.ButtonImage = resBopControl.Tempomat;
            this.cameraDropDownButtonTempomat.ButtonOrder = 50;
            this.cameraDropDownButtonTempomat.ButtonSeperator = false;
            this.cameraDropDownButtonTempomat.ButtonVisible = true;
            this.cameraDropDownButtonTempomat.CameraButtonVisible = true;
            this.cameraDropDownButtonTempomat.ColorButtonOn = Color.Khaki;
            this.cameraDropDownButtonTempomat.CriticalStateColorDanger = Color.Red;
            this.cameraDropDownButtonTempomat.CriticalStateColorWarning = Color.Yellow;
            this.cameraDropDownButtonTempomat.ExtentionKit = false;
            this.cameraDropDownButtonTempomat.ExtentionKitBehavior = EExtentionKitBehavior.Default;
            this.cameraDropDownButtonTempomat.FlexibleHeight = false;
            this.cameraDropDownButtonTempomat.FlexibleWidth = false;
            this.cameraDropDownButtonTempomat.ImageLocationWithText = ImageLocation.Default;
            this.cameraDropDownButtonTempomat.Name = "cameraDropDownButtonTempomat";
            this.cameraDropDownButtonTempomat.On = false;
            this.cameraDropDownButtonTempomat.PopUpArrowPosition = DockStyle.Top;
            this.cameraDropDownButtonTempomat.PopUpArrowVisible = true;
            this.cameraDropDownButtonTempomat.PopUpMenuAlignment = Alignment.Near;
            this.cameraDropDownButtonTempomat.PopUpMenuPanel = null;
            this.cameraDropDownButtonTempomat.PopUpMenuPanelManager = null;
            this.cameraDropDownButtonTempomat.ShowButtonImageWhileNotVisible = false;
            this.cameraDropDownButtonTempomat.OnFingerDownOrMouseClick += new EventHandler(this.cameraDropDownButtonTempomat_OnFingerDownOrMouseClick);
            // 
            // cameraDropDownButtonDriveInfoTraktor
            // 
            resources.ApplyResources(this.cameraDropDownButtonDriveInfoTraktor, "cameraDropDownButtonDriveInfoTraktor");
            this.cameraDropDownButtonDriveInfoTraktor.ButtonFont = new Font("Tahoma", 8.25F);
            this.cameraDropDownButtonDriveInfoTraktor.ButtonImage = resBopControl.KameraBrake;
            this.cameraDropDownButtonDriveInfoTraktor.ButtonOrder = 40;
            this.cameraDropDownButtonDriveInfoTraktor.ButtonSeperator = false;
            this.cameraDropDownButtonDriveInfoTraktor.ButtonVisible = true;
            this.cameraDropDownButtonDriveInfoTraktor.CameraButtonVisible = true;
            this.cameraDropDownButtonDriveInfoTraktor.ColorButtonOn = Color.Khaki;
            this.cameraDropDownButtonDriveInfoTraktor.CriticalStateColorDanger = Color.Red;
            this.cameraDropDownButtonDriveInfoTraktor.CriticalStateColorWarning = Color.Yellow;
            this.cameraDropDownButtonDriveInfoTraktor.ExtentionKit = false;
            this.cameraDropDownButtonDriveInfoTraktor.ExtentionKitBehavior = EExtentionKitBehavior.Default;
            this.cameraDropDownButtonDriveInfoTraktor.FlexibleHeight = false;
            this.cameraDropDownButtonDriveInfoTraktor.FlexibleWidth = false;
            this.cameraDropDownButtonDriveInfoTraktor.ImageLocationWithText = ImageLocation.Default;
            this.cameraDropDownButtonDriveInfoTraktor.Name = "cameraDropDownButtonDriveInfoTraktor";
            this.cameraDropDownButtonDriveInfoTraktor.On = false;
            this.cameraDropDownButtonDriveInfoTraktor.PopUpArrowPosition = DockStyle.Top;
            this.cameraDropDownButtonDriveInfoTraktor.PopUpArrowVisible = true;
            this.cameraDropDownButtonDriveInfoTraktor.PopUpMenuAlignment = Alignment.Near;
            this.cameraDropDownButtonDriveInfoTraktor.PopUpMenuPanel = null;
            this.cameraDropDownButtonDriveInfoTraktor.PopUpMenuPanelManager = null;
            this.cameraDropDownButtonDriveInfoTraktor.ShowButtonImageWhileNotVisible = false;
            this.cameraDropDownButtonDriveInfoTraktor.OnFingerDownOrMouseClick += new EventHandler(this.cameraDropDownButtonDriveInfoTraktor_OnFingerDownOrMouseClick);
            // 
            // cameraButtonSteering
            // 
            resources.ApplyResources(this.cameraButtonSteering, "cameraButtonSteering");
            this.cameraButtonSteering.ButtonFont = new Font("Tahoma", 8.25F);
            this.cameraButtonSteering.ButtonImage = resBopControl.Lenker;
            this.cameraButtonSteering.ButtonOrder = 30;
            this.cameraButtonSteering.ButtonSeperator = false;
            this.cameraButtonSteering.ButtonVisible = true;
            this.cameraButtonSteering.CameraButtonVisible = true;
            this.cameraButtonSteering.ColorButtonOn = Color.Khaki;
            this.cameraButtonSteering.CriticalStateColorDanger = Color.Red;
            this.cameraButtonSteering.CriticalStateColorWarning = Color.Yellow;
            this.cameraButtonSteering.ExtentionKit = false;
            this.cameraButtonSteering.ExtentionKitBehavior = EExtentionKitBehavior.Default;
            this.cameraButtonSteering.FlexibleHeight = false;
            this.cameraButtonSteering.FlexibleWidth = false;
            this.cameraButtonSteering.ImageLocationWithText = ImageLocation.Default;
            this.cameraButtonSteering.Name = "cameraButtonSteering";
            this.cameraButtonSteering.On = false;
            this.cameraButtonSteering.PopUpMenuPanelManager = null;
            this.cameraButtonSteering.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonSteering.OnFingerDownOrMouseClick += new EventHandler(this.cameraButtonSteering_OnFingerDownOrMouseClick);
            this.cameraButtonSteering.VisibleChanged += new EventHandler(this.MenuItem_VisibleChanged);
            // 
            // ucBpTractorChassis
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.cameraButtonContainer1);
            this.Name = "ucBpTractorChassis";
            ((ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
