namespace MIRAVEL.Gui.DevExp.Video
{
    partial class ucVideoPreview
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucVideoPreview));
            this.panelVideoWindow = new DevExpress.XtraEditors.PanelControl();
            this.PanelPreview = new MIRAVEL.Gui.DevExp.Common.ucTouchPanel();
            this.recorderPreview_LabelControl = new DevExpress.XtraEditors.LabelControl();
            this.panelCameraControl = new DevExpress.XtraEditors.PanelControl();
            this.ucBobPanel1 = new MIRAVEL.Gui.DevExp.Bob.ucBobPanel();
            this.buttonNormalScreen = new DevExpress.XtraEditors.SimpleButton();
            this.buttonShowEdeControl = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelVideoWindow)).BeginInit();
            this.panelVideoWindow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCameraControl)).BeginInit();
            this.panelCameraControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelVideoWindow
            // 
            resources.ApplyResources(this.panelVideoWindow, "panelVideoWindow");
            this.panelVideoWindow.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelVideoWindow.Controls.Add(this.PanelPreview);
            this.panelVideoWindow.Name = "panelVideoWindow";
            // 
            // PanelPreview
            // 
            this.PanelPreview.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.PanelPreview, "PanelPreview");
            this.PanelPreview.Name = "PanelPreview";
            this.PanelPreview.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.PanelPreview_MouseDoubleClick);
            this.PanelPreview.Move += new System.EventHandler(this.ucVideoPreview_Move);
            // 
            // recorderPreview_LabelControl
            // 
            resources.ApplyResources(this.recorderPreview_LabelControl, "recorderPreview_LabelControl");
            this.recorderPreview_LabelControl.Appearance.BackColor = System.Drawing.Color.Black;
            this.recorderPreview_LabelControl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("recorderPreview_LabelControl.Appearance.Font")));
            this.recorderPreview_LabelControl.Appearance.ForeColor = System.Drawing.Color.Red;
            this.recorderPreview_LabelControl.Appearance.Options.UseBackColor = true;
            this.recorderPreview_LabelControl.Appearance.Options.UseFont = true;
            this.recorderPreview_LabelControl.Appearance.Options.UseForeColor = true;
            this.recorderPreview_LabelControl.Name = "recorderPreview_LabelControl";
            // 
            // panelCameraControl
            // 
            this.panelCameraControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelCameraControl.Controls.Add(this.ucBobPanel1);
            this.panelCameraControl.Controls.Add(this.buttonNormalScreen);
            this.panelCameraControl.Controls.Add(this.buttonShowEdeControl);
            resources.ApplyResources(this.panelCameraControl, "panelCameraControl");
            this.panelCameraControl.Name = "panelCameraControl";
            // 
            // ucBobPanel1
            // 
            this.ucBobPanel1.AccuAvailable = false;
            this.ucBobPanel1.AccuCharge = 0;
            this.ucBobPanel1.AccuEmergency = false;
            this.ucBobPanel1.AccuEmergencyMiniLite2 = false;
            this.ucBobPanel1.AccuInfoUsedChanges = false;
            this.ucBobPanel1.AccuMiniLite2Available = false;
            this.ucBobPanel1.AccuMiniLite2StateIcon = MIRAVEL.Gui.Interface.Bob.EAccuMiniLiteStateIcon.Unavailable;
            this.ucBobPanel1.AccuMiniLite2Visible = false;
            this.ucBobPanel1.AccuStateIcon = MIRAVEL.Gui.Interface.Bob.EAccuStateIcon.Insolvent;
            this.ucBobPanel1.AccuVisible = false;
            this.ucBobPanel1.AdditionalLightControlAvailable = false;
            this.ucBobPanel1.AutoFocusOnOffAvailable = true;
            this.ucBobPanel1.ButtonHardwareConfigVisible = false;
            this.ucBobPanel1.CameraCleaningAvailable = true;
            this.ucBobPanel1.CameraCtrlConfigAvailable = false;
            this.ucBobPanel1.CameraCtrlConfigVisible = false;
            this.ucBobPanel1.CameraLightControlsAvailable = true;
            this.ucBobPanel1.CameraModusTiltHeadAvailable = true;
            this.ucBobPanel1.Centered = false;
            resources.ApplyResources(this.ucBobPanel1, "ucBobPanel1");
            this.ucBobPanel1.EexAvailable = false;
            this.ucBobPanel1.EexProtection = false;
            this.ucBobPanel1.EexVisible = false;
            this.ucBobPanel1.EFlipAvailable = true;
            this.ucBobPanel1.ExtensionKitCommunicationTarget = MIRAVEL.Hardware.Interface.Bob.EIntercomTarget.None;
            this.ucBobPanel1.ExtentionKit = false;
            this.ucBobPanel1.FocusAvailable = true;
            this.ucBobPanel1.HardwareConfigButtonAvailable = false;
            this.ucBobPanel1.ImageStabiliserAvailable = true;
            this.ucBobPanel1.Is360DegTurnAvailable = true;
            this.ucBobPanel1.IsCameraLightControlCompletelyVisible = false;
            this.ucBobPanel1.IsExtensionModePanelVisible = false;
            this.ucBobPanel1.IsExternSpeakerLevelControlEnabled = false;
            this.ucBobPanel1.JoystickFunctionSensivityAvailable = false;
            this.ucBobPanel1.JoystickFunctionSensivityVisible = false;
            this.ucBobPanel1.LaserAvailable = false;
            this.ucBobPanel1.Lighting01Visible = false;
            this.ucBobPanel1.Lighting02Visible = false;
            this.ucBobPanel1.Lighting03Visible = false;
            this.ucBobPanel1.Lighting04Visible = false;
            this.ucBobPanel1.LocationSender = false;
            this.ucBobPanel1.LocationSenderAvailable = false;
            this.ucBobPanel1.LocationSenderVisible = false;
            this.ucBobPanel1.LoudnessSpeakerExtern = 0;
            this.ucBobPanel1.LoudnessSpeakerIntern = 0;
            this.ucBobPanel1.MicrophoneAvailable = false;
            this.ucBobPanel1.MicrophoneOn = false;
            this.ucBobPanel1.MicrophoneVisible = false;
            this.ucBobPanel1.MillingAvailable = false;
            this.ucBobPanel1.Name = "ucBobPanel1";
            this.ucBobPanel1.NanoGatorInfos = null;
            this.ucBobPanel1.NanoGatorInfos2 = null;
            this.ucBobPanel1.OnePushDefaultAvailable = true;
            this.ucBobPanel1.PanelVisible = true;
            this.ucBobPanel1.PolarisModeAvailable = true;
            this.ucBobPanel1.PressureCriticalState = MIRAVEL.Common.Interface.Hardware.ECriticalStates.Ok;
            this.ucBobPanel1.PressureExtendedAvailable = false;
            this.ucBobPanel1.PressureExtendedVisible = false;
            this.ucBobPanel1.SaveFocusAvailable = true;
            this.ucBobPanel1.ScreenBrightness = 0;
            this.ucBobPanel1.ShutterAvailable = true;
            this.ucBobPanel1.SnakeModeActive = false;
            this.ucBobPanel1.SnakeModeAvailable = true;
            this.ucBobPanel1.SnakeModeVisible = false;
            this.ucBobPanel1.SystemErrorAvailable = false;
            this.ucBobPanel1.SystemErrorVisible = false;
            this.ucBobPanel1.TemperaturAvailable = false;
            this.ucBobPanel1.Temperature = 0;
            this.ucBobPanel1.TemperatureVisible = false;
            this.ucBobPanel1.TwoEyesVideoModusAvailable = true;
            this.ucBobPanel1.TwoEyesVideoModusEnabled = true;
            this.ucBobPanel1.TwoEyesVideoModusVisible = true;
            this.ucBobPanel1.UnitSystem = MIRAVEL.Common.Interface.EUnitSystem.Metric;
            this.ucBobPanel1.UpcAvailable = true;
            this.ucBobPanel1.VerticalAlignment = true;
            this.ucBobPanel1.ViewModel = null;
            this.ucBobPanel1.ViewModelBobIntercom = null;
            this.ucBobPanel1.ViewModeLocationSender = null;
            this.ucBobPanel1.VoIpAvailable = false;
            this.ucBobPanel1.WaterTubeFillActive = false;
            this.ucBobPanel1.WaterTubeFillAvailable = false;
            this.ucBobPanel1.WaterTubeFillVisible = false;
            this.ucBobPanel1.ZoomAvailable = true;
            this.ucBobPanel1.Zws1On = false;
            this.ucBobPanel1.Zws2On = false;
            this.ucBobPanel1.ZwsVisible = false;
            this.ucBobPanel1.VisibleChanged += new System.EventHandler(this.ucBobPanel1_VisibleChanged);
            // 
            // buttonNormalScreen
            // 
            this.buttonNormalScreen.AllowFocus = false;
            resources.ApplyResources(this.buttonNormalScreen, "buttonNormalScreen");
            this.buttonNormalScreen.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.resPicturesVideo.videocameraNormallScreen24;
            this.buttonNormalScreen.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonNormalScreen.Name = "buttonNormalScreen";
            this.buttonNormalScreen.Click += new System.EventHandler(this.buttonNormalScreen_Click);
            // 
            // buttonShowEdeControl
            // 
            this.buttonShowEdeControl.AllowFocus = false;
            resources.ApplyResources(this.buttonShowEdeControl, "buttonShowEdeControl");
            this.buttonShowEdeControl.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.resPicturesVideo.ShowEdeControlInFullScreenModus;
            this.buttonShowEdeControl.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonShowEdeControl.Name = "buttonShowEdeControl";
            this.buttonShowEdeControl.Click += new System.EventHandler(this.buttonShowEdeControl_Click);
            // 
            // ucVideoPreview
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelVideoWindow);
            this.Controls.Add(this.recorderPreview_LabelControl);
            this.Controls.Add(this.panelCameraControl);
            this.Name = "ucVideoPreview";
            this.VisibleChanged += new System.EventHandler(this.ucVideoPreview_VisibleChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ucVideoPreview_Paint);
            this.Move += new System.EventHandler(this.ucVideoPreview_Move);
            this.Resize += new System.EventHandler(this.ucVideoPreview_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelVideoWindow)).EndInit();
            this.panelVideoWindow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelCameraControl)).EndInit();
            this.panelCameraControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelVideoWindow;
        private Bob.ucBobPanel ucBobPanel1;
        private DevExpress.XtraEditors.PanelControl panelCameraControl;
        private DevExpress.XtraEditors.LabelControl recorderPreview_LabelControl;
        private DevExpress.XtraEditors.SimpleButton buttonNormalScreen;
        private DevExpress.XtraEditors.SimpleButton buttonShowEdeControl;
        Common.ucTouchPanel PanelPreview;
    }
}
