namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using MIRAVEL.Gui.DevExp.Ede;
    using MIRAVEL.Gui.Interface.Bob;
    using MIRAVEL.Gui.Interface.Bob.BopControlForm;
    using MIRAVEL.Gui.Interface.Common;
    using MIRAVEL.Gui.Interface.Dialogs;
    using MIRAVEL.Gui.Interface.Ede;
    using MIRAVEL.Hardware.Interface.Common;
    using MIRAVEL.Common.Interface.Container;
    using System.Globalization;

    public class ucTempomatPopUp: TouchpanelPopUpBase, IViBobTempomat, IViConfigTempomat, IHandledView
    {
        private string m_TempomatAutoOffDisplayUnit = "m";

        private IPopUpMenuPanelManager m_PopUpMenuPanelManagingControl;
        private double m_TempomatAutoOffDistance;
        private double m_LisyAutoOffDistance;
        private ETempomatState m_TempomatState;
        private bool m_IsLisyTempomat;

        /// <summary>
        ///   Required designer variable.
        /// </summary>
        private IContainer components = null;
        private LabelControl labelControlGesamtlaengeTempomat;
        private LabelControl labelControl1;
        private CameraButton cameraButtonAutoOffDinstance;
        private CameraButton cameraButtonAutoOff;
        private CameraButtonWithText cameraButtonWithTextTempomat;
        private CameraButton cameraButtonTempomatFaster;
        private CameraButton cameraButtonTempomatSlower;
        private PanelControl panelControl1;
        private CameraButton cameraButtonStopLisy;
        private LabelControl labelControlLisy;
        private CameraButton cameraButtonLisyStopValue;
        private CameraButtonContainer cameraButtonContainer1;
        private CameraPanel cameraPanelTempomat;
        private CameraPanel cameraPanelTractor;
        private CameraPanel cameraPanelLisy;
        private CameraPanel cameraPanel1;
        private CameraPanel cameraPanelSpace;


        public ucTempomatPopUp()
        {
            this.InitializeComponent();
            RecalculateControlDimensions();
        }

        protected override void RecalculateControlDimensions()
        {
            cameraButtonContainer1.CalculatePanelWidth();
            this.Height = cameraButtonContainer1.Height;
            base.RecalculateControlDimensions();
        }


        /// <summary>
        ///   Gets or sets the pop up menu panel managing control.
        /// </summary>
        public override IPopUpMenuPanelManager PopUpMenuPanelManagingControl
        {
            get
            {
                return this.m_PopUpMenuPanelManagingControl;
            }
            set
            {
                this.m_PopUpMenuPanelManagingControl = value;
                this.cameraButtonAutoOff.PopUpMenuPanelManager = value;
                this.cameraButtonWithTextTempomat.PopUpMenuPanelManager = value;
                this.cameraButtonTempomatSlower.PopUpMenuPanelManager = value;
                this.cameraButtonTempomatFaster.PopUpMenuPanelManager = value;
                this.cameraButtonStopLisy.PopUpMenuPanelManager = value;
                this.cameraButtonLisyStopValue.PopUpMenuPanelManager = value;
            }
        }

        #region IViConfigTempomat Members

        /// <summary>
        /// Gets or sets the config tempomat view model.
        /// </summary>
        public IVmConfigTempomat ViewModelConfigTempomat
        { 
            get;
            set; 
        }
        #endregion

        #region IViBobTempomat Members

        /// <summary>
        ///   Gets or sets the flag that indicates if the tempomat should be
        ///   stopped at a certain distance (when working backwards).
        /// </summary>
        public bool TempomatAutoOff
        {
            get 
            {
                return this.cameraButtonAutoOff.On;
            }
            set
            {
                this.cameraButtonAutoOff.On = value;
                this.cameraButtonAutoOffDinstance.Enabled = value;
                this.labelControlGesamtlaengeTempomat.Enabled = value;
            }
        }

        private void SetDistanceText(double aTempomatAutoOffDistance, CameraButton aAutoOffDinstanceButton)
        {
            if (aTempomatAutoOffDistance >= 0)
            {
                aAutoOffDinstanceButton.ButtonText = aTempomatAutoOffDistance.ToString("+000.0" + m_TempomatAutoOffDisplayUnit);
            }
            else
            {
                aAutoOffDinstanceButton.ButtonText = aTempomatAutoOffDistance.ToString("000.0" + m_TempomatAutoOffDisplayUnit);
            }
        }

        /// <summary>
        ///   Sets the distance to stop the tempomat (when working backwards).
        /// </summary>
        public double TempomatAutoOffDistance
        {
            private get
            {
                return this.m_TempomatAutoOffDistance;
            }
            set
            {
                this.m_TempomatAutoOffDistance = value;
                this.SetDistanceText(this.m_TempomatAutoOffDistance, this.cameraButtonAutoOffDinstance);
            }
        }

        /// <summary>
        ///   Sets the display unit according to the user settings.
        /// </summary>
        public string TempomatAutoOffDisplayUnit
        {
            set
            {
                m_TempomatAutoOffDisplayUnit = value;
                this.SetDistanceText(this.m_TempomatAutoOffDistance, this.cameraButtonAutoOffDinstance);
                this.SetDistanceText(this.m_LisyAutoOffDistance, this.cameraButtonLisyStopValue);
            }
        }

        /// <summary>
        ///   Sets the flag that indicates if the current tractor
        ///   has LISY.
        /// </summary>
        public bool TempomatLisyAvailable
        {
            set
            {
                this.cameraPanelLisy.Visible = value;
                this.cameraPanelLisy.CameraButtonVisible = value;
            }
        }

        /// <summary>
        ///   Sets the flag that indicates if the LISY should be
        ///   stopped at a certain distance (when working backwards).
        /// </summary>
        public bool TempomatLisyAutoOff
        {
            set
            {
                this.cameraButtonStopLisy.On = value;
                this.cameraButtonLisyStopValue.Enabled = value;
                this.labelControlLisy.Enabled = value;
            }
        }

        /// <summary>
        /// Sets the lisy stop distance in meters
        /// </summary>
        public double TempomatLisyAutoOffDistance
        {
            set
            {
                this.m_LisyAutoOffDistance = value;
                this.SetDistanceText(this.m_LisyAutoOffDistance, this.cameraButtonLisyStopValue);
            }
        }

        /// <summary>
        ///   Sets a flag indicating wether the tempomat is currently active.
        /// </summary>
        public bool IsTempomatActive
        {
            set
            {
                this.cameraButtonWithTextTempomat.On = value;
                this.cameraButtonTempomatFaster.Enabled = value;
                this.cameraButtonTempomatSlower.Enabled = value;
            }
        }

        /// <summary>
        ///   Decreases the tempomat's speed when the 
        ///   decrease button is pressed.
        /// </summary>
        /// <param name="aSender">the sender of the touch event</param>
        /// <param name="aEventArgs">Touch event arguments</param>
        private void cameraButtonTempomatSlower_OnFingerDownOrMouseClick(object aSender, System.EventArgs aEventArgs)
        {
            var aTempomatViewmodel = (IVmBobTempomat)this.ViewModelConfigTempomat;
            if (aTempomatViewmodel != null)
            {
                aTempomatViewmodel.DecreaseTempomatVelocity();
            }
        }

        /// <summary>
        ///   Increases the tempomat's speed when the 
        ///   increase button is pressed.
        /// </summary>
        /// <param name="aSender">the sender of the touch event</param>
        /// <param name="aEventArgs">Touch event arguments</param>
        private void cameraButtonTempomatFaster_OnFingerDownOrMouseClick(object aSender, System.EventArgs aEventArgs)
        {
            var aTempomatViewmodel = (IVmBobTempomat)this.ViewModelConfigTempomat;
            if (aTempomatViewmodel != null)
            {
                aTempomatViewmodel.IncreaseTempomatVelocity();
            }
        }

        /// <summary>
        ///   Switches the tempomat state between on and off when
        ///   the tempomat button is pressed.
        /// </summary>
        /// <param name="aSender">the sender of the touch event</param>
        /// <param name="aEventArgs">Touch event arguments</param>
        private void cameraButtonWithTextTempomat_OnFingerDownOrMouseClick(object aSender, System.EventArgs aEventArgs)
        {
            var aTempomatViewmodel = (IVmBobTempomat)this.ViewModelConfigTempomat;
            if (aTempomatViewmodel != null)
            {
                aTempomatViewmodel.ToggleTempomat();
            }
        }

        /// <summary>
        ///   Switches the control flag that decides if the tempomat should be
        ///   switchdd of after reaching a certain distance (when working 
        ///   backwards).
        /// </summary>
        /// <param name="aSender">the sender of the touch event</param>
        /// <param name="aEventArgs">Touch event arguments</param>
        private void cameraButtonWithTextAutoOff_OnFingerDownOrMouseClick(object aSender, System.EventArgs aEventArgs)
        {
            ViewModelConfigTempomat.AutomaticStopOnTractorReverseDrive = !cameraButtonAutoOff.On;
        }

        /// <summary>
        ///   Opens a keypad window so that the driver can
        ///   change the stop distance (when working backwards).
        /// </summary>
        /// <param name="aSender">
        ///   the sender of the touch event
        /// </param>
        /// <param name="aEventArgs">
        ///   Touch event arguments
        /// </param>
        private void cameraButtonAutoOffDinstance_OnFingerDownOrMouseClick(object aSender, System.EventArgs aEventArgs)
        {
            PopUpMenuPanelManagingControl?.StopHideTimer();
            double aStopDistance = this.RequestStopDistanceFromUser(this.m_TempomatAutoOffDistance, this.labelControlGesamtlaengeTempomat.Text);
            if (!double.IsNaN(aStopDistance))
            {
                TempomatAutoOffDistance = aStopDistance;
                ViewModelConfigTempomat.LenghtCounterValueForAutomaticStopOnTractorReverseDrive = TempomatAutoOffDistance;
            }
            PopUpMenuPanelManagingControl?.StartHideTimer();
        }

        private double RequestStopDistanceFromUser(double aCurrentDistance, string aDialogLabel)
        {
            var aRetVal = double.NaN;
            var aKeyboardVm = ContainerProvider.GetInstance<IVmDialogs>("InputDialogVm");
            var aDialogData = ContainerProvider.GetInstance<IDialogData>("DialogData");
            aDialogData.InitialValue = aCurrentDistance.ToString(CultureInfo.InvariantCulture);
            aDialogData.InputRestriction.DisplayUnit = m_TempomatAutoOffDisplayUnit;
            aDialogData.Label = aDialogLabel;
            aDialogData.Animation = EDialogAnimation.None;
            aDialogData.Position = EDialogPositions.LastlyUsedPosition;
            aDialogData.CallingControl = this;
            var receivedInput = aKeyboardVm.ShowDialog(EInputDialogs.RestrictedKeyboardNumeric, aDialogData, null);
            if (receivedInput.DialogStatus == EDialogResult.OK)
            {
                aRetVal = double.Parse(receivedInput.ReturnValue, CultureInfo.InvariantCulture);
            }
            return aRetVal;
        }

        /// <summary>
        ///   Sets the value that is displayed on the tempomat dialog.
        /// </summary>
        public int TempomatValue
        {
            set
            {
                cameraButtonWithTextTempomat.ButtonInfoText = string.Format(resMessageText.TempomatMenuTextWithValue, value);
            }
        }

        public ETempomatState TempomatState
        {
            private get
            {
                return m_TempomatState;
            }
            set
            {
                if (m_TempomatState != value)
                {
                    m_TempomatState = value;
                    UpdateTempomatImage();
                }
            }
        }

        public bool IsLisyTempomat
        {
            private get
            {
                return m_IsLisyTempomat;
            }
            set
            {
                if (m_IsLisyTempomat != value)
                {
                    m_IsLisyTempomat = value;
                    UpdateTempomatImage();
                }
            }
        }

        private void UpdateTempomatImage()
        {
            if (TempomatState == ETempomatState.TMX_T_MODE_SPEED_ABS_NEG)
            {
                cameraButtonWithTextTempomat.ButtonImage = (IsLisyTempomat) ? resBopControl.TempomatAutoOffLisy : resBopControl.TempomatAutoOff;
            }
            else
            {
                cameraButtonWithTextTempomat.ButtonImage = (IsLisyTempomat) ? resBopControl.TempomatLisy : resBopControl.Tempomat;
            }
        }

        ///<summary>
        /// Event handler for stopping lisy dependent on lisy reverse
        ///</summary>
        private void cameraButtonStopLisy_OnFingerDownOrMouseClick(object aSender, System.EventArgs aEventArgs)
        {
            ViewModelConfigTempomat.AutomaticStopOnLisyReverseDrive = !cameraButtonStopLisy.On;
        }

        /// <summary>
        /// lisy stop value request distance from user
        /// </summary>
        private void cameraButtonLisyStopValue_OnFingerDownOrMouseClick(object aSender, System.EventArgs aEventArgs)
        {
            PopUpMenuPanelManagingControl?.StopHideTimer();
            double aStopDistance = this.RequestStopDistanceFromUser(this.m_LisyAutoOffDistance, labelControlLisy.Text);
            if (!double.IsNaN(aStopDistance))
            {
                TempomatLisyAutoOffDistance = aStopDistance;
                ViewModelConfigTempomat.LenghtCounterValueForAutomaticStopOnLisyReverseDrive = aStopDistance ;
            }
            PopUpMenuPanelManagingControl?.StartHideTimer();
        }
        #endregion

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        /// <param name = "disposing">
        ///   True if managed resources should be 
        ///   disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTempomatPopUp));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cameraButtonContainer1 = new MIRAVEL.Gui.DevExp.Bob.CameraButtonContainer();
            this.cameraPanelTempomat = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
            this.cameraButtonWithTextTempomat = new MIRAVEL.Gui.DevExp.Bob.CameraButtonWithText();
            this.cameraButtonTempomatSlower = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.cameraButtonTempomatFaster = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.cameraPanelSpace = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
            this.cameraPanelLisy = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
            this.cameraButtonLisyStopValue = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.cameraButtonStopLisy = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.labelControlLisy = new DevExpress.XtraEditors.LabelControl();
            this.cameraPanelTractor = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
            this.cameraButtonAutoOff = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.cameraButtonAutoOffDinstance = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.labelControlGesamtlaengeTempomat = new DevExpress.XtraEditors.LabelControl();
            this.cameraPanel1 = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelTempomat)).BeginInit();
            this.cameraPanelTempomat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelLisy)).BeginInit();
            this.cameraPanelLisy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelTractor)).BeginInit();
            this.cameraPanelTractor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanel1)).BeginInit();
            this.cameraPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // panelControl1
            //
            this.panelControl1.Controls.Add(this.cameraButtonContainer1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            //
            // cameraButtonContainer1
            //
            this.cameraButtonContainer1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cameraButtonContainer1.Appearance.Options.UseBackColor = true;
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelTempomat);
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelSpace);
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelLisy);
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelTractor);
            this.cameraButtonContainer1.Controls.Add(this.cameraPanel1);
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.ExtentionKit = false;
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = true;
            //
            // cameraPanelTempomat
            //
            this.cameraPanelTempomat.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelTempomat.ButtonOrder = 50;
            this.cameraPanelTempomat.ButtonSeperator = true;
            this.cameraPanelTempomat.CameraButtonVisible = true;
            this.cameraPanelTempomat.Controls.Add(this.cameraButtonWithTextTempomat);
            this.cameraPanelTempomat.Controls.Add(this.cameraButtonTempomatSlower);
            this.cameraPanelTempomat.Controls.Add(this.cameraButtonTempomatFaster);
            resources.ApplyResources(this.cameraPanelTempomat, "cameraPanelTempomat");
            this.cameraPanelTempomat.ExtentionKit = false;
            this.cameraPanelTempomat.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Default;
            this.cameraPanelTempomat.Name = "cameraPanelTempomat";
            //
            // cameraButtonWithTextTempomat
            //
            resources.ApplyResources(this.cameraButtonWithTextTempomat, "cameraButtonWithTextTempomat");
            this.cameraButtonWithTextTempomat.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cameraButtonWithTextTempomat.ButtonImage = global::MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.Tempomat;
            this.cameraButtonWithTextTempomat.ButtonOrder = 0;
            this.cameraButtonWithTextTempomat.ButtonSeperator = false;
            this.cameraButtonWithTextTempomat.ButtonVisible = true;
            this.cameraButtonWithTextTempomat.ButtonWidth = 110;
            this.cameraButtonWithTextTempomat.CameraButtonVisible = true;
            this.cameraButtonWithTextTempomat.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonWithTextTempomat.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonWithTextTempomat.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonWithTextTempomat.ExtentionKit = false;
            this.cameraButtonWithTextTempomat.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Default;
            this.cameraButtonWithTextTempomat.Name = "cameraButtonWithTextTempomat";
            this.cameraButtonWithTextTempomat.On = false;
            this.cameraButtonWithTextTempomat.PopUpMenuPanelManager = null;
            this.cameraButtonWithTextTempomat.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonWithTextTempomat.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonWithTextTempomat_OnFingerDownOrMouseClick);
            //
            // cameraButtonTempomatSlower
            // 
            resources.ApplyResources(this.cameraButtonTempomatSlower, "cameraButtonTempomatSlower");
            this.cameraButtonTempomatSlower.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonTempomatSlower.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.Minus;
            this.cameraButtonTempomatSlower.ButtonOrder = 0;
            this.cameraButtonTempomatSlower.ButtonSeperator = false;
            this.cameraButtonTempomatSlower.ButtonVisible = true;
            this.cameraButtonTempomatSlower.CameraButtonVisible = true;
            this.cameraButtonTempomatSlower.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonTempomatSlower.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonTempomatSlower.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonTempomatSlower.ExtentionKit = false;
            this.cameraButtonTempomatSlower.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Default;
            this.cameraButtonTempomatSlower.Name = "cameraButtonTempomatSlower";
            this.cameraButtonTempomatSlower.On = false;
            this.cameraButtonTempomatSlower.PopUpMenuPanelManager = null;
            this.cameraButtonTempomatSlower.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonTempomatSlower.RepeatTime = 150;
            this.cameraButtonTempomatSlower.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonTempomatSlower.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonTempomatSlower_OnFingerDownOrMouseClick);
            //
            // cameraButtonTempomatFaster
            //   
            resources.ApplyResources(this.cameraButtonTempomatFaster, "cameraButtonTempomatFaster");
            this.cameraButtonTempomatFaster.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonTempomatFaster.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.Plus;
            this.cameraButtonTempomatFaster.ButtonOrder = 0;
            this.cameraButtonTempomatFaster.ButtonSeperator = false;
            this.cameraButtonTempomatFaster.ButtonVisible = true;
            this.cameraButtonTempomatFaster.CameraButtonVisible = true;
            this.cameraButtonTempomatFaster.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonTempomatFaster.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonTempomatFaster.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonTempomatFaster.ExtentionKit = false;
            this.cameraButtonTempomatFaster.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Default;
            this.cameraButtonTempomatFaster.Name = "cameraButtonTempomatFaster";
            this.cameraButtonTempomatFaster.On = false;
            this.cameraButtonTempomatFaster.PopUpMenuPanelManager = null;
            this.cameraButtonTempomatFaster.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonTempomatFaster.RepeatTime = 150;
            this.cameraButtonTempomatFaster.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonTempomatFaster.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonTempomatFaster_OnFingerDownOrMouseClick);
            //
            // cameraPanelSpace
            //
            this.cameraPanelSpace.ButtonOrder = 40;
            this.cameraPanelSpace.ButtonSeperator = false;
            this.cameraPanelSpace.CameraButtonVisible = false;
            resources.ApplyResources(this.cameraPanelSpace, "cameraPanelSpace");
            this.cameraPanelSpace.ExtentionKit = false;
            this.cameraPanelSpace.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Default;
            this.cameraPanelSpace.Name = "cameraPanelSpace";
            //
            // cameraPanelLisy
            //
            this.cameraPanelLisy.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelLisy.ButtonOrder = 30;
            this.cameraPanelLisy.ButtonSeperator = false;
            this.cameraPanelLisy.CameraButtonVisible = true;
            this.cameraPanelLisy.Controls.Add(this.cameraButtonLisyStopValue);
            this.cameraPanelLisy.Controls.Add(this.cameraButtonStopLisy);
            this.cameraPanelLisy.Controls.Add(this.labelControlLisy);
            resources.ApplyResources(this.cameraPanelLisy, "cameraPanelLisy");
            this.cameraPanelLisy.ExtentionKit = false;
            this.cameraPanelLisy.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Default;
            this.cameraPanelLisy.Name = "cameraPanelLisy";
            //
            // cameraButtonLisyStopValue
            //
            resources.ApplyResources(this.cameraButtonLisyStopValue, "cameraButtonLisyStopValue");
            this.cameraButtonLisyStopValue.ButtonFont = new System.Drawing.Font("Tahoma", 14.25F);
            this.cameraButtonLisyStopValue.ButtonImage = null;
            this.cameraButtonLisyStopValue.ButtonOrder = 30;
            this.cameraButtonLisyStopValue.ButtonSeperator = false;
            this.cameraButtonLisyStopValue.ButtonText = "002,0m";
            this.cameraButtonLisyStopValue.ButtonVisible = true;
            this.cameraButtonLisyStopValue.CameraButtonVisible = true;
            this.cameraButtonLisyStopValue.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonLisyStopValue.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonLisyStopValue.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonLisyStopValue.ExtentionKit = false;
            this.cameraButtonLisyStopValue.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Default;
            this.cameraButtonLisyStopValue.Name = "cameraButtonLisyStopValue";
            this.cameraButtonLisyStopValue.On = false;
            this.cameraButtonLisyStopValue.PopUpMenuPanelManager = null;
            this.cameraButtonLisyStopValue.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonLisyStopValue.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonLisyStopValue_OnFingerDownOrMouseClick);
            //
            // cameraButtonStopLisy
            //  
            resources.ApplyResources(this.cameraButtonStopLisy, "cameraButtonStopLisy");
            this.cameraButtonStopLisy.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonStopLisy.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.TempomatAutoOffLisy;
            this.cameraButtonStopLisy.ButtonOrder = 10;
            this.cameraButtonStopLisy.ButtonSeperator = false;
            this.cameraButtonStopLisy.ButtonVisible = true;
            this.cameraButtonStopLisy.CameraButtonVisible = true;
            this.cameraButtonStopLisy.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonStopLisy.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonStopLisy.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonStopLisy.ExtentionKit = false;
            this.cameraButtonStopLisy.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Default;
            this.cameraButtonStopLisy.Name = "cameraButtonStopLisy";
            this.cameraButtonStopLisy.On = false;
            this.cameraButtonStopLisy.PopUpMenuPanelManager = null;
            this.cameraButtonStopLisy.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonStopLisy.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonStopLisy_OnFingerDownOrMouseClick);
            //
            // labelControlLisy
            //
            this.labelControlLisy.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlLisy, "labelControlLisy");
            this.labelControlLisy.Name = "labelControlLisy";
            //
            // cameraPanelTractor
            // 
            this.cameraPanelTractor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelTractor.ButtonOrder = 20;
            this.cameraPanelTractor.ButtonSeperator = false;
            this.cameraPanelTractor.CameraButtonVisible = true;
            this.cameraPanelTractor.Controls.Add(this.cameraButtonAutoOff);
            this.cameraPanelTractor.Controls.Add(this.cameraButtonAutoOffDinstance);
            this.cameraPanelTractor.Controls.Add(this.labelControlGesamtlaengeTempomat);
            resources.ApplyResources(this.cameraPanelTractor, "cameraPanelTractor");
            this.cameraPanelTractor.ExtentionKit = false;
            this.cameraPanelTractor.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Default;
            this.cameraPanelTractor.Name = "cameraPanelTractor";
            //
            // cameraButtonAutoOff
            //
            resources.ApplyResources(this.cameraButtonAutoOff, "cameraButtonAutoOff");
            this.cameraButtonAutoOff.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonAutoOff.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.TempomatAutoOff;
            this.cameraButtonAutoOff.ButtonOrder = 0;
            this.cameraButtonAutoOff.ButtonSeperator = false;
            this.cameraButtonAutoOff.ButtonVisible = true;
            this.cameraButtonAutoOff.CameraButtonVisible = true;
            this.cameraButtonAutoOff.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonAutoOff.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonAutoOff.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonAutoOff.ExtentionKit = false;
            this.cameraButtonAutoOff.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Default;
            this.cameraButtonAutoOff.Name = "cameraButtonAutoOff";
            this.cameraButtonAutoOff.On = false;
            this.cameraButtonAutoOff.PopUpMenuPanelManager = null;
            this.cameraButtonAutoOff.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonAutoOff.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonWithTextAutoOff_OnFingerDownOrMouseClick);
            //
            // cameraButtonAutoOffDinstance
            //
            resources.ApplyResources(this.cameraButtonAutoOffDinstance, "cameraButtonAutoOffDinstance");
            this.cameraButtonAutoOffDinstance.ButtonFont = new System.Drawing.Font("Tahoma", 14.25F);
            this.cameraButtonAutoOffDinstance.ButtonImage = null;
            this.cameraButtonAutoOffDinstance.ButtonOrder = 0;
            this.cameraButtonAutoOffDinstance.ButtonSeperator = false;
            this.cameraButtonAutoOffDinstance.ButtonText = "002,0m";
            this.cameraButtonAutoOffDinstance.ButtonVisible = true;
            this.cameraButtonAutoOffDinstance.CameraButtonVisible = true;
            this.cameraButtonAutoOffDinstance.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonAutoOffDinstance.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonAutoOffDinstance.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonAutoOffDinstance.ExtentionKit = false;
            this.cameraButtonAutoOffDinstance.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Default;
            this.cameraButtonAutoOffDinstance.Name = "cameraButtonAutoOffDinstance";
            this.cameraButtonAutoOffDinstance.On = false;
            this.cameraButtonAutoOffDinstance.PopUpMenuPanelManager = null;
            this.cameraButtonAutoOffDinstance.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonAutoOffDinstance.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonAutoOffDinstance_OnFingerDownOrMouseClick);
            //
            // labelControlGesamtlaengeTempomat
            //
            this.labelControlGesamtlaengeTempomat.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlGesamtlaengeTempomat, "labelControlGesamtlaengeTempomat");
            this.labelControlGesamtlaengeTempomat.Name = "labelControlGesamtlaengeTempomat";
            //
            // cameraPanel1
            //
            this.cameraPanel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanel1.ButtonOrder = 10;
            this.cameraPanel1.ButtonSeperator = false;
            this.cameraPanel1.CameraButtonVisible = true;
            this.cameraPanel1.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.cameraPanel1, "cameraPanel1");
            this.cameraPanel1.ExtentionKit = false;
            this.cameraPanel1.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Default;
            this.cameraPanel1.Name = "cameraPanel1";
            //
            // labelControl1
            //
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            //
            // $this
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucTempomatPopUp";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelTempomat)).EndInit();
            this.cameraPanelTempomat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelLisy)).EndInit();
            this.cameraPanelLisy.ResumeLayout(false);
            this.cameraPanelLisy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelTractor)).EndInit();
            this.cameraPanelTractor.ResumeLayout(false);
            this.cameraPanelTractor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanel1)).EndInit();
            this.cameraPanel1.ResumeLayout(false);
            this.cameraPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        bool IHandledView.IsHandleCreated
        {
            get
            {
                return base.IsHandleCreated;
            }
        }
        #endregion
    }
}
