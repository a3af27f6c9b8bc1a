namespace MIRAVEL.Gui.DevExp.Bob
{
    partial class ucBobPanel
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBobPanel));
            this.timerAccuEmergencyMiniLite2 = new System.Windows.Forms.Timer(this.components);
            this.timerAccuEmergency = new System.Windows.Forms.Timer(this.components);
            this.cameraButtonContainer1 = new CameraButtonContainer();
            this.VoIpPanel = new CameraPanel();
            this.ucBobVoIp1 = new ucBobVoIp();
            this.cutterPanel = new CameraPanel();
            this.ucBobCutter1 = new ucBobCutter();
            this.cameraPanel = new CameraPanel();
            this.ucBobInspectionCameraPanel1 = new ucBobInspectionCameraPanel();
            this.buttonHardwareConfig = new CameraButton();
            this.buttonJoystickSensivitySettings = new CameraDropDownButton();
            this.popupControlContainerJoystickSensivity = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.ucJoystickSensivityControl = new ucJoystickSensivityControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.cameraTextInfo1 = new CameraTextInfo();
            this.buttonTwoEyesShowBothVideos = new CameraButton();
            this.buttonTwoEyesShowRightVideo = new CameraButton();
            this.buttonTwoEyesShowLeftVideo = new CameraButton();
            this.dropDownSystemError = new CameraDropDownButton();
            this.popupControlContainerSystemError = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.pcNanoGatorNanoGatorWaterNotExists = new DevExpress.XtraEditors.PanelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.pcNanoGatorErrorWaterSensor = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pcNanoGatorMotorError = new DevExpress.XtraEditors.PanelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.pcNanoGatorNanoGatorTemperatureWarning = new DevExpress.XtraEditors.PanelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.pcNanoGatorErrorWaterpump = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.pcNanoGatorFanErrorPowerSupply = new DevExpress.XtraEditors.PanelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.pcNanoGatorVoltageNotOkPowerSupply = new DevExpress.XtraEditors.PanelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.pcNanoGatorAcFailPowerSupply = new DevExpress.XtraEditors.PanelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.pcNanoGatorTemperaturOverflowStop = new DevExpress.XtraEditors.PanelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.pcTimeoutCamera = new DevExpress.XtraEditors.PanelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.pcTimeoutErrorWinch = new DevExpress.XtraEditors.PanelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.pcTimeoutErrorLift = new DevExpress.XtraEditors.PanelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.pcTimeoutErrorTractor = new DevExpress.XtraEditors.PanelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.pcShieldErrorDeimos = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.pcShieldErrorLisy = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pcShieldErrorTractor = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pcSystemErrors = new DevExpress.XtraEditors.PanelControl();
            this.lcSystemErrors = new DevExpress.XtraEditors.LabelControl();
            this.pcInfosNanoGator = new DevExpress.XtraEditors.PanelControl();
            this.lcNanoGatorRotSpeedWaterPump = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.lcNanoGatorAmpere = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.lcNanoGatorTemperature = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lcNanoGatorWaterPressure = new DevExpress.XtraEditors.LabelControl();
            this.lcNanoGatorWaterTemperature = new DevExpress.XtraEditors.LabelControl();
            this.lcNanoGatorRelativeHumidity = new DevExpress.XtraEditors.LabelControl();
            this.lcNanoGatorTemperatureMillSupply = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.buttonWaterTubeFill = new CameraButton();
            this.buttonMicrophone = new CameraButton();
            this.buttonExtendedPressure = new CameraDropDownButton();
            this.pressure_popupControlContainer = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.ucPressureDeimos = new ucPressureControl();
            this.ucPressureElectricPush = new ucPressureControl();
            this.ucPressureNanoGator = new ucPressureControl();
            this.ucPressureLisyRotaryAndTiltDrive = new ucPressureControl();
            this.ucPressureLisyBaseModule = new ucPressureControl();
            this.ucPressureLisyObserve = new ucPressureControl();
            this.ucPressureLift = new ucPressureControl();
            this.ucPressureCameraBase = new ucPressureControl();
            this.ucPressureTractor = new ucPressureControl();
            this.ucPressureRearCamera = new ucPressureControl();
            this.ucPressureCamera = new ucPressureControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonSnakeMode = new CameraButton();
            this.buttonConfigCameraCtrl = new CameraButton();
            this.buttonConfirmEExProtection = new CameraButton();
            this.buttonInfoTemperatur = new CameraOneAccuInfo();
            this.buttonMiniLite2Accu = new CameraButton();
            this.buttonLocationSender = new CameraButton();
            this.buttonOneAccuInfo = new CameraOneAccuInfo();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.timerExtendedPressure = new System.Windows.Forms.Timer(this.components);
            this.timerSystemError = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VoIpPanel)).BeginInit();
            this.VoIpPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cutterPanel)).BeginInit();
            this.cutterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanel)).BeginInit();
            this.cameraPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerJoystickSensivity)).BeginInit();
            this.popupControlContainerJoystickSensivity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerSystemError)).BeginInit();
            this.popupControlContainerSystemError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNanoGatorNanoGatorWaterNotExists)).BeginInit();
            this.pcNanoGatorNanoGatorWaterNotExists.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNanoGatorErrorWaterSensor)).BeginInit();
            this.pcNanoGatorErrorWaterSensor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNanoGatorMotorError)).BeginInit();
            this.pcNanoGatorMotorError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNanoGatorNanoGatorTemperatureWarning)).BeginInit();
            this.pcNanoGatorNanoGatorTemperatureWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNanoGatorErrorWaterpump)).BeginInit();
            this.pcNanoGatorErrorWaterpump.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNanoGatorFanErrorPowerSupply)).BeginInit();
            this.pcNanoGatorFanErrorPowerSupply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNanoGatorVoltageNotOkPowerSupply)).BeginInit();
            this.pcNanoGatorVoltageNotOkPowerSupply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNanoGatorAcFailPowerSupply)).BeginInit();
            this.pcNanoGatorAcFailPowerSupply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNanoGatorTemperaturOverflowStop)).BeginInit();
            this.pcNanoGatorTemperaturOverflowStop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcTimeoutCamera)).BeginInit();
            this.pcTimeoutCamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcTimeoutErrorWinch)).BeginInit();
            this.pcTimeoutErrorWinch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcTimeoutErrorLift)).BeginInit();
            this.pcTimeoutErrorLift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcTimeoutErrorTractor)).BeginInit();
            this.pcTimeoutErrorTractor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcShieldErrorDeimos)).BeginInit();
            this.pcShieldErrorDeimos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcShieldErrorLisy)).BeginInit();
            this.pcShieldErrorLisy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcShieldErrorTractor)).BeginInit();
            this.pcShieldErrorTractor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcSystemErrors)).BeginInit();
            this.pcSystemErrors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcInfosNanoGator)).BeginInit();
            this.pcInfosNanoGator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pressure_popupControlContainer)).BeginInit();
            this.pressure_popupControlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // timerAccuEmergencyMiniLite2
            // 
            this.timerAccuEmergencyMiniLite2.Interval = 500;
            this.timerAccuEmergencyMiniLite2.Tick += new System.EventHandler(this.timerAccuEmergencyMiniLite2_Tick);
            // 
            // timerAccuEmergency
            // 
            this.timerAccuEmergency.Interval = 500;
            this.timerAccuEmergency.Tick += new System.EventHandler(this.timerAccuEmergency_Tick);
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.VoIpPanel);
            this.cameraButtonContainer1.Controls.Add(this.cutterPanel);
            this.cameraButtonContainer1.Controls.Add(this.cameraPanel);
            this.cameraButtonContainer1.Controls.Add(this.buttonHardwareConfig);
            this.cameraButtonContainer1.Controls.Add(this.buttonJoystickSensivitySettings);
            this.cameraButtonContainer1.Controls.Add(this.cameraTextInfo1);
            this.cameraButtonContainer1.Controls.Add(this.buttonTwoEyesShowBothVideos);
            this.cameraButtonContainer1.Controls.Add(this.buttonTwoEyesShowRightVideo);
            this.cameraButtonContainer1.Controls.Add(this.buttonTwoEyesShowLeftVideo);
            this.cameraButtonContainer1.Controls.Add(this.dropDownSystemError);
            this.cameraButtonContainer1.Controls.Add(this.buttonWaterTubeFill);
            this.cameraButtonContainer1.Controls.Add(this.buttonMicrophone);
            this.cameraButtonContainer1.Controls.Add(this.buttonExtendedPressure);
            this.cameraButtonContainer1.Controls.Add(this.buttonSnakeMode);
            this.cameraButtonContainer1.Controls.Add(this.buttonConfigCameraCtrl);
            this.cameraButtonContainer1.Controls.Add(this.buttonConfirmEExProtection);
            this.cameraButtonContainer1.Controls.Add(this.buttonInfoTemperatur);
            this.cameraButtonContainer1.Controls.Add(this.buttonMiniLite2Accu);
            this.cameraButtonContainer1.Controls.Add(this.buttonLocationSender);
            this.cameraButtonContainer1.Controls.Add(this.buttonOneAccuInfo);
            this.cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = false;
            // 
            // VoIpPanel
            // 
            this.VoIpPanel.ButtonOrder = 15;
            this.VoIpPanel.ButtonSeperator = false;
            this.VoIpPanel.CameraButtonVisible = true;
            this.VoIpPanel.Controls.Add(this.ucBobVoIp1);
            this.VoIpPanel.ExtentionKit = false;
            this.VoIpPanel.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.VoIpPanel.FlexibleHeight = false;
            this.VoIpPanel.FlexibleWidth = true;
            resources.ApplyResources(this.VoIpPanel, "VoIpPanel");
            this.VoIpPanel.Name = "VoIpPanel";
            this.VoIpPanel.SizeChanged += new System.EventHandler(this.VoIpPanel_SizeChanged);
            // 
            // ucBobVoIp1
            // 
            this.ucBobVoIp1.AudioVoIpEnabled = true;
            this.ucBobVoIp1.IsAudioVoIpAvailable = true;
            resources.ApplyResources(this.ucBobVoIp1, "ucBobVoIp1");
            this.ucBobVoIp1.Name = "ucBobVoIp1";
            this.ucBobVoIp1.PanelVisible = false;
            this.ucBobVoIp1.OnPanelWidthChanged += new System.EventHandler(this.ucBobVoIp1_OnPanelWidthChanged);
            // 
            // cutterPanel
            // 
            this.cutterPanel.ButtonOrder = 210;
            this.cutterPanel.ButtonSeperator = false;
            this.cutterPanel.CameraButtonVisible = true;
            this.cutterPanel.Controls.Add(this.ucBobCutter1);
            this.cutterPanel.ExtentionKit = false;
            this.cutterPanel.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.cutterPanel.FlexibleHeight = false;
            this.cutterPanel.FlexibleWidth = true;
            resources.ApplyResources(this.cutterPanel, "cutterPanel");
            this.cutterPanel.Name = "cutterPanel";
            this.cutterPanel.SizeChanged += new System.EventHandler(this.cutterPanel_SizeChanged);
            // 
            // ucBobCutter1
            // 
            this.ucBobCutter1.IsCutterAvailable = false;
            resources.ApplyResources(this.ucBobCutter1, "ucBobCutter1");
            this.ucBobCutter1.Name = "ucBobCutter1";
            this.ucBobCutter1.PanelVisible = false;
            this.ucBobCutter1.OnPanelWidthChanged += new System.EventHandler(this.ucBobCutter1_OnPanelWidthChanged);
            // 
            // cameraPanel
            // 
            this.cameraPanel.ButtonOrder = 70;
            this.cameraPanel.ButtonSeperator = false;
            this.cameraPanel.CameraButtonVisible = true;
            this.cameraPanel.Controls.Add(this.ucBobInspectionCameraPanel1);
            this.cameraPanel.ExtentionKit = false;
            this.cameraPanel.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.cameraPanel.FlexibleHeight = false;
            this.cameraPanel.FlexibleWidth = true;
            resources.ApplyResources(this.cameraPanel, "cameraPanel");
            this.cameraPanel.Name = "cameraPanel";
            this.cameraPanel.SizeChanged += new System.EventHandler(this.cameraPanel_SizeChanged);
            // 
            // ucBobInspectionCameraPanel1
            // 
            this.ucBobInspectionCameraPanel1.AdditionalLightControlAvailable = false;
            this.ucBobInspectionCameraPanel1.AutoFocusAutomaticVisible = false;
            this.ucBobInspectionCameraPanel1.AutoFocusOnOffAvailable = false;
            this.ucBobInspectionCameraPanel1.AutoFocusOnOffVisible = false;
            this.ucBobInspectionCameraPanel1.AutomaticLightControlInProcess = false;
            this.ucBobInspectionCameraPanel1.CameraCleaningAvailable = true;
            this.ucBobInspectionCameraPanel1.CameraLight = 0;
            this.ucBobInspectionCameraPanel1.CameraLightControlsAvailable = false;
            this.ucBobInspectionCameraPanel1.CameraLightVisible = true;
            this.ucBobInspectionCameraPanel1.CameraModusTiltHeadAvailable = true;
            this.ucBobInspectionCameraPanel1.EFlipActive = false;
            this.ucBobInspectionCameraPanel1.EFlipAvailable = true;
            this.ucBobInspectionCameraPanel1.EFlipVisible = true;
            this.ucBobInspectionCameraPanel1.FocusAvailable = true;
            this.ucBobInspectionCameraPanel1.FocusVisible = true;
            this.ucBobInspectionCameraPanel1.ImageStabiliserAvailable = false;
            this.ucBobInspectionCameraPanel1.Is360DegTurnAvailable = true;
            this.ucBobInspectionCameraPanel1.IsCameraLightControlCompletelyVisible = false;
            this.ucBobInspectionCameraPanel1.IsSupplementaryLightingEnabled = false;
            this.ucBobInspectionCameraPanel1.LaserAvailable = true;
            this.ucBobInspectionCameraPanel1.Lighting01Visible = false;
            this.ucBobInspectionCameraPanel1.Lighting02Visible = false;
            this.ucBobInspectionCameraPanel1.Lighting03Visible = false;
            this.ucBobInspectionCameraPanel1.Lighting04Visible = false;
            this.ucBobInspectionCameraPanel1.Lighting05Visible = false;
            resources.ApplyResources(this.ucBobInspectionCameraPanel1, "ucBobInspectionCameraPanel1");
            this.ucBobInspectionCameraPanel1.Name = "ucBobInspectionCameraPanel1";
            this.ucBobInspectionCameraPanel1.OnePushDefaultAvailable = false;
            this.ucBobInspectionCameraPanel1.OnePushDefaultVisible = false;
            this.ucBobInspectionCameraPanel1.PanelVisible = false;
            this.ucBobInspectionCameraPanel1.PolarisModeAvailable = false;
            this.ucBobInspectionCameraPanel1.PolarisModeUpDown = false;
            this.ucBobInspectionCameraPanel1.PolarisModeVisible = false;
            this.ucBobInspectionCameraPanel1.SaveFocusAvailable = true;
            this.ucBobInspectionCameraPanel1.SaveFocusVisible = true;
            this.ucBobInspectionCameraPanel1.ShutterAvailable = true;
            this.ucBobInspectionCameraPanel1.ShutterVisible = true;
            this.ucBobInspectionCameraPanel1.UPC = false;
            this.ucBobInspectionCameraPanel1.UpcAvailable = true;
            this.ucBobInspectionCameraPanel1.UPCVisible = true;
            this.ucBobInspectionCameraPanel1.ViewModelBobCamera = null;
            this.ucBobInspectionCameraPanel1.ViewModelBobCameraUpc = null;
            this.ucBobInspectionCameraPanel1.ViewModelCameraLightExt = null;
            this.ucBobInspectionCameraPanel1.ZoomAvailable = true;
            this.ucBobInspectionCameraPanel1.ZoomVisible = true;
            this.ucBobInspectionCameraPanel1.Zws1On = false;
            this.ucBobInspectionCameraPanel1.Zws2On = false;
            this.ucBobInspectionCameraPanel1.ZwsVisible = false;
            // 
            // buttonHardwareConfig
            // 
            this.buttonHardwareConfig.BackgroundImage = resHardwareConfig.ConfigHardware24;
            resources.ApplyResources(this.buttonHardwareConfig, "buttonHardwareConfig");
            this.buttonHardwareConfig.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonHardwareConfig.ButtonImage = resHardwareConfig.ConfigHardware24;
            this.buttonHardwareConfig.ButtonOrder = 16;
            this.buttonHardwareConfig.ButtonSeperator = false;
            this.buttonHardwareConfig.ButtonVisible = true;
            this.buttonHardwareConfig.CameraButtonVisible = true;
            this.buttonHardwareConfig.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonHardwareConfig.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonHardwareConfig.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonHardwareConfig.ExtentionKit = false;
            this.buttonHardwareConfig.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Hide;
            this.buttonHardwareConfig.FlexibleHeight = false;
            this.buttonHardwareConfig.FlexibleWidth = false;
            this.buttonHardwareConfig.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonHardwareConfig.Name = "buttonHardwareConfig";
            this.buttonHardwareConfig.On = false;
            this.buttonHardwareConfig.PopUpMenuPanelManager = null;
            this.buttonHardwareConfig.ShowButtonImageWhileNotVisible = true;
            this.buttonHardwareConfig.OnFingerDownOrMouseClick += new System.EventHandler(this.buttonHardwareConfig_OnFingerDownOrMouseClick);
            // 
            // buttonJoystickSensivitySettings
            // 
            resources.ApplyResources(this.buttonJoystickSensivitySettings, "buttonJoystickSensivitySettings");
            this.buttonJoystickSensivitySettings.ButtonImage = resImagesBob.joystickSensitivity;
            this.buttonJoystickSensivitySettings.ButtonOrder = 200;
            this.buttonJoystickSensivitySettings.ButtonSeperator = true;
            this.buttonJoystickSensivitySettings.ButtonVisible = true;
            this.buttonJoystickSensivitySettings.CameraButtonVisible = true;
            this.buttonJoystickSensivitySettings.DropDownControl = this.popupControlContainerJoystickSensivity;
            this.buttonJoystickSensivitySettings.ExtentionKit = false;
            this.buttonJoystickSensivitySettings.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.buttonJoystickSensivitySettings.FlexibleHeight = false;
            this.buttonJoystickSensivitySettings.FlexibleWidth = false;
            this.buttonJoystickSensivitySettings.MenuManager = null;
            this.buttonJoystickSensivitySettings.Name = "buttonJoystickSensivitySettings";
            this.buttonJoystickSensivitySettings.ShowButtonImageWhileNotVisible = false;
            // 
            // popupControlContainerJoystickSensivity
            // 
            resources.ApplyResources(this.popupControlContainerJoystickSensivity, "popupControlContainerJoystickSensivity");
            this.popupControlContainerJoystickSensivity.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainerJoystickSensivity.Controls.Add(this.ucJoystickSensivityControl);
            this.popupControlContainerJoystickSensivity.Manager = this.barManager1;
            this.popupControlContainerJoystickSensivity.Name = "popupControlContainerJoystickSensivity";
            // 
            // ucJoystickSensivityControl
            // 
            resources.ApplyResources(this.ucJoystickSensivityControl, "ucJoystickSensivityControl");
            this.ucJoystickSensivityControl.JoystickFunctionSensivityAvailable = false;
            this.ucJoystickSensivityControl.JoystickSensivityMode = MIRAVEL.Hardware.Interface.Bob.JoystickStrategy.EJoystickSensivityMode.Standard;
            this.ucJoystickSensivityControl.JoystickSensivityRotateMillingOff = 0;
            this.ucJoystickSensivityControl.JoystickSensivityRotateMillingOn = 0;
            this.ucJoystickSensivityControl.JoystickSensivityTractorSpeedMillingOff = 0;
            this.ucJoystickSensivityControl.JoystickSensivityTractorSpeedMillingOn = 0;
            this.ucJoystickSensivityControl.JoystickSensivityUpDownMillingOff = 0;
            this.ucJoystickSensivityControl.JoystickSensivityUpDownMillingOn = 0;
            this.ucJoystickSensivityControl.Name = "ucJoystickSensivityControl";
            this.ucJoystickSensivityControl.PanelVisible = false;
            this.ucJoystickSensivityControl.ViewModel = null;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // cameraTextInfo1
            // 
            this.cameraTextInfo1.ButtonOrder = 249;
            this.cameraTextInfo1.ButtonSeperator = false;
            this.cameraTextInfo1.CameraButtonVisible = true;
            this.cameraTextInfo1.ExtentionKit = false;
            this.cameraTextInfo1.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.cameraTextInfo1.FlexibleHeight = false;
            this.cameraTextInfo1.FlexibleWidth = false;
            this.cameraTextInfo1.InfoText = "";
            resources.ApplyResources(this.cameraTextInfo1, "cameraTextInfo1");
            this.cameraTextInfo1.Name = "cameraTextInfo1";
            // 
            // buttonTwoEyesShowBothVideos
            // 
            resources.ApplyResources(this.buttonTwoEyesShowBothVideos, "buttonTwoEyesShowBothVideos");
            this.buttonTwoEyesShowBothVideos.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonTwoEyesShowBothVideos.ButtonImage = resImagesBob.NanoGatorShowBothVideos;
            this.buttonTwoEyesShowBothVideos.ButtonOrder = 250;
            this.buttonTwoEyesShowBothVideos.ButtonSeperator = false;
            this.buttonTwoEyesShowBothVideos.ButtonVisible = true;
            this.buttonTwoEyesShowBothVideos.CameraButtonVisible = true;
            this.buttonTwoEyesShowBothVideos.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonTwoEyesShowBothVideos.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonTwoEyesShowBothVideos.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonTwoEyesShowBothVideos.ExtentionKit = false;
            this.buttonTwoEyesShowBothVideos.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.buttonTwoEyesShowBothVideos.FlexibleHeight = false;
            this.buttonTwoEyesShowBothVideos.FlexibleWidth = false;
            this.buttonTwoEyesShowBothVideos.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonTwoEyesShowBothVideos.Name = "buttonTwoEyesShowBothVideos";
            this.buttonTwoEyesShowBothVideos.On = false;
            this.buttonTwoEyesShowBothVideos.PopUpMenuPanelManager = null;
            this.buttonTwoEyesShowBothVideos.ShowButtonImageWhileNotVisible = false;
            this.buttonTwoEyesShowBothVideos.ButtonClick += new System.EventHandler(this.buttonTwoEyesShowBothVideos_ButtonClick);
            // 
            // buttonTwoEyesShowRightVideo
            // 
            resources.ApplyResources(this.buttonTwoEyesShowRightVideo, "buttonTwoEyesShowRightVideo");
            this.buttonTwoEyesShowRightVideo.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonTwoEyesShowRightVideo.ButtonImage = resImagesBob.NanoGatorShowRightVideo;
            this.buttonTwoEyesShowRightVideo.ButtonOrder = 270;
            this.buttonTwoEyesShowRightVideo.ButtonSeperator = false;
            this.buttonTwoEyesShowRightVideo.ButtonVisible = true;
            this.buttonTwoEyesShowRightVideo.CameraButtonVisible = true;
            this.buttonTwoEyesShowRightVideo.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonTwoEyesShowRightVideo.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonTwoEyesShowRightVideo.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonTwoEyesShowRightVideo.ExtentionKit = false;
            this.buttonTwoEyesShowRightVideo.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.buttonTwoEyesShowRightVideo.FlexibleHeight = false;
            this.buttonTwoEyesShowRightVideo.FlexibleWidth = false;
            this.buttonTwoEyesShowRightVideo.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonTwoEyesShowRightVideo.Name = "buttonTwoEyesShowRightVideo";
            this.buttonTwoEyesShowRightVideo.On = false;
            this.buttonTwoEyesShowRightVideo.PopUpMenuPanelManager = null;
            this.buttonTwoEyesShowRightVideo.ShowButtonImageWhileNotVisible = false;
            this.buttonTwoEyesShowRightVideo.ButtonClick += new System.EventHandler(this.buttonTwoEyesShowRightVideo_ButtonClick);
            // 
            // buttonTwoEyesShowLeftVideo
            // 
            resources.ApplyResources(this.buttonTwoEyesShowLeftVideo, "buttonTwoEyesShowLeftVideo");
            this.buttonTwoEyesShowLeftVideo.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonTwoEyesShowLeftVideo.ButtonImage = resImagesBob.NanoGatorShowLeftVideo;
            this.buttonTwoEyesShowLeftVideo.ButtonOrder = 260;
            this.buttonTwoEyesShowLeftVideo.ButtonSeperator = false;
            this.buttonTwoEyesShowLeftVideo.ButtonVisible = true;
            this.buttonTwoEyesShowLeftVideo.CameraButtonVisible = true;
            this.buttonTwoEyesShowLeftVideo.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonTwoEyesShowLeftVideo.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonTwoEyesShowLeftVideo.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonTwoEyesShowLeftVideo.ExtentionKit = false;
            this.buttonTwoEyesShowLeftVideo.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.buttonTwoEyesShowLeftVideo.FlexibleHeight = false;
            this.buttonTwoEyesShowLeftVideo.FlexibleWidth = false;
            this.buttonTwoEyesShowLeftVideo.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonTwoEyesShowLeftVideo.Name = "buttonTwoEyesShowLeftVideo";
            this.buttonTwoEyesShowLeftVideo.On = false;
            this.buttonTwoEyesShowLeftVideo.PopUpMenuPanelManager = null;
            this.buttonTwoEyesShowLeftVideo.ShowButtonImageWhileNotVisible = false;
            this.buttonTwoEyesShowLeftVideo.ButtonClick += new System.EventHandler(this.buttonTwoEyesShowLeftVideo_ButtonClick);
            // 
            // dropDownSystemError
            // 
            this.dropDownSystemError.ButtonImage = resImagesBob.SystemError;
            this.dropDownSystemError.ButtonOrder = 22;
            this.dropDownSystemError.ButtonSeperator = false;
            resources.ApplyResources(this.dropDownSystemError, "dropDownSystemError");
            this.dropDownSystemError.ButtonVisible = true;
            this.dropDownSystemError.CameraButtonVisible = true;
            this.dropDownSystemError.DropDownControl = this.popupControlContainerSystemError;
            this.dropDownSystemError.ExtentionKit = false;
            this.dropDownSystemError.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Hide;
            this.dropDownSystemError.FlexibleHeight = false;
            this.dropDownSystemError.FlexibleWidth = false;
            this.dropDownSystemError.MenuManager = null;
            this.dropDownSystemError.Name = "dropDownSystemError";
            this.dropDownSystemError.ShowButtonImageWhileNotVisible = false;
            // 
            // popupControlContainerSystemError
            // 
            resources.ApplyResources(this.popupControlContainerSystemError, "popupControlContainerSystemError");
            this.popupControlContainerSystemError.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainerSystemError.Controls.Add(this.pcNanoGatorNanoGatorWaterNotExists);
            this.popupControlContainerSystemError.Controls.Add(this.pcNanoGatorErrorWaterSensor);
            this.popupControlContainerSystemError.Controls.Add(this.pcNanoGatorMotorError);
            this.popupControlContainerSystemError.Controls.Add(this.pcNanoGatorNanoGatorTemperatureWarning);
            this.popupControlContainerSystemError.Controls.Add(this.pcNanoGatorErrorWaterpump);
            this.popupControlContainerSystemError.Controls.Add(this.pcNanoGatorFanErrorPowerSupply);
            this.popupControlContainerSystemError.Controls.Add(this.pcNanoGatorVoltageNotOkPowerSupply);
            this.popupControlContainerSystemError.Controls.Add(this.pcNanoGatorAcFailPowerSupply);
            this.popupControlContainerSystemError.Controls.Add(this.pcNanoGatorTemperaturOverflowStop);
            this.popupControlContainerSystemError.Controls.Add(this.pcTimeoutCamera);
            this.popupControlContainerSystemError.Controls.Add(this.pcTimeoutErrorWinch);
            this.popupControlContainerSystemError.Controls.Add(this.pcTimeoutErrorLift);
            this.popupControlContainerSystemError.Controls.Add(this.pcTimeoutErrorTractor);
            this.popupControlContainerSystemError.Controls.Add(this.pcShieldErrorDeimos);
            this.popupControlContainerSystemError.Controls.Add(this.pcShieldErrorLisy);
            this.popupControlContainerSystemError.Controls.Add(this.pcShieldErrorTractor);
            this.popupControlContainerSystemError.Controls.Add(this.pcSystemErrors);
            this.popupControlContainerSystemError.Controls.Add(this.pcInfosNanoGator);
            this.popupControlContainerSystemError.Manager = this.barManager1;
            this.popupControlContainerSystemError.Name = "popupControlContainerSystemError";
            // 
            // pcNanoGatorNanoGatorWaterNotExists
            // 
            this.pcNanoGatorNanoGatorWaterNotExists.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcNanoGatorNanoGatorWaterNotExists.Controls.Add(this.labelControl26);
            resources.ApplyResources(this.pcNanoGatorNanoGatorWaterNotExists, "pcNanoGatorNanoGatorWaterNotExists");
            this.pcNanoGatorNanoGatorWaterNotExists.Name = "pcNanoGatorNanoGatorWaterNotExists";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl26.Appearance.Font")));
            this.labelControl26.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl26.Appearance.Image")));
            this.labelControl26.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Appearance.Options.UseImage = true;
            this.labelControl26.Appearance.Options.UseImageAlign = true;
            this.labelControl26.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.labelControl26, "labelControl26");
            this.labelControl26.Name = "labelControl26";
            // 
            // pcNanoGatorErrorWaterSensor
            // 
            this.pcNanoGatorErrorWaterSensor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcNanoGatorErrorWaterSensor.Controls.Add(this.labelControl3);
            resources.ApplyResources(this.pcNanoGatorErrorWaterSensor, "pcNanoGatorErrorWaterSensor");
            this.pcNanoGatorErrorWaterSensor.Name = "pcNanoGatorErrorWaterSensor";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
            this.labelControl3.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseImage = true;
            this.labelControl3.Appearance.Options.UseImageAlign = true;
            this.labelControl3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // pcNanoGatorMotorError
            // 
            this.pcNanoGatorMotorError.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcNanoGatorMotorError.Controls.Add(this.labelControl18);
            resources.ApplyResources(this.pcNanoGatorMotorError, "pcNanoGatorMotorError");
            this.pcNanoGatorMotorError.Name = "pcNanoGatorMotorError";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl18.Appearance.Font")));
            this.labelControl18.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl18.Appearance.Image")));
            this.labelControl18.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Appearance.Options.UseImage = true;
            this.labelControl18.Appearance.Options.UseImageAlign = true;
            this.labelControl18.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // pcNanoGatorNanoGatorTemperatureWarning
            // 
            this.pcNanoGatorNanoGatorTemperatureWarning.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcNanoGatorNanoGatorTemperatureWarning.Controls.Add(this.labelControl17);
            resources.ApplyResources(this.pcNanoGatorNanoGatorTemperatureWarning, "pcNanoGatorNanoGatorTemperatureWarning");
            this.pcNanoGatorNanoGatorTemperatureWarning.Name = "pcNanoGatorNanoGatorTemperatureWarning";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl17.Appearance.Font")));
            this.labelControl17.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl17.Appearance.Image")));
            this.labelControl17.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Appearance.Options.UseImage = true;
            this.labelControl17.Appearance.Options.UseImageAlign = true;
            this.labelControl17.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // pcNanoGatorErrorWaterpump
            // 
            this.pcNanoGatorErrorWaterpump.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcNanoGatorErrorWaterpump.Controls.Add(this.labelControl16);
            resources.ApplyResources(this.pcNanoGatorErrorWaterpump, "pcNanoGatorErrorWaterpump");
            this.pcNanoGatorErrorWaterpump.Name = "pcNanoGatorErrorWaterpump";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl16.Appearance.Font")));
            this.labelControl16.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.Appearance.Image")));
            this.labelControl16.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Appearance.Options.UseImage = true;
            this.labelControl16.Appearance.Options.UseImageAlign = true;
            this.labelControl16.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // pcNanoGatorFanErrorPowerSupply
            // 
            this.pcNanoGatorFanErrorPowerSupply.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcNanoGatorFanErrorPowerSupply.Controls.Add(this.labelControl15);
            resources.ApplyResources(this.pcNanoGatorFanErrorPowerSupply, "pcNanoGatorFanErrorPowerSupply");
            this.pcNanoGatorFanErrorPowerSupply.Name = "pcNanoGatorFanErrorPowerSupply";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl15.Appearance.Font")));
            this.labelControl15.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl15.Appearance.Image")));
            this.labelControl15.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Appearance.Options.UseImage = true;
            this.labelControl15.Appearance.Options.UseImageAlign = true;
            this.labelControl15.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // pcNanoGatorVoltageNotOkPowerSupply
            // 
            this.pcNanoGatorVoltageNotOkPowerSupply.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcNanoGatorVoltageNotOkPowerSupply.Controls.Add(this.labelControl14);
            resources.ApplyResources(this.pcNanoGatorVoltageNotOkPowerSupply, "pcNanoGatorVoltageNotOkPowerSupply");
            this.pcNanoGatorVoltageNotOkPowerSupply.Name = "pcNanoGatorVoltageNotOkPowerSupply";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl14.Appearance.Font")));
            this.labelControl14.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl14.Appearance.Image")));
            this.labelControl14.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseImage = true;
            this.labelControl14.Appearance.Options.UseImageAlign = true;
            this.labelControl14.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // pcNanoGatorAcFailPowerSupply
            // 
            this.pcNanoGatorAcFailPowerSupply.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcNanoGatorAcFailPowerSupply.Controls.Add(this.labelControl12);
            resources.ApplyResources(this.pcNanoGatorAcFailPowerSupply, "pcNanoGatorAcFailPowerSupply");
            this.pcNanoGatorAcFailPowerSupply.Name = "pcNanoGatorAcFailPowerSupply";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl12.Appearance.Font")));
            this.labelControl12.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl12.Appearance.Image")));
            this.labelControl12.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseImage = true;
            this.labelControl12.Appearance.Options.UseImageAlign = true;
            this.labelControl12.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // pcNanoGatorTemperaturOverflowStop
            // 
            this.pcNanoGatorTemperaturOverflowStop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcNanoGatorTemperaturOverflowStop.Controls.Add(this.labelControl11);
            resources.ApplyResources(this.pcNanoGatorTemperaturOverflowStop, "pcNanoGatorTemperaturOverflowStop");
            this.pcNanoGatorTemperaturOverflowStop.Name = "pcNanoGatorTemperaturOverflowStop";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl11.Appearance.Font")));
            this.labelControl11.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl11.Appearance.Image")));
            this.labelControl11.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseImage = true;
            this.labelControl11.Appearance.Options.UseImageAlign = true;
            this.labelControl11.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // pcTimeoutCamera
            // 
            this.pcTimeoutCamera.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcTimeoutCamera.Controls.Add(this.labelControl10);
            resources.ApplyResources(this.pcTimeoutCamera, "pcTimeoutCamera");
            this.pcTimeoutCamera.Name = "pcTimeoutCamera";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl10.Appearance.Font")));
            this.labelControl10.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl10.Appearance.Image")));
            this.labelControl10.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseImage = true;
            this.labelControl10.Appearance.Options.UseImageAlign = true;
            this.labelControl10.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // pcTimeoutErrorWinch
            // 
            this.pcTimeoutErrorWinch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcTimeoutErrorWinch.Controls.Add(this.labelControl9);
            resources.ApplyResources(this.pcTimeoutErrorWinch, "pcTimeoutErrorWinch");
            this.pcTimeoutErrorWinch.Name = "pcTimeoutErrorWinch";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl9.Appearance.Font")));
            this.labelControl9.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl9.Appearance.Image")));
            this.labelControl9.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseImage = true;
            this.labelControl9.Appearance.Options.UseImageAlign = true;
            this.labelControl9.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // pcTimeoutErrorLift
            // 
            this.pcTimeoutErrorLift.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcTimeoutErrorLift.Controls.Add(this.labelControl8);
            resources.ApplyResources(this.pcTimeoutErrorLift, "pcTimeoutErrorLift");
            this.pcTimeoutErrorLift.Name = "pcTimeoutErrorLift";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl8.Appearance.Font")));
            this.labelControl8.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.Appearance.Image")));
            this.labelControl8.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseImage = true;
            this.labelControl8.Appearance.Options.UseImageAlign = true;
            this.labelControl8.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // pcTimeoutErrorTractor
            // 
            this.pcTimeoutErrorTractor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcTimeoutErrorTractor.Controls.Add(this.labelControl7);
            resources.ApplyResources(this.pcTimeoutErrorTractor, "pcTimeoutErrorTractor");
            this.pcTimeoutErrorTractor.Name = "pcTimeoutErrorTractor";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl7.Appearance.Font")));
            this.labelControl7.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl7.Appearance.Image")));
            this.labelControl7.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseImage = true;
            this.labelControl7.Appearance.Options.UseImageAlign = true;
            this.labelControl7.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // pcShieldErrorDeimos
            // 
            this.pcShieldErrorDeimos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcShieldErrorDeimos.Controls.Add(this.labelControl6);
            resources.ApplyResources(this.pcShieldErrorDeimos, "pcShieldErrorDeimos");
            this.pcShieldErrorDeimos.Name = "pcShieldErrorDeimos";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl6.Appearance.Font")));
            this.labelControl6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.Appearance.Image")));
            this.labelControl6.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseImage = true;
            this.labelControl6.Appearance.Options.UseImageAlign = true;
            this.labelControl6.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // pcShieldErrorLisy
            // 
            this.pcShieldErrorLisy.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcShieldErrorLisy.Controls.Add(this.labelControl5);
            resources.ApplyResources(this.pcShieldErrorLisy, "pcShieldErrorLisy");
            this.pcShieldErrorLisy.Name = "pcShieldErrorLisy";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl5.Appearance.Font")));
            this.labelControl5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl5.Appearance.Image")));
            this.labelControl5.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseImage = true;
            this.labelControl5.Appearance.Options.UseImageAlign = true;
            this.labelControl5.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // pcShieldErrorTractor
            // 
            this.pcShieldErrorTractor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcShieldErrorTractor.Controls.Add(this.labelControl4);
            resources.ApplyResources(this.pcShieldErrorTractor, "pcShieldErrorTractor");
            this.pcShieldErrorTractor.Name = "pcShieldErrorTractor";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            this.labelControl4.Appearance.Image = resImagesBob.SystemErrorLitle;
            this.labelControl4.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseImage = true;
            this.labelControl4.Appearance.Options.UseImageAlign = true;
            this.labelControl4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // pcSystemErrors
            // 
            this.pcSystemErrors.Controls.Add(this.lcSystemErrors);
            resources.ApplyResources(this.pcSystemErrors, "pcSystemErrors");
            this.pcSystemErrors.Name = "pcSystemErrors";
            // 
            // lcSystemErrors
            // 
            resources.ApplyResources(this.lcSystemErrors, "lcSystemErrors");
            this.lcSystemErrors.Name = "lcSystemErrors";
            // 
            // pcInfosNanoGator
            // 
            this.pcInfosNanoGator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcInfosNanoGator.Controls.Add(this.lcNanoGatorRotSpeedWaterPump);
            this.pcInfosNanoGator.Controls.Add(this.labelControl25);
            this.pcInfosNanoGator.Controls.Add(this.lcNanoGatorAmpere);
            this.pcInfosNanoGator.Controls.Add(this.labelControl24);
            this.pcInfosNanoGator.Controls.Add(this.lcNanoGatorTemperature);
            this.pcInfosNanoGator.Controls.Add(this.labelControl13);
            this.pcInfosNanoGator.Controls.Add(this.lcNanoGatorWaterPressure);
            this.pcInfosNanoGator.Controls.Add(this.lcNanoGatorWaterTemperature);
            this.pcInfosNanoGator.Controls.Add(this.lcNanoGatorRelativeHumidity);
            this.pcInfosNanoGator.Controls.Add(this.lcNanoGatorTemperatureMillSupply);
            this.pcInfosNanoGator.Controls.Add(this.labelControl23);
            this.pcInfosNanoGator.Controls.Add(this.labelControl22);
            this.pcInfosNanoGator.Controls.Add(this.labelControl21);
            this.pcInfosNanoGator.Controls.Add(this.panelControl4);
            this.pcInfosNanoGator.Controls.Add(this.labelControl20);
            resources.ApplyResources(this.pcInfosNanoGator, "pcInfosNanoGator");
            this.pcInfosNanoGator.Name = "pcInfosNanoGator";
            // 
            // lcNanoGatorRotSpeedWaterPump
            // 
            this.lcNanoGatorRotSpeedWaterPump.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lcNanoGatorRotSpeedWaterPump.Appearance.Font")));
            this.lcNanoGatorRotSpeedWaterPump.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lcNanoGatorRotSpeedWaterPump, "lcNanoGatorRotSpeedWaterPump");
            this.lcNanoGatorRotSpeedWaterPump.Name = "lcNanoGatorRotSpeedWaterPump";
            // 
            // labelControl25
            // 
            resources.ApplyResources(this.labelControl25, "labelControl25");
            this.labelControl25.Name = "labelControl25";
            // 
            // lcNanoGatorAmpere
            // 
            this.lcNanoGatorAmpere.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lcNanoGatorAmpere.Appearance.Font")));
            this.lcNanoGatorAmpere.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lcNanoGatorAmpere, "lcNanoGatorAmpere");
            this.lcNanoGatorAmpere.Name = "lcNanoGatorAmpere";
            // 
            // labelControl24
            // 
            resources.ApplyResources(this.labelControl24, "labelControl24");
            this.labelControl24.Name = "labelControl24";
            // 
            // lcNanoGatorTemperature
            // 
            this.lcNanoGatorTemperature.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lcNanoGatorTemperature.Appearance.Font")));
            this.lcNanoGatorTemperature.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lcNanoGatorTemperature, "lcNanoGatorTemperature");
            this.lcNanoGatorTemperature.Name = "lcNanoGatorTemperature";
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // lcNanoGatorWaterPressure
            // 
            this.lcNanoGatorWaterPressure.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lcNanoGatorWaterPressure.Appearance.Font")));
            this.lcNanoGatorWaterPressure.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lcNanoGatorWaterPressure, "lcNanoGatorWaterPressure");
            this.lcNanoGatorWaterPressure.Name = "lcNanoGatorWaterPressure";
            // 
            // lcNanoGatorWaterTemperature
            // 
            this.lcNanoGatorWaterTemperature.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lcNanoGatorWaterTemperature.Appearance.Font")));
            this.lcNanoGatorWaterTemperature.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lcNanoGatorWaterTemperature, "lcNanoGatorWaterTemperature");
            this.lcNanoGatorWaterTemperature.Name = "lcNanoGatorWaterTemperature";
            // 
            // lcNanoGatorRelativeHumidity
            // 
            this.lcNanoGatorRelativeHumidity.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lcNanoGatorRelativeHumidity.Appearance.Font")));
            this.lcNanoGatorRelativeHumidity.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lcNanoGatorRelativeHumidity, "lcNanoGatorRelativeHumidity");
            this.lcNanoGatorRelativeHumidity.Name = "lcNanoGatorRelativeHumidity";
            // 
            // lcNanoGatorTemperatureMillSupply
            // 
            this.lcNanoGatorTemperatureMillSupply.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lcNanoGatorTemperatureMillSupply.Appearance.Font")));
            this.lcNanoGatorTemperatureMillSupply.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lcNanoGatorTemperatureMillSupply, "lcNanoGatorTemperatureMillSupply");
            this.lcNanoGatorTemperatureMillSupply.Name = "lcNanoGatorTemperatureMillSupply";
            // 
            // labelControl23
            // 
            resources.ApplyResources(this.labelControl23, "labelControl23");
            this.labelControl23.Name = "labelControl23";
            // 
            // labelControl22
            // 
            resources.ApplyResources(this.labelControl22, "labelControl22");
            this.labelControl22.Name = "labelControl22";
            // 
            // labelControl21
            // 
            resources.ApplyResources(this.labelControl21, "labelControl21");
            this.labelControl21.Name = "labelControl21";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.labelControl19);
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.Name = "panelControl4";
            // 
            // labelControl19
            // 
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            // 
            // labelControl20
            // 
            resources.ApplyResources(this.labelControl20, "labelControl20");
            this.labelControl20.Name = "labelControl20";
            // 
            // buttonWaterTubeFill
            // 
            resources.ApplyResources(this.buttonWaterTubeFill, "buttonWaterTubeFill");
            this.buttonWaterTubeFill.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonWaterTubeFill.ButtonImage = resImagesBob.WaterTubeFill;
            this.buttonWaterTubeFill.ButtonOrder = 190;
            this.buttonWaterTubeFill.ButtonSeperator = true;
            this.buttonWaterTubeFill.ButtonVisible = true;
            this.buttonWaterTubeFill.CameraButtonVisible = true;
            this.buttonWaterTubeFill.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonWaterTubeFill.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonWaterTubeFill.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonWaterTubeFill.ExtentionKit = false;
            this.buttonWaterTubeFill.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.buttonWaterTubeFill.FlexibleHeight = false;
            this.buttonWaterTubeFill.FlexibleWidth = false;
            this.buttonWaterTubeFill.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonWaterTubeFill.Name = "buttonWaterTubeFill";
            this.buttonWaterTubeFill.On = false;
            this.buttonWaterTubeFill.PopUpMenuPanelManager = null;
            this.buttonWaterTubeFill.ShowButtonImageWhileNotVisible = false;
            this.buttonWaterTubeFill.ButtonClick += new System.EventHandler(this.buttonWaterTubeFill_ButtonClick);
            // 
            // buttonMicrophone
            // 
            resources.ApplyResources(this.buttonMicrophone, "buttonMicrophone");
            this.buttonMicrophone.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonMicrophone.ButtonImage = resImagesBob.microphone;
            this.buttonMicrophone.ButtonOrder = 38;
            this.buttonMicrophone.ButtonSeperator = false;
            this.buttonMicrophone.ButtonVisible = true;
            this.buttonMicrophone.CameraButtonVisible = true;
            this.buttonMicrophone.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonMicrophone.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonMicrophone.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonMicrophone.ExtentionKit = false;
            this.buttonMicrophone.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.buttonMicrophone.FlexibleHeight = false;
            this.buttonMicrophone.FlexibleWidth = false;
            this.buttonMicrophone.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonMicrophone.Name = "buttonMicrophone";
            this.buttonMicrophone.On = false;
            this.buttonMicrophone.PopUpMenuPanelManager = null;
            this.buttonMicrophone.ShowButtonImageWhileNotVisible = false;
            this.buttonMicrophone.ButtonClick += new System.EventHandler(this.buttonMicrophone_ButtonClick);
            // 
            // buttonExtendedPressure
            // 
            resources.ApplyResources(this.buttonExtendedPressure, "buttonExtendedPressure");
            this.buttonExtendedPressure.ButtonImage = null;
            this.buttonExtendedPressure.ButtonOrder = 35;
            this.buttonExtendedPressure.ButtonSeperator = false;
            this.buttonExtendedPressure.ButtonText = "1,0 bar";
            this.buttonExtendedPressure.ButtonVisible = true;
            this.buttonExtendedPressure.CameraButtonVisible = true;
            this.buttonExtendedPressure.DropDownControl = this.pressure_popupControlContainer;
            this.buttonExtendedPressure.ExtentionKit = false;
            this.buttonExtendedPressure.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Hide;
            this.buttonExtendedPressure.FlexibleHeight = false;
            this.buttonExtendedPressure.FlexibleWidth = false;
            this.buttonExtendedPressure.MenuManager = null;
            this.buttonExtendedPressure.Name = "buttonExtendedPressure";
            this.buttonExtendedPressure.ShowButtonImageWhileNotVisible = false;
            // 
            // pressure_popupControlContainer
            // 
            resources.ApplyResources(this.pressure_popupControlContainer, "pressure_popupControlContainer");
            this.pressure_popupControlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pressure_popupControlContainer.Controls.Add(this.ucPressureDeimos);
            this.pressure_popupControlContainer.Controls.Add(this.ucPressureElectricPush);
            this.pressure_popupControlContainer.Controls.Add(this.ucPressureNanoGator);
            this.pressure_popupControlContainer.Controls.Add(this.ucPressureLisyRotaryAndTiltDrive);
            this.pressure_popupControlContainer.Controls.Add(this.ucPressureLisyBaseModule);
            this.pressure_popupControlContainer.Controls.Add(this.ucPressureLisyObserve);
            this.pressure_popupControlContainer.Controls.Add(this.ucPressureLift);
            this.pressure_popupControlContainer.Controls.Add(this.ucPressureCameraBase);
            this.pressure_popupControlContainer.Controls.Add(this.ucPressureTractor);
            this.pressure_popupControlContainer.Controls.Add(this.ucPressureRearCamera);
            this.pressure_popupControlContainer.Controls.Add(this.ucPressureCamera);
            this.pressure_popupControlContainer.Controls.Add(this.panelControl1);
            this.pressure_popupControlContainer.Manager = this.barManager1;
            this.pressure_popupControlContainer.Name = "pressure_popupControlContainer";
            // 
            // ucPressureDeimos
            // 
            resources.ApplyResources(this.ucPressureDeimos, "ucPressureDeimos");
            this.ucPressureDeimos.CaptionPressure1 = "0,0 bar";
            this.ucPressureDeimos.CaptionPressure2 = "0,0 bar";
            this.ucPressureDeimos.Name = "ucPressureDeimos";
            // 
            // ucPressureElectricPush
            // 
            resources.ApplyResources(this.ucPressureElectricPush, "ucPressureElectricPush");
            this.ucPressureElectricPush.CaptionPressure1 = "0,0 bar";
            this.ucPressureElectricPush.CaptionPressure2 = "0,0 bar";
            this.ucPressureElectricPush.Name = "ucPressureElectricPush";
            // 
            // ucPressureNanoGator
            // 
            resources.ApplyResources(this.ucPressureNanoGator, "ucPressureNanoGator");
            this.ucPressureNanoGator.CaptionPressure1 = "0,0 bar";
            this.ucPressureNanoGator.CaptionPressure2 = "0,0 bar";
            this.ucPressureNanoGator.Name = "ucPressureNanoGator";
            // 
            // ucPressureLisyRotaryAndTiltDrive
            // 
            resources.ApplyResources(this.ucPressureLisyRotaryAndTiltDrive, "ucPressureLisyRotaryAndTiltDrive");
            this.ucPressureLisyRotaryAndTiltDrive.CaptionPressure1 = "0,0 bar";
            this.ucPressureLisyRotaryAndTiltDrive.CaptionPressure2 = "0,0 bar";
            this.ucPressureLisyRotaryAndTiltDrive.Name = "ucPressureLisyRotaryAndTiltDrive";
            // 
            // ucPressureLisyBaseModule
            // 
            resources.ApplyResources(this.ucPressureLisyBaseModule, "ucPressureLisyBaseModule");
            this.ucPressureLisyBaseModule.CaptionPressure1 = "0,0 bar";
            this.ucPressureLisyBaseModule.CaptionPressure2 = "0,0 bar";
            this.ucPressureLisyBaseModule.Name = "ucPressureLisyBaseModule";
            // 
            // ucPressureLisyObserve
            // 
            resources.ApplyResources(this.ucPressureLisyObserve, "ucPressureLisyObserve");
            this.ucPressureLisyObserve.CaptionPressure1 = "0,0 bar";
            this.ucPressureLisyObserve.CaptionPressure2 = "0,0 bar";
            this.ucPressureLisyObserve.Name = "ucPressureLisyObserve";
            // 
            // ucPressureLift
            // 
            resources.ApplyResources(this.ucPressureLift, "ucPressureLift");
            this.ucPressureLift.CaptionPressure1 = "0,0 bar";
            this.ucPressureLift.CaptionPressure2 = "0,0 bar";
            this.ucPressureLift.Name = "ucPressureLift";
            // 
            // ucPressureCameraBase
            // 
            resources.ApplyResources(this.ucPressureCameraBase, "ucPressureCameraBase");
            this.ucPressureCameraBase.CaptionPressure1 = "0,0 bar";
            this.ucPressureCameraBase.CaptionPressure2 = "0,0 bar";
            this.ucPressureCameraBase.Name = "ucPressureCameraBase";
            // 
            // ucPressureTractor
            // 
            resources.ApplyResources(this.ucPressureTractor, "ucPressureTractor");
            this.ucPressureTractor.CaptionPressure1 = "0,0 bar";
            this.ucPressureTractor.CaptionPressure2 = "0,0 bar";
            this.ucPressureTractor.Name = "ucPressureTractor";
            // 
            // ucPressureRearCamera
            // 
            resources.ApplyResources(this.ucPressureRearCamera, "ucPressureRearCamera");
            this.ucPressureRearCamera.CaptionPressure1 = "0,0 bar";
            this.ucPressureRearCamera.CaptionPressure2 = "0,0 bar";
            this.ucPressureRearCamera.Name = "ucPressureRearCamera";
            // 
            // ucPressureCamera
            // 
            resources.ApplyResources(this.ucPressureCamera, "ucPressureCamera");
            this.ucPressureCamera.CaptionPressure1 = "0,0 bar";
            this.ucPressureCamera.CaptionPressure2 = "0,0 bar";
            this.ucPressureCamera.Name = "ucPressureCamera";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // buttonSnakeMode
            // 
            resources.ApplyResources(this.buttonSnakeMode, "buttonSnakeMode");
            this.buttonSnakeMode.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonSnakeMode.ButtonImage = resImagesBob.SnakeModeOff;
            this.buttonSnakeMode.ButtonOrder = 150;
            this.buttonSnakeMode.ButtonSeperator = true;
            this.buttonSnakeMode.ButtonVisible = true;
            this.buttonSnakeMode.CameraButtonVisible = true;
            this.buttonSnakeMode.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonSnakeMode.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonSnakeMode.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonSnakeMode.ExtentionKit = false;
            this.buttonSnakeMode.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.buttonSnakeMode.FlexibleHeight = false;
            this.buttonSnakeMode.FlexibleWidth = false;
            this.buttonSnakeMode.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonSnakeMode.Name = "buttonSnakeMode";
            this.buttonSnakeMode.On = false;
            this.buttonSnakeMode.PopUpMenuPanelManager = null;
            this.buttonSnakeMode.ShowButtonImageWhileNotVisible = false;
            this.buttonSnakeMode.Tag = "";
            this.buttonSnakeMode.ButtonClick += new System.EventHandler(this.buttonSnakeMode_ButtonClick);
            // 
            // buttonConfigCameraCtrl
            // 
            resources.ApplyResources(this.buttonConfigCameraCtrl, "buttonConfigCameraCtrl");
            this.buttonConfigCameraCtrl.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonConfigCameraCtrl.ButtonImage = resImagesBob.CameraCtrlConfig;
            this.buttonConfigCameraCtrl.ButtonOrder = 10;
            this.buttonConfigCameraCtrl.ButtonSeperator = false;
            this.buttonConfigCameraCtrl.ButtonVisible = true;
            this.buttonConfigCameraCtrl.CameraButtonVisible = true;
            this.buttonConfigCameraCtrl.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonConfigCameraCtrl.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonConfigCameraCtrl.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonConfigCameraCtrl.ExtentionKit = false;
            this.buttonConfigCameraCtrl.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.buttonConfigCameraCtrl.FlexibleHeight = false;
            this.buttonConfigCameraCtrl.FlexibleWidth = false;
            this.buttonConfigCameraCtrl.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonConfigCameraCtrl.Name = "buttonConfigCameraCtrl";
            this.buttonConfigCameraCtrl.On = false;
            this.buttonConfigCameraCtrl.PopUpMenuPanelManager = null;
            this.buttonConfigCameraCtrl.ShowButtonImageWhileNotVisible = false;
            this.buttonConfigCameraCtrl.Tag = "";
            this.buttonConfigCameraCtrl.ButtonClick += new System.EventHandler(this.simpleButtonConfigCameraCtrl_Click);
            // 
            // buttonConfirmEExProtection
            // 
            resources.ApplyResources(this.buttonConfirmEExProtection, "buttonConfirmEExProtection");
            this.buttonConfirmEExProtection.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonConfirmEExProtection.ButtonImage = resImagesBob.EexLogoOk;
            this.buttonConfirmEExProtection.ButtonOrder = 20;
            this.buttonConfirmEExProtection.ButtonSeperator = true;
            this.buttonConfirmEExProtection.ButtonVisible = true;
            this.buttonConfirmEExProtection.CameraButtonVisible = true;
            this.buttonConfirmEExProtection.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonConfirmEExProtection.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonConfirmEExProtection.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonConfirmEExProtection.ExtentionKit = false;
            this.buttonConfirmEExProtection.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Show;
            this.buttonConfirmEExProtection.FlexibleHeight = false;
            this.buttonConfirmEExProtection.FlexibleWidth = false;
            this.buttonConfirmEExProtection.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonConfirmEExProtection.Name = "buttonConfirmEExProtection";
            this.buttonConfirmEExProtection.On = false;
            this.buttonConfirmEExProtection.PopUpMenuPanelManager = null;
            this.buttonConfirmEExProtection.ShowButtonImageWhileNotVisible = false;
            this.buttonConfirmEExProtection.Tag = "";
            this.buttonConfirmEExProtection.ButtonClick += new System.EventHandler(this.simpleButtonConfirmEExProtection_Click);
            // 
            // buttonInfoTemperatur
            // 
            this.buttonInfoTemperatur.ButtonOrder = 69;
            this.buttonInfoTemperatur.ButtonSeperator = false;
            this.buttonInfoTemperatur.CameraButtonVisible = true;
            this.buttonInfoTemperatur.ExtentionKit = false;
            this.buttonInfoTemperatur.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Hide;
            this.buttonInfoTemperatur.FlexibleHeight = false;
            this.buttonInfoTemperatur.FlexibleWidth = false;
            this.buttonInfoTemperatur.InfoImage = resImagesBob.thermometer2;
            this.buttonInfoTemperatur.InfoText = "23°C";
            resources.ApplyResources(this.buttonInfoTemperatur, "buttonInfoTemperatur");
            this.buttonInfoTemperatur.Name = "buttonInfoTemperatur";
            this.buttonInfoTemperatur.ShowText = true;
            // 
            // buttonMiniLite2Accu
            // 
            this.buttonMiniLite2Accu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            resources.ApplyResources(this.buttonMiniLite2Accu, "buttonMiniLite2Accu");
            this.buttonMiniLite2Accu.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonMiniLite2Accu.ButtonImage = resImagesBob.Accu_1dfull_2empty;
            this.buttonMiniLite2Accu.ButtonOrder = 25;
            this.buttonMiniLite2Accu.ButtonSeperator = false;
            this.buttonMiniLite2Accu.ButtonVisible = true;
            this.buttonMiniLite2Accu.CameraButtonVisible = true;
            this.buttonMiniLite2Accu.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonMiniLite2Accu.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonMiniLite2Accu.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonMiniLite2Accu.ExtentionKit = false;
            this.buttonMiniLite2Accu.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Hide;
            this.buttonMiniLite2Accu.FlexibleHeight = false;
            this.buttonMiniLite2Accu.FlexibleWidth = false;
            this.buttonMiniLite2Accu.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonMiniLite2Accu.Name = "buttonMiniLite2Accu";
            this.buttonMiniLite2Accu.On = false;
            this.buttonMiniLite2Accu.PopUpMenuPanelManager = null;
            this.buttonMiniLite2Accu.ShowButtonImageWhileNotVisible = false;
            this.buttonMiniLite2Accu.ButtonClick += new System.EventHandler(this.buttonMiniLite2Accu_ButtonClick);
            // 
            // buttonLocationSender
            // 
            resources.ApplyResources(this.buttonLocationSender, "buttonLocationSender");
            this.buttonLocationSender.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonLocationSender.ButtonImage = resImagesBob.SenderOff;
            this.buttonLocationSender.ButtonOrder = 40;
            this.buttonLocationSender.ButtonSeperator = false;
            this.buttonLocationSender.ButtonVisible = true;
            this.buttonLocationSender.CameraButtonVisible = true;
            this.buttonLocationSender.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonLocationSender.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonLocationSender.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonLocationSender.ExtentionKit = false;
            this.buttonLocationSender.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Show;
            this.buttonLocationSender.FlexibleHeight = false;
            this.buttonLocationSender.FlexibleWidth = false;
            this.buttonLocationSender.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonLocationSender.Name = "buttonLocationSender";
            this.buttonLocationSender.On = false;
            this.buttonLocationSender.PopUpMenuPanelManager = null;
            this.buttonLocationSender.ShowButtonImageWhileNotVisible = false;
            this.buttonLocationSender.Tag = "";
            this.buttonLocationSender.ButtonClick += new System.EventHandler(this.simpleButtonLocationSender_Click);
            // 
            // buttonOneAccuInfo
            // 
            this.buttonOneAccuInfo.ButtonOrder = 26;
            this.buttonOneAccuInfo.ButtonSeperator = false;
            this.buttonOneAccuInfo.CameraButtonVisible = true;
            this.buttonOneAccuInfo.ExtentionKit = false;
            this.buttonOneAccuInfo.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Hide;
            this.buttonOneAccuInfo.FlexibleHeight = false;
            this.buttonOneAccuInfo.FlexibleWidth = false;
            this.buttonOneAccuInfo.InfoImage = resImagesBob.OneAccu_battery_full;
            this.buttonOneAccuInfo.InfoText = "95%";
            resources.ApplyResources(this.buttonOneAccuInfo, "buttonOneAccuInfo");
            this.buttonOneAccuInfo.Name = "buttonOneAccuInfo";
            this.buttonOneAccuInfo.ShowText = false;
            // 
            // popupMenu1
            // 
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // timerExtendedPressure
            // 
            this.timerExtendedPressure.Interval = 500;
            this.timerExtendedPressure.Tag = "";
            this.timerExtendedPressure.Tick += new System.EventHandler(this.timerExtendedPressure_Tick);
            // 
            // timerSystemError
            // 
            this.timerSystemError.Interval = 500;
            this.timerSystemError.Tag = "false";
            this.timerSystemError.Tick += new System.EventHandler(this.timerSystemError_Tick);
            // 
            // ucBobPanel
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupControlContainerJoystickSensivity);
            this.Controls.Add(this.popupControlContainerSystemError);
            this.Controls.Add(this.pressure_popupControlContainer);
            this.Controls.Add(this.cameraButtonContainer1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucBobPanel";
            this.EnabledChanged += new System.EventHandler(this.ucBobPanel_EnabledChanged);
            this.Resize += new System.EventHandler(this.ucBobPanel_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VoIpPanel)).EndInit();
            this.VoIpPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cutterPanel)).EndInit();
            this.cutterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanel)).EndInit();
            this.cameraPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerJoystickSensivity)).EndInit();
            this.popupControlContainerJoystickSensivity.ResumeLayout(false);
            this.popupControlContainerJoystickSensivity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainerSystemError)).EndInit();
            this.popupControlContainerSystemError.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcNanoGatorNanoGatorWaterNotExists)).EndInit();
            this.pcNanoGatorNanoGatorWaterNotExists.ResumeLayout(false);
            this.pcNanoGatorNanoGatorWaterNotExists.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNanoGatorErrorWaterSensor)).EndInit();
            this.pcNanoGatorErrorWaterSensor.ResumeLayout(false);
            this.pcNanoGatorErrorWaterSensor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNanoGatorMotorError)).EndInit();
            this.pcNanoGatorMotorError.ResumeLayout(false);
            this.pcNanoGatorMotorError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNanoGatorNanoGatorTemperatureWarning)).EndInit();
            this.pcNanoGatorNanoGatorTemperatureWarning.ResumeLayout(false);
            this.pcNanoGatorNanoGatorTemperatureWarning.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNanoGatorErrorWaterpump)).EndInit();
            this.pcNanoGatorErrorWaterpump.ResumeLayout(false);
            this.pcNanoGatorErrorWaterpump.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNanoGatorFanErrorPowerSupply)).EndInit();
            this.pcNanoGatorFanErrorPowerSupply.ResumeLayout(false);
            this.pcNanoGatorFanErrorPowerSupply.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNanoGatorVoltageNotOkPowerSupply)).EndInit();
            this.pcNanoGatorVoltageNotOkPowerSupply.ResumeLayout(false);
            this.pcNanoGatorVoltageNotOkPowerSupply.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNanoGatorAcFailPowerSupply)).EndInit();
            this.pcNanoGatorAcFailPowerSupply.ResumeLayout(false);
            this.pcNanoGatorAcFailPowerSupply.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNanoGatorTemperaturOverflowStop)).EndInit();
            this.pcNanoGatorTemperaturOverflowStop.ResumeLayout(false);
            this.pcNanoGatorTemperaturOverflowStop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcTimeoutCamera)).EndInit();
            this.pcTimeoutCamera.ResumeLayout(false);
            this.pcTimeoutCamera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcTimeoutErrorWinch)).EndInit();
            this.pcTimeoutErrorWinch.ResumeLayout(false);
            this.pcTimeoutErrorWinch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcTimeoutErrorLift)).EndInit();
            this.pcTimeoutErrorLift.ResumeLayout(false);
            this.pcTimeoutErrorLift.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcTimeoutErrorTractor)).EndInit();
            this.pcTimeoutErrorTractor.ResumeLayout(false);
            this.pcTimeoutErrorTractor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcShieldErrorDeimos)).EndInit();
            this.pcShieldErrorDeimos.ResumeLayout(false);
            this.pcShieldErrorDeimos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcShieldErrorLisy)).EndInit();
            this.pcShieldErrorLisy.ResumeLayout(false);
            this.pcShieldErrorLisy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcShieldErrorTractor)).EndInit();
            this.pcShieldErrorTractor.ResumeLayout(false);
            this.pcShieldErrorTractor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcSystemErrors)).EndInit();
            this.pcSystemErrors.ResumeLayout(false);
            this.pcSystemErrors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcInfosNanoGator)).EndInit();
            this.pcInfosNanoGator.ResumeLayout(false);
            this.pcInfosNanoGator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pressure_popupControlContainer)).EndInit();
            this.pressure_popupControlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CameraButtonContainer cameraButtonContainer1;
        private CameraButton buttonLocationSender;
        private CameraButton buttonConfigCameraCtrl;
        private CameraButton buttonConfirmEExProtection;
        private CameraButton buttonMiniLite2Accu;
        private System.Windows.Forms.Timer timerAccuEmergencyMiniLite2;
        private CameraOneAccuInfo buttonOneAccuInfo;
        private System.Windows.Forms.Timer timerAccuEmergency;
        private CameraOneAccuInfo buttonInfoTemperatur;
        private CameraButton buttonSnakeMode;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private CameraDropDownButton buttonExtendedPressure;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.PopupControlContainer pressure_popupControlContainer;
        private ucPressureControl ucPressureDeimos;
        private ucPressureControl ucPressureLisyObserve;
        private ucPressureControl ucPressureLift;
        private ucPressureControl ucPressureCameraBase;
        private ucPressureControl ucPressureTractor;
        private ucPressureControl ucPressureRearCamera;
        private ucPressureControl ucPressureCamera;
        private System.Windows.Forms.Timer timerExtendedPressure;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CameraButton buttonMicrophone;
        private CameraDropDownButton dropDownSystemError;
        private CameraButton buttonWaterTubeFill;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainerSystemError;
        private DevExpress.XtraEditors.PanelControl pcSystemErrors;
        private DevExpress.XtraEditors.LabelControl lcSystemErrors;
        private DevExpress.XtraEditors.PanelControl pcTimeoutErrorLift;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.PanelControl pcTimeoutErrorTractor;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.PanelControl pcShieldErrorDeimos;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.PanelControl pcShieldErrorLisy;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.PanelControl pcShieldErrorTractor;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl pcTimeoutErrorWinch;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.PanelControl pcTimeoutCamera;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.Timer timerSystemError;
        private DevExpress.XtraEditors.PanelControl pcNanoGatorTemperaturOverflowStop;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.PanelControl pcNanoGatorAcFailPowerSupply;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.PanelControl pcNanoGatorVoltageNotOkPowerSupply;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.PanelControl pcNanoGatorFanErrorPowerSupply;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.PanelControl pcNanoGatorErrorWaterpump;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.PanelControl pcNanoGatorNanoGatorTemperatureWarning;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.PanelControl pcNanoGatorMotorError;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.PanelControl pcInfosNanoGator;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl lcNanoGatorWaterPressure;
        private DevExpress.XtraEditors.LabelControl lcNanoGatorWaterTemperature;
        private DevExpress.XtraEditors.LabelControl lcNanoGatorRelativeHumidity;
        private DevExpress.XtraEditors.LabelControl lcNanoGatorTemperatureMillSupply;
        private DevExpress.XtraEditors.LabelControl lcNanoGatorTemperature;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl lcNanoGatorAmpere;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl lcNanoGatorRotSpeedWaterPump;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private CameraButton buttonTwoEyesShowBothVideos;
        private CameraButton buttonTwoEyesShowRightVideo;
        private CameraButton buttonTwoEyesShowLeftVideo;
        private CameraTextInfo cameraTextInfo1;
        private DevExpress.XtraEditors.PanelControl pcNanoGatorErrorWaterSensor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl pcNanoGatorNanoGatorWaterNotExists;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private ucPressureControl ucPressureLisyRotaryAndTiltDrive;
        private ucPressureControl ucPressureLisyBaseModule;
        private ucPressureControl ucPressureNanoGator;
        private CameraDropDownButton buttonJoystickSensivitySettings;
        private ucPressureControl ucPressureElectricPush;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private CameraButton buttonHardwareConfig;
        private CameraPanel cameraPanel;
        private ucBobInspectionCameraPanel ucBobInspectionCameraPanel1;
        private CameraPanel VoIpPanel;
        private ucBobVoIp ucBobVoIp1;
        private CameraPanel cutterPanel;
        private ucBobCutter ucBobCutter1;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainerJoystickSensivity;
        private ucJoystickSensivityControl ucJoystickSensivityControl;
    }
}
