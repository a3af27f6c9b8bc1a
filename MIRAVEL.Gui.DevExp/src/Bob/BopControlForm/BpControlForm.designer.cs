namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    partial class BpControlForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BpControlForm));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControlTractor = new DevExpress.XtraEditors.PanelControl();
            this.cameraButtonContainer1 = new CameraButtonContainer();
            this.cameraPanelMotorCurrent = new CameraPanel();
            this.ucBpControlMotorCurrent1 = new ucBpControlMotorCurrents();
            this.cameraPanelLegthCounter = new CameraPanel();
            this.ucBpControlLengthCounter1 = new ucBpControlLengthCounter();
            this.cameraPanelTractorChassis = new CameraPanel();
            this.ucBpTractorChassis1 = new ucBpTractorChassis();
            this.cameraPanelLisy = new CameraPanel();
            this.ucBpLisy1 = new ucBpLisy();
            this.cameraPanelCutter = new CameraPanel();
            this.ucBpControlCutter1 = new ucBpControlCutter();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelRight = new DevExpress.XtraEditors.PanelControl();
            this.panelCameraAndFriends = new DevExpress.XtraEditors.PanelControl();
            this.ucBpControlCameraCleaning1 = new ucBpControlCameraCleaning();
            this.ucBpControlCamera1 = new ucBpControlCamera();
            this.ucBpControlCameraDirection1 = new ucBpControlCameraDirection();
            this.ucBpControlWinch1 = new ucBpControlWinch();
            this.panelLeft = new DevExpress.XtraEditors.PanelControl();
            this.panelWinchAndFriends = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cameraButtonContainerSpecialWinchControls = new CameraButtonContainer();
            this.cameraPanelBlastWinch = new CameraPanel();
            this.ucBpControlBlastWinch1 = new ucBpControlBlastWinch();
            this.cameraPanelWaterPump = new CameraPanel();
            this.ucBpControlWaterPump1 = new ucBpControlWaterPump();
            this.cameraPanelPipeVentilation = new CameraPanel();
            this.ucBpControlPipeVentilation1 = new ucBpControlPipeVentilation();
            this.cameraPanelIntercom = new CameraPanel();
            this.ucBpControlIntercom1 = new ucBpControlIntercom();
            this.cameraPanelExternalControl = new CameraPanel();
            this.ucBpExternalWinchControl1 = new ucBpExternalWinchControl();
            this.ucBpControlAiControl1 = new ucBpControlAiControl();
            this.ucBpControlSvg1 = new ucBpControlSvg();
            this.ucBpControlEexProtection1 = new ucBpControlEexProtection();
            this.ucBpControlRollAngle1 = new MIRAVEL.Gui.DevExp.Bob.BopControlForm.Indicator.ucBpControlRollAngle();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTractor)).BeginInit();
            this.panelControlTractor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelMotorCurrent)).BeginInit();
            this.cameraPanelMotorCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelLegthCounter)).BeginInit();
            this.cameraPanelLegthCounter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelTractorChassis)).BeginInit();
            this.cameraPanelTractorChassis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelLisy)).BeginInit();
            this.cameraPanelLisy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelCutter)).BeginInit();
            this.cameraPanelCutter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight)).BeginInit();
            this.panelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCameraAndFriends)).BeginInit();
            this.panelCameraAndFriends.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).BeginInit();
            this.panelLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelWinchAndFriends)).BeginInit();
            this.panelWinchAndFriends.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainerSpecialWinchControls)).BeginInit();
            this.cameraButtonContainerSpecialWinchControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelBlastWinch)).BeginInit();
            this.cameraPanelBlastWinch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelWaterPump)).BeginInit();
            this.cameraPanelWaterPump.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelPipeVentilation)).BeginInit();
            this.cameraPanelPipeVentilation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelIntercom)).BeginInit();
            this.cameraPanelIntercom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelExternalControl)).BeginInit();
            this.cameraPanelExternalControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControlTractor);
            this.panelControl2.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // panelControlTractor
            // 
            this.panelControlTractor.Controls.Add(this.cameraButtonContainer1);
            resources.ApplyResources(this.panelControlTractor, "panelControlTractor");
            this.panelControlTractor.Name = "panelControlTractor";
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.ButtonMinHeight = 80;
            this.cameraButtonContainer1.ButtonMinWidth = 110;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelMotorCurrent);
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelLegthCounter);
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelTractorChassis);
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelLisy);
            this.cameraButtonContainer1.Controls.Add(this.cameraPanelCutter);
            this.cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = false;
            // 
            // cameraPanelMotorCurrent
            // 
            this.cameraPanelMotorCurrent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelMotorCurrent.ButtonOrder = 50;
            this.cameraPanelMotorCurrent.ButtonSeperator = false;
            this.cameraPanelMotorCurrent.CameraButtonVisible = true;
            this.cameraPanelMotorCurrent.Controls.Add(this.ucBpControlMotorCurrent1);
            this.cameraPanelMotorCurrent.ExtentionKit = false;
            this.cameraPanelMotorCurrent.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Normal;
            this.cameraPanelMotorCurrent.FlexibleHeight = false;
            this.cameraPanelMotorCurrent.FlexibleWidth = true;
            resources.ApplyResources(this.cameraPanelMotorCurrent, "cameraPanelMotorCurrent");
            this.cameraPanelMotorCurrent.Name = "cameraPanelMotorCurrent";
            // 
            // ucBpControlMotorCurrent1
            // 
            resources.ApplyResources(this.ucBpControlMotorCurrent1, "ucBpControlMotorCurrent1");
            this.ucBpControlMotorCurrent1.MotorCurrentPercentLeft = 0;
            this.ucBpControlMotorCurrent1.MotorCurrentPercentRight = 0;
            this.ucBpControlMotorCurrent1.MotorVoltagePercentLeft = 0;
            this.ucBpControlMotorCurrent1.MotorVoltagePercentRight = 0;
            this.ucBpControlMotorCurrent1.Name = "ucBpControlMotorCurrent1";
            this.ucBpControlMotorCurrent1.PanelVisible = false;
            this.ucBpControlMotorCurrent1.ViewModel = null;
            this.ucBpControlMotorCurrent1.VmTractorMotorCurrents = null;
            this.ucBpControlMotorCurrent1.SizeChanged += new System.EventHandler(this.TractorMenuItem_SizeChanged);
            // 
            // cameraPanelLegthCounter
            // 
            this.cameraPanelLegthCounter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelLegthCounter.ButtonOrder = 40;
            this.cameraPanelLegthCounter.ButtonSeperator = false;
            this.cameraPanelLegthCounter.CameraButtonVisible = true;
            this.cameraPanelLegthCounter.Controls.Add(this.ucBpControlLengthCounter1);
            this.cameraPanelLegthCounter.ExtentionKit = false;
            this.cameraPanelLegthCounter.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Normal;
            this.cameraPanelLegthCounter.FlexibleHeight = false;
            this.cameraPanelLegthCounter.FlexibleWidth = true;
            resources.ApplyResources(this.cameraPanelLegthCounter, "cameraPanelLegthCounter");
            this.cameraPanelLegthCounter.Name = "cameraPanelLegthCounter";
            // 
            // ucBpControlLengthCounter1
            // 
            this.ucBpControlLengthCounter1.BS10JoystickModeButtonVisible = false;
            this.ucBpControlLengthCounter1.ButtonDurchfahrtrichtungKraVisible = false;
            this.ucBpControlLengthCounter1.CameraLisyButtonEnable = false;
            this.ucBpControlLengthCounter1.CameraLisyVisible = false;
            this.ucBpControlLengthCounter1.CameraTypeLisy = MIRAVEL.Common.Interface.ECameraDevices.None;
            this.ucBpControlLengthCounter1.CheckBoxLisyChecked = false;
            this.ucBpControlLengthCounter1.CheckboxLisyVisible = false;
            this.ucBpControlLengthCounter1.Distance = "123,4m";
            this.ucBpControlLengthCounter1.DistanceEnabled = true;
            this.ucBpControlLengthCounter1.DistanceLisy = "123,4m";
            this.ucBpControlLengthCounter1.DistanceLisyEnabled = false;
            this.ucBpControlLengthCounter1.DistanceLisyVisible = false;
            this.ucBpControlLengthCounter1.DistanceLisyVisibleBp2 = true;
            resources.ApplyResources(this.ucBpControlLengthCounter1, "ucBpControlLengthCounter1");
            this.ucBpControlLengthCounter1.DriveDirectionLisyTraktor = MIRAVEL.Common.Interface.EInspectionDirection.None;
            this.ucBpControlLengthCounter1.JoystickModeText = null;
            this.ucBpControlLengthCounter1.LisyCheckBoxLabel = null;
            this.ucBpControlLengthCounter1.Name = "ucBpControlLengthCounter1";
            this.ucBpControlLengthCounter1.PanelVisible = false;
            this.ucBpControlLengthCounter1.Speed = 0;
            this.ucBpControlLengthCounter1.SpeedUnit = MIRAVEL.Common.Interface.EUnitSystem.Metric;
            this.ucBpControlLengthCounter1.ViewModelBobLisy = null;
            this.ucBpControlLengthCounter1.ViewModelLengthCounter = null;
            this.ucBpControlLengthCounter1.ViewModelLisy = null;
            this.ucBpControlLengthCounter1.SizeChanged += new System.EventHandler(this.TractorMenuItem_SizeChanged);
            // 
            // cameraPanelTractorChassis
            // 
            this.cameraPanelTractorChassis.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelTractorChassis.ButtonOrder = 30;
            this.cameraPanelTractorChassis.ButtonSeperator = false;
            this.cameraPanelTractorChassis.CameraButtonVisible = true;
            this.cameraPanelTractorChassis.Controls.Add(this.ucBpTractorChassis1);
            this.cameraPanelTractorChassis.ExtentionKit = false;
            this.cameraPanelTractorChassis.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Normal;
            this.cameraPanelTractorChassis.FlexibleHeight = false;
            this.cameraPanelTractorChassis.FlexibleWidth = true;
            resources.ApplyResources(this.cameraPanelTractorChassis, "cameraPanelTractorChassis");
            this.cameraPanelTractorChassis.Name = "cameraPanelTractorChassis";
            // 
            // ucBpTractorChassis1
            // 
            this.ucBpTractorChassis1.ActiveReverseDriveOn = false;
            this.ucBpTractorChassis1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ucBpTractorChassis1.Appearance.Options.UseBackColor = true;
            this.ucBpTractorChassis1.BrakePlusTractorOn = false;
            this.ucBpTractorChassis1.BrakeTractorOn = false;
            this.ucBpTractorChassis1.ButtonActiveReverseDriveVisible = false;
            this.ucBpTractorChassis1.Centered = false;
            resources.ApplyResources(this.ucBpTractorChassis1, "ucBpTractorChassis1");
            this.ucBpTractorChassis1.DriveInfoTraktorImage = MIRAVEL.Gui.Interface.Ede.EDriveInfoTraktorImage.None;
            this.ucBpTractorChassis1.DriveInfoTraktorVisible = false;
            this.ucBpTractorChassis1.HoldingCurrent = 0;
            this.ucBpTractorChassis1.HoldingCurrentOn = false;
            this.ucBpTractorChassis1.Name = "ucBpTractorChassis1";
            this.ucBpTractorChassis1.PanelVisible = false;
            this.ucBpTractorChassis1.PopUpMenuPanelManagingControl = this;
            this.ucBpTractorChassis1.TempomatVisible = false;
            this.ucBpTractorChassis1.TractorSteeringEnabled = true;
            this.ucBpTractorChassis1.TraktorLenkenOn = false;
            this.ucBpTractorChassis1.TraktorLenkenVisible = false;
            this.ucBpTractorChassis1.ViewModelConfigTempomat = null;
            this.ucBpTractorChassis1.ViewModelTractorChassis = null;
            this.ucBpTractorChassis1.SizeChanged += new System.EventHandler(this.TractorMenuItem_SizeChanged);
            // 
            // cameraPanelLisy
            // 
            this.cameraPanelLisy.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelLisy.ButtonOrder = 15;
            this.cameraPanelLisy.ButtonSeperator = false;
            this.cameraPanelLisy.CameraButtonVisible = true;
            this.cameraPanelLisy.Controls.Add(this.ucBpLisy1);
            this.cameraPanelLisy.ExtentionKit = false;
            this.cameraPanelLisy.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Normal;
            this.cameraPanelLisy.FlexibleHeight = false;
            this.cameraPanelLisy.FlexibleWidth = true;
            resources.ApplyResources(this.cameraPanelLisy, "cameraPanelLisy");
            this.cameraPanelLisy.Name = "cameraPanelLisy";
            // 
            // ucBpLisy1
            // 
            this.ucBpLisy1.BS10JoystickModeButtonVisible = false;
            this.ucBpLisy1.ButtonDurchfahrtrichtungKraVisible = false;
            this.ucBpLisy1.CameraLisyButtonEnable = false;
            this.ucBpLisy1.CameraLisyVisible = false;
            this.ucBpLisy1.CameraTypeLisy = MIRAVEL.Common.Interface.ECameraDevices.None;
            this.ucBpLisy1.CheckBoxLisyChecked = false;
            this.ucBpLisy1.CheckboxLisyVisible = false;
            this.ucBpLisy1.DistanceLisy = "";
            this.ucBpLisy1.DistanceLisyEnabled = false;
            this.ucBpLisy1.DistanceLisyVisible = false;
            this.ucBpLisy1.DistanceLisyVisibleBp2 = false;
            resources.ApplyResources(this.ucBpLisy1, "ucBpLisy1");
            this.ucBpLisy1.DriveDirectionLisyTraktor = MIRAVEL.Common.Interface.EInspectionDirection.None;
            this.ucBpLisy1.JoystickModeText = null;
            this.ucBpLisy1.LisyCheckBoxLabel = null;
            this.ucBpLisy1.Name = "ucBpLisy1";
            this.ucBpLisy1.PanelVisible = true;
            this.ucBpLisy1.PopUpMenuPanelManagingControl = this;
            this.ucBpLisy1.ViewModelBobLisy = null;
            this.ucBpLisy1.ViewModelLisy = null;
            this.ucBpLisy1.SizeChanged += new System.EventHandler(this.TractorMenuItem_SizeChanged);
            // 
            // cameraPanelCutter
            // 
            this.cameraPanelCutter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelCutter.ButtonOrder = 10;
            this.cameraPanelCutter.ButtonSeperator = false;
            this.cameraPanelCutter.CameraButtonVisible = true;
            this.cameraPanelCutter.Controls.Add(this.ucBpControlCutter1);
            this.cameraPanelCutter.ExtentionKit = false;
            this.cameraPanelCutter.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Normal;
            this.cameraPanelCutter.FlexibleHeight = false;
            this.cameraPanelCutter.FlexibleWidth = true;
            resources.ApplyResources(this.cameraPanelCutter, "cameraPanelCutter");
            this.cameraPanelCutter.Name = "cameraPanelCutter";
            // 
            // ucBpControlCutter1
            // 
            resources.ApplyResources(this.ucBpControlCutter1, "ucBpControlCutter1");
            this.ucBpControlCutter1.IsCuttingButtonVisible = false;
            this.ucBpControlCutter1.Name = "ucBpControlCutter1";
            this.ucBpControlCutter1.PanelVisible = false;
            this.ucBpControlCutter1.ViewModel = null;
            this.ucBpControlCutter1.SizeChanged += new System.EventHandler(this.TractorMenuItem_SizeChanged);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = resBopControl.MIRAVEL_Logo;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.panelCameraAndFriends);
            resources.ApplyResources(this.panelRight, "panelRight");
            this.panelRight.Name = "panelRight";
            // 
            // panelCameraAndFriends
            // 
            this.panelCameraAndFriends.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCameraAndFriends.Controls.Add(this.ucBpControlCameraCleaning1);
            this.panelCameraAndFriends.Controls.Add(this.ucBpControlCamera1);
            resources.ApplyResources(this.panelCameraAndFriends, "panelCameraAndFriends");
            this.panelCameraAndFriends.Name = "panelCameraAndFriends";
            // 
            // ucBpControlCameraCleaning1
            // 
            resources.ApplyResources(this.ucBpControlCameraCleaning1, "ucBpControlCameraCleaning1");
            this.ucBpControlCameraCleaning1.Name = "ucBpControlCameraCleaning1";
            this.ucBpControlCameraCleaning1.PanelVisible = false;
            this.ucBpControlCameraCleaning1.ViewModelCameraCleaning = null;
            // 
            // ucBpControlCamera1
            // 
            this.ucBpControlCamera1.AutoFocusAutomaticVisible = false;
            this.ucBpControlCamera1.AutoFocusOnOffVisible = false;
            this.ucBpControlCamera1.AutomaticLightControlInProcess = false;
            this.ucBpControlCamera1.CameraLight = 0;
            this.ucBpControlCamera1.CameraLightVisible = false;
            this.ucBpControlCamera1.CameraName = "Orion3 HD";
            this.ucBpControlCamera1.Centered = false;
            resources.ApplyResources(this.ucBpControlCamera1, "ucBpControlCamera1");
            this.ucBpControlCamera1.EFlipActive = false;
            this.ucBpControlCamera1.EFlipVisible = false;
            this.ucBpControlCamera1.FocusVisible = false;
            this.ucBpControlCamera1.IsTemperatureEmergencyBlinkingEnabled = false;
            this.ucBpControlCamera1.Name = "ucBpControlCamera1";
            this.ucBpControlCamera1.OnePushDefaultVisible = false;
            this.ucBpControlCamera1.PanelVisible = true;
            this.ucBpControlCamera1.PolarisModeUpDown = false;
            this.ucBpControlCamera1.PolarisModeVisible = false;
            this.ucBpControlCamera1.PopUpMenuPanelManagingControl = this;
            this.ucBpControlCamera1.SaveFocusVisible = false;
            this.ucBpControlCamera1.ShutterVisible = false;
            this.ucBpControlCamera1.UPC = false;
            this.ucBpControlCamera1.UPCVisible = true;
            this.ucBpControlCamera1.ViewModelBobCamera = null;
            this.ucBpControlCamera1.ViewModelBobCameraUpc = null;
            this.ucBpControlCamera1.ZoomVisible = true;
            // 
            // ucBpControlCameraDirection1
            // 
            resources.ApplyResources(this.ucBpControlCameraDirection1, "ucBpControlCameraDirection1");
            this.ucBpControlCameraDirection1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucBpControlCameraDirection1.Appearance.Options.UseBackColor = true;
            this.ucBpControlCameraDirection1.HeadPositionButtonsVisible = false;
            this.ucBpControlCameraDirection1.Name = "ucBpControlCameraDirection1";
            this.ucBpControlCameraDirection1.Opacity = 0;
            this.ucBpControlCameraDirection1.PanelVisible = false;
            this.ucBpControlCameraDirection1.TransparentBackColor = System.Drawing.Color.LightSlateGray;
            this.ucBpControlCameraDirection1.UPC = false;
            this.ucBpControlCameraDirection1.UPCVisible = false;
            this.ucBpControlCameraDirection1.ViewDirectionVisible = true;
            this.ucBpControlCameraDirection1.ViewModelBobCameraUpc = null;
            this.ucBpControlCameraDirection1.ViewModelCameraDirection = null;
            this.ucBpControlCameraDirection1.Click += new System.EventHandler(this.ucBpControlCameraDirection1_Click);
            // 
            // ucBpControlWinch1
            // 
            this.ucBpControlWinch1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.ucBpControlWinch1.Appearance.Options.UseBackColor = true;
            this.ucBpControlWinch1.CoupleOutTractorDriveBackEmergency = false;
            resources.ApplyResources(this.ucBpControlWinch1, "ucBpControlWinch1");
            this.ucBpControlWinch1.Name = "ucBpControlWinch1";
            this.ucBpControlWinch1.PanelVisible = false;
            this.ucBpControlWinch1.PopUpMenuPanelManagingControl = this;
            this.ucBpControlWinch1.TotalDistanceVisible = true;
            this.ucBpControlWinch1.WinchCoupleVisible = false;
            this.ucBpControlWinch1.WinchOffOrCoupleOutTractorDriveBackEmergency = false;
            this.ucBpControlWinch1.WinchOffTractorDriveBackEmergency = false;
            this.ucBpControlWinch1.WinchOn = false;
            this.ucBpControlWinch1.WinchOnOffVisible = false;
            // 
            // panelLeft
            // 
            this.panelLeft.Controls.Add(this.panelWinchAndFriends);
            resources.ApplyResources(this.panelLeft, "panelLeft");
            this.panelLeft.Name = "panelLeft";
            // 
            // panelWinchAndFriends
            // 
            this.panelWinchAndFriends.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelWinchAndFriends.Controls.Add(this.panelControl1);
            this.panelWinchAndFriends.Controls.Add(this.ucBpControlAiControl1);
            this.panelWinchAndFriends.Controls.Add(this.ucBpControlWinch1);
            resources.ApplyResources(this.panelWinchAndFriends, "panelWinchAndFriends");
            this.panelWinchAndFriends.Name = "panelWinchAndFriends";
            this.panelWinchAndFriends.SizeChanged += new System.EventHandler(this.panelWinchAndFriends_SizeChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cameraButtonContainerSpecialWinchControls);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // cameraButtonContainerSpecialWinchControls
            // 
            this.cameraButtonContainerSpecialWinchControls.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainerSpecialWinchControls.ButtonMinHeight = 80;
            this.cameraButtonContainerSpecialWinchControls.ButtonMinWidth = 100;
            this.cameraButtonContainerSpecialWinchControls.Centered = false;
            this.cameraButtonContainerSpecialWinchControls.Controls.Add(this.cameraPanelBlastWinch);
            this.cameraButtonContainerSpecialWinchControls.Controls.Add(this.cameraPanelWaterPump);
            this.cameraButtonContainerSpecialWinchControls.Controls.Add(this.cameraPanelPipeVentilation);
            this.cameraButtonContainerSpecialWinchControls.Controls.Add(this.cameraPanelIntercom);
            this.cameraButtonContainerSpecialWinchControls.Controls.Add(this.cameraPanelExternalControl);
            this.cameraButtonContainerSpecialWinchControls.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainerSpecialWinchControls, "cameraButtonContainerSpecialWinchControls");
            this.cameraButtonContainerSpecialWinchControls.Name = "cameraButtonContainerSpecialWinchControls";
            this.cameraButtonContainerSpecialWinchControls.Updating = false;
            this.cameraButtonContainerSpecialWinchControls.VerticalAlignment = true;
            // 
            // cameraPanelBlastWinch
            // 
            this.cameraPanelBlastWinch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelBlastWinch.ButtonOrder = 10;
            this.cameraPanelBlastWinch.ButtonSeperator = false;
            this.cameraPanelBlastWinch.CameraButtonVisible = true;
            this.cameraPanelBlastWinch.Controls.Add(this.ucBpControlBlastWinch1);
            this.cameraPanelBlastWinch.ExtentionKit = false;
            this.cameraPanelBlastWinch.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Normal;
            this.cameraPanelBlastWinch.FlexibleHeight = true;
            this.cameraPanelBlastWinch.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelBlastWinch, "cameraPanelBlastWinch");
            this.cameraPanelBlastWinch.Name = "cameraPanelBlastWinch";
            // 
            // ucBpControlBlastWinch1
            // 
            this.ucBpControlBlastWinch1.CameraControlAlignment = MIRAVEL.Gui.Interface.Bob.ECameraControlAlignment.Horizontal;
            this.ucBpControlBlastWinch1.CameraControlDimension = 80;
            resources.ApplyResources(this.ucBpControlBlastWinch1, "ucBpControlBlastWinch1");
            this.ucBpControlBlastWinch1.IsCameraButtonVisible = true;
            this.ucBpControlBlastWinch1.Name = "ucBpControlBlastWinch1";
            this.ucBpControlBlastWinch1.PanelVisible = true;
            this.ucBpControlBlastWinch1.ViewModel = null;
            this.ucBpControlBlastWinch1.SizeChanged += new System.EventHandler(this.WinchSpecialMenuItem_SizeChanged);
            // 
            // cameraPanelWaterPump
            // 
            this.cameraPanelWaterPump.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelWaterPump.ButtonOrder = 30;
            this.cameraPanelWaterPump.ButtonSeperator = false;
            this.cameraPanelWaterPump.CameraButtonVisible = true;
            this.cameraPanelWaterPump.Controls.Add(this.ucBpControlWaterPump1);
            this.cameraPanelWaterPump.ExtentionKit = false;
            this.cameraPanelWaterPump.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Normal;
            this.cameraPanelWaterPump.FlexibleHeight = true;
            this.cameraPanelWaterPump.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelWaterPump, "cameraPanelWaterPump");
            this.cameraPanelWaterPump.Name = "cameraPanelWaterPump";
            // 
            // ucBpControlWaterPump1
            // 
            this.ucBpControlWaterPump1.CameraControlAlignment = MIRAVEL.Gui.Interface.Bob.ECameraControlAlignment.Horizontal;
            this.ucBpControlWaterPump1.CameraControlDimension = 80;
            resources.ApplyResources(this.ucBpControlWaterPump1, "ucBpControlWaterPump1");
            this.ucBpControlWaterPump1.IsCameraButtonVisible = false;
            this.ucBpControlWaterPump1.Name = "ucBpControlWaterPump1";
            this.ucBpControlWaterPump1.PanelVisible = false;
            this.ucBpControlWaterPump1.PopUpMenuPanelManagingControl = this;
            this.ucBpControlWaterPump1.SizeChanged += new System.EventHandler(this.WinchSpecialMenuItem_SizeChanged);
            // 
            // cameraPanelPipeVentilation
            // 
            this.cameraPanelPipeVentilation.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelPipeVentilation.ButtonOrder = 20;
            this.cameraPanelPipeVentilation.ButtonSeperator = false;
            this.cameraPanelPipeVentilation.CameraButtonVisible = true;
            this.cameraPanelPipeVentilation.Controls.Add(this.ucBpControlPipeVentilation1);
            this.cameraPanelPipeVentilation.ExtentionKit = false;
            this.cameraPanelPipeVentilation.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Normal;
            this.cameraPanelPipeVentilation.FlexibleHeight = true;
            this.cameraPanelPipeVentilation.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelPipeVentilation, "cameraPanelPipeVentilation");
            this.cameraPanelPipeVentilation.Name = "cameraPanelPipeVentilation";
            // 
            // ucBpControlPipeVentilation1
            // 
            this.ucBpControlPipeVentilation1.CameraControlAlignment = MIRAVEL.Gui.Interface.Bob.ECameraControlAlignment.Horizontal;
            this.ucBpControlPipeVentilation1.CameraControlDimension = 80;
            resources.ApplyResources(this.ucBpControlPipeVentilation1, "ucBpControlPipeVentilation1");
            this.ucBpControlPipeVentilation1.IsCameraButtonVisible = true;
            this.ucBpControlPipeVentilation1.Name = "ucBpControlPipeVentilation1";
            this.ucBpControlPipeVentilation1.PanelVisible = true;
            this.ucBpControlPipeVentilation1.SizeChanged += new System.EventHandler(this.WinchSpecialMenuItem_SizeChanged);
            // 
            // cameraPanelIntercom
            // 
            this.cameraPanelIntercom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelIntercom.ButtonOrder = 50;
            this.cameraPanelIntercom.ButtonSeperator = false;
            this.cameraPanelIntercom.CameraButtonVisible = true;
            this.cameraPanelIntercom.Controls.Add(this.ucBpControlIntercom1);
            this.cameraPanelIntercom.ExtentionKit = false;
            this.cameraPanelIntercom.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Normal;
            this.cameraPanelIntercom.FlexibleHeight = true;
            this.cameraPanelIntercom.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelIntercom, "cameraPanelIntercom");
            this.cameraPanelIntercom.Name = "cameraPanelIntercom";
            // 
            // ucBpControlIntercom1
            // 
            this.ucBpControlIntercom1.CameraControlAlignment = MIRAVEL.Gui.Interface.Bob.ECameraControlAlignment.Horizontal;
            this.ucBpControlIntercom1.CameraControlDimension = 80;
            resources.ApplyResources(this.ucBpControlIntercom1, "ucBpControlIntercom1");
            this.ucBpControlIntercom1.LoudnessSpeakerExtern = 0;
            this.ucBpControlIntercom1.LoudnessSpeakerIntern = 0;
            this.ucBpControlIntercom1.MicrophoneOn = false;
            this.ucBpControlIntercom1.MicrophoneVisible = false;
            this.ucBpControlIntercom1.Name = "ucBpControlIntercom1";
            this.ucBpControlIntercom1.PanelVisible = true;
            this.ucBpControlIntercom1.PopUpMenuPanelManagingControl = this;
            this.ucBpControlIntercom1.ViewModelBobIntercom = null;
            this.ucBpControlIntercom1.SizeChanged += new System.EventHandler(this.WinchSpecialMenuItem_SizeChanged);
            // 
            // cameraPanelExternalControl
            // 
            this.cameraPanelExternalControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelExternalControl.ButtonOrder = 40;
            this.cameraPanelExternalControl.ButtonSeperator = false;
            this.cameraPanelExternalControl.CameraButtonVisible = true;
            this.cameraPanelExternalControl.Controls.Add(this.ucBpExternalWinchControl1);
            this.cameraPanelExternalControl.ExtentionKit = false;
            this.cameraPanelExternalControl.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Normal;
            this.cameraPanelExternalControl.FlexibleHeight = true;
            this.cameraPanelExternalControl.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelExternalControl, "cameraPanelExternalControl");
            this.cameraPanelExternalControl.Name = "cameraPanelExternalControl";
            // 
            // ucBpExternalWinchControl1
            // 
            this.ucBpExternalWinchControl1.CameraControlAlignment = MIRAVEL.Gui.Interface.Bob.ECameraControlAlignment.Horizontal;
            this.ucBpExternalWinchControl1.CameraControlDimension = 80;
            resources.ApplyResources(this.ucBpExternalWinchControl1, "ucBpExternalWinchControl1");
            this.ucBpExternalWinchControl1.IsButtonVisible = false;
            this.ucBpExternalWinchControl1.IsCameraButtonVisible = true;
            this.ucBpExternalWinchControl1.Name = "ucBpExternalWinchControl1";
            this.ucBpExternalWinchControl1.PanelVisible = true;
            this.ucBpExternalWinchControl1.ViewModelBobExternalWinchControl = null;
            this.ucBpExternalWinchControl1.SizeChanged += new System.EventHandler(this.WinchSpecialMenuItem_SizeChanged);
            // 
            // ucBpControlAiControl1
            // 
            this.ucBpControlAiControl1.AiControlButtonVisible = true;
            resources.ApplyResources(this.ucBpControlAiControl1, "ucBpControlAiControl1");
            this.ucBpControlAiControl1.Name = "ucBpControlAiControl1";
            this.ucBpControlAiControl1.PanelVisible = false;
            this.ucBpControlAiControl1.StartStopButtonEnabled = false;
            this.ucBpControlAiControl1.ViewModelAiControl = null;
            // 
            // ucBpControlSvg1
            // 
            resources.ApplyResources(this.ucBpControlSvg1, "ucBpControlSvg1");
            this.ucBpControlSvg1.Appearance.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucBpControlSvg1.Appearance.Options.UseBackColor = true;
            this.ucBpControlSvg1.BackGroundColor = System.Drawing.Color.LightSlateGray;
            this.ucBpControlSvg1.Name = "ucBpControlSvg1";
            this.ucBpControlSvg1.PanelVisible = false;
            this.ucBpControlSvg1.PopUpMenuPanelManagingControl = this;
            this.ucBpControlSvg1.ViewModelSvg = null;
            this.ucBpControlSvg1.OnClickThePicture += new System.EventHandler(this.ucBpControlSvg1_OnClickThePicture);
            this.ucBpControlSvg1.SizeChanged += new System.EventHandler(this.ucBpControlSvg1_SizeChanged);
            // 
            // ucBpControlEexProtection1
            // 
            this.ucBpControlEexProtection1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucBpControlEexProtection1.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.ucBpControlEexProtection1, "ucBpControlEexProtection1");
            this.ucBpControlEexProtection1.Name = "ucBpControlEexProtection1";
            this.ucBpControlEexProtection1.Opacity = 50;
            this.ucBpControlEexProtection1.PanelVisible = false;
            this.ucBpControlEexProtection1.PopUpMenuPanelManagingControl = this;
            this.ucBpControlEexProtection1.TransparentBackColor = System.Drawing.Color.LightSlateGray;
            this.ucBpControlEexProtection1.ViewModel = null;
            // 
            // ucBpControlRollAngle1
            // 
            resources.ApplyResources(this.ucBpControlRollAngle1, "ucBpControlRollAngle1");
            this.ucBpControlRollAngle1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucBpControlRollAngle1.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.ucBpControlRollAngle1.Appearance.Options.UseBackColor = true;
            this.ucBpControlRollAngle1.Appearance.Options.UseForeColor = true;
            this.ucBpControlRollAngle1.ButtonKraDataAnglesVisible = false;
            this.ucBpControlRollAngle1.Name = "ucBpControlRollAngle1";
            this.ucBpControlRollAngle1.Opacity = 0;
            this.ucBpControlRollAngle1.PanelVisible = false;
            this.ucBpControlRollAngle1.TransparentBackColor = System.Drawing.Color.Transparent;
            this.ucBpControlRollAngle1.ViewModelTractorRollAngle = null;
            this.ucBpControlRollAngle1.Click += new System.EventHandler(this.ucBpControlRollAngle1_Click);
            // 
            // BpControlForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.LightSlateGray;
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucBpControlRollAngle1);
            this.Controls.Add(this.ucBpControlEexProtection1);
            this.Controls.Add(this.ucBpControlCameraDirection1);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.ucBpControlSvg1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BpControlForm";
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.BpControlForm_Shown);
            this.Controls.SetChildIndex(this.ucBpControlSvg1, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            this.Controls.SetChildIndex(this.panelRight, 0);
            this.Controls.SetChildIndex(this.panelLeft, 0);
            this.Controls.SetChildIndex(this.ucBpControlCameraDirection1, 0);
            this.Controls.SetChildIndex(this.ucBpControlEexProtection1, 0);
            this.Controls.SetChildIndex(this.ucBpControlRollAngle1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTractor)).EndInit();
            this.panelControlTractor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelMotorCurrent)).EndInit();
            this.cameraPanelMotorCurrent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelLegthCounter)).EndInit();
            this.cameraPanelLegthCounter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelTractorChassis)).EndInit();
            this.cameraPanelTractorChassis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelLisy)).EndInit();
            this.cameraPanelLisy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelCutter)).EndInit();
            this.cameraPanelCutter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight)).EndInit();
            this.panelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCameraAndFriends)).EndInit();
            this.panelCameraAndFriends.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelLeft)).EndInit();
            this.panelLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelWinchAndFriends)).EndInit();
            this.panelWinchAndFriends.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainerSpecialWinchControls)).EndInit();
            this.cameraButtonContainerSpecialWinchControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelBlastWinch)).EndInit();
            this.cameraPanelBlastWinch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelWaterPump)).EndInit();
            this.cameraPanelWaterPump.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelPipeVentilation)).EndInit();
            this.cameraPanelPipeVentilation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelIntercom)).EndInit();
            this.cameraPanelIntercom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelExternalControl)).EndInit();
            this.cameraPanelExternalControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ucBpControlCamera ucBpControlCamera1;
        private DevExpress.XtraEditors.PanelControl panelRight;
        private ucBpTractorChassis ucBpTractorChassis1;
        private ucBpControlWinch ucBpControlWinch1;
        private ucBpControlCameraDirection ucBpControlCameraDirection1;
        private ucBpControlLengthCounter ucBpControlLengthCounter1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelLeft;
        private ucBpControlAiControl ucBpControlAiControl1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ucBpControlIntercom ucBpControlIntercom1;
        private ucBpControlSvg ucBpControlSvg1;
        private ucBpExternalWinchControl ucBpExternalWinchControl1;
        private DevExpress.XtraEditors.PanelControl panelWinchAndFriends;
        private DevExpress.XtraEditors.PanelControl panelCameraAndFriends;
        private ucBpControlMotorCurrents ucBpControlMotorCurrent1;
        private ucBpLisy ucBpLisy1;
        private ucBpControlCameraCleaning ucBpControlCameraCleaning1;
        private ucBpControlEexProtection ucBpControlEexProtection1;
        private ucBpControlCutter ucBpControlCutter1;
        private DevExpress.XtraEditors.PanelControl panelControlTractor;
        private CameraButtonContainer cameraButtonContainer1;
        private CameraPanel cameraPanelMotorCurrent;
        private CameraPanel cameraPanelLegthCounter;
        private CameraPanel cameraPanelTractorChassis;
        private CameraPanel cameraPanelLisy;
        private CameraPanel cameraPanelCutter;
        private Indicator.ucBpControlRollAngle ucBpControlRollAngle1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private CameraButtonContainer cameraButtonContainerSpecialWinchControls;
        private CameraPanel cameraPanelPipeVentilation;
        private ucBpControlPipeVentilation ucBpControlPipeVentilation1;
        private CameraPanel cameraPanelIntercom;
        private CameraPanel cameraPanelExternalControl;
        private CameraPanel cameraPanelWaterPump;
        private ucBpControlWaterPump ucBpControlWaterPump1;
        private ucBpControlBlastWinch ucBpControlBlastWinch1;
        private CameraPanel cameraPanelBlastWinch;
    }
}
