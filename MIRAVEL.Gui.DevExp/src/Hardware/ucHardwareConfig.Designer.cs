namespace MIRAVEL.Gui.DevExp.Hardware
{
    partial class ucHardwareConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucHardwareConfig));
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.groupControlVideoObserver = new DevExpress.XtraEditors.GroupControl();
            this.ucVideoConfigObserver1 = new MIRAVEL.Gui.DevExp.Video.ucVideoConfigObserver();
            this.groupControlVideoSwitch = new DevExpress.XtraEditors.GroupControl();
            this.ucVideoSwitchHardwareConfig = new MIRAVEL.Gui.DevExp.Hardware.ucHardwareDevicesHardwareConfig();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.groupControlVideo = new DevExpress.XtraEditors.GroupControl();
            this.ucVideoConfig1 = new MIRAVEL.Gui.DevExp.Video.UcVideoConfig();
            this.groupControlEDE = new DevExpress.XtraEditors.GroupControl();
            this.ucEdeHardwareConfig = new MIRAVEL.Gui.DevExp.Hardware.ucHardwareDevicesHardwareConfig();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.groupControlMeasurement = new DevExpress.XtraEditors.GroupControl();
            this.ucHardwareMeasurement1 = new MIRAVEL.Gui.DevExp.Hardware.ucHardwareMeasurement();
            this.groupControlOSDDisplay = new DevExpress.XtraEditors.GroupControl();
            this.ucOSDControl1 = new MIRAVEL.Gui.DevExp.Bob.ucOSDControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.groupControlCameraCtrl = new DevExpress.XtraEditors.GroupControl();
            this.ucBobHardwareConfig = new MIRAVEL.Gui.DevExp.Hardware.ucHardwareDevicesHardwareConfig();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.mainTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.systemTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.systemScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.groupControlHydrostatic = new DevExpress.XtraEditors.GroupControl();
            this.ucHydrostaticConfig1 = new MIRAVEL.Gui.DevExp.Measurement.ucHydrostaticConfig();
            this.panelControlPanoramoWinch = new DevExpress.XtraEditors.PanelControl();
            this.groupControlPanoramoWinch = new DevExpress.XtraEditors.GroupControl();
            this.panoramoWinchConfigControl = new MIRAVEL.Gui.DevExp.Hardware.ucPanoramoWinchConfig();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.videoTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.dpsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.pressureScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.ucDpsPumpConfig = new MIRAVEL.Gui.DevExp.Dps.ucDpsPumpConfig();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dpsGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.dpsHardwareConfig = new MIRAVEL.Gui.DevExp.Hardware.ucHardwareDevicesHardwareConfig();
            this.audioTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ucAudioHardwareConfig = new MIRAVEL.Gui.DevExp.Hardware.ucAudioConfig();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlVideoObserver)).BeginInit();
            this.groupControlVideoObserver.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlVideoSwitch)).BeginInit();
            this.groupControlVideoSwitch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlVideo)).BeginInit();
            this.groupControlVideo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEDE)).BeginInit();
            this.groupControlEDE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMeasurement)).BeginInit();
            this.groupControlMeasurement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOSDDisplay)).BeginInit();
            this.groupControlOSDDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCameraCtrl)).BeginInit();
            this.groupControlCameraCtrl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.systemTabPage.SuspendLayout();
            this.systemScrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlHydrostatic)).BeginInit();
            this.groupControlHydrostatic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPanoramoWinch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPanoramoWinch)).BeginInit();
            this.groupControlPanoramoWinch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.videoTabPage.SuspendLayout();
            this.dpsTabPage.SuspendLayout();
            this.pressureScrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpsGroupControl)).BeginInit();
            this.dpsGroupControl.SuspendLayout();
            this.audioTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl5, "panelControl5");
            this.panelControl5.Name = "panelControl5";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.groupControlVideoObserver);
            this.xtraScrollableControl1.Controls.Add(this.panelControl2);
            this.xtraScrollableControl1.Controls.Add(this.groupControlVideoSwitch);
            this.xtraScrollableControl1.Controls.Add(this.panelControl4);
            this.xtraScrollableControl1.Controls.Add(this.groupControlVideo);
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // groupControlVideoObserver
            // 
            this.groupControlVideoObserver.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlVideoObserver.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlVideoObserver.CaptionImageOptions.Image = resHardwareConfig.VideoDisabled;
            this.groupControlVideoObserver.Controls.Add(this.ucVideoConfigObserver1);
            resources.ApplyResources(this.groupControlVideoObserver, "groupControlVideoObserver");
            this.groupControlVideoObserver.Name = "groupControlVideoObserver";
            // 
            // ucVideoConfigObserver1
            // 
            this.ucVideoConfigObserver1.Active = false;
            resources.ApplyResources(this.ucVideoConfigObserver1, "ucVideoConfigObserver1");
            this.ucVideoConfigObserver1.Name = "ucVideoConfigObserver1";
            this.ucVideoConfigObserver1.ObserverDeviceStatus = MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Created;
            this.ucVideoConfigObserver1.SelectedPreviewMonitor = 0;
            this.ucVideoConfigObserver1.VideoHardwareConfigEnabled = true;
            this.ucVideoConfigObserver1.ViewModel = null;
            this.ucVideoConfigObserver1.OnObserverDeviceStatusChanged += new System.EventHandler(this.ucVideoConfigObserver1_OnObserverDeviceStatusChanged);
            // 
            // groupControlVideoSwitch
            // 
            this.groupControlVideoSwitch.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlVideoSwitch.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlVideoSwitch.CaptionImageOptions.Image = resHardwareConfig.VideoSwitcher24;
            this.groupControlVideoSwitch.Controls.Add(this.ucVideoSwitchHardwareConfig);
            resources.ApplyResources(this.groupControlVideoSwitch, "groupControlVideoSwitch");
            this.groupControlVideoSwitch.Name = "groupControlVideoSwitch";
            // 
            // ucVideoSwitchHardwareConfig
            // 
            this.ucVideoSwitchHardwareConfig.Active = false;
            this.ucVideoSwitchHardwareConfig.CurrentDevice = null;
            resources.ApplyResources(this.ucVideoSwitchHardwareConfig, "ucVideoSwitchHardwareConfig");
            this.ucVideoSwitchHardwareConfig.EnabledDeviceConfigButton = true;
            this.ucVideoSwitchHardwareConfig.Name = "ucVideoSwitchHardwareConfig";
            this.ucVideoSwitchHardwareConfig.Status = MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Created;
            this.ucVideoSwitchHardwareConfig.ViewModel = null;
            this.ucVideoSwitchHardwareConfig.VisibleDeviceComboBox = true;
            this.ucVideoSwitchHardwareConfig.VisibleDeviceConfigButton = false;
            this.ucVideoSwitchHardwareConfig.OnDeviceStatusChanged += new System.EventHandler(this.ucVideoSwitchHardwareConfig_OnDeviceStatusChanged);
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.Name = "panelControl4";
            // 
            // groupControlVideo
            // 
            this.groupControlVideo.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlVideo.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlVideo.CaptionImageOptions.Image = resHardwareConfig.VideoDisabled;
            this.groupControlVideo.Controls.Add(this.ucVideoConfig1);
            resources.ApplyResources(this.groupControlVideo, "groupControlVideo");
            this.groupControlVideo.Name = "groupControlVideo";
            // 
            // ucVideoConfig1
            // 
            this.ucVideoConfig1.Active = false;
            this.ucVideoConfig1.CaptureDeviceStatus = MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Created;
            resources.ApplyResources(this.ucVideoConfig1, "ucVideoConfig1");
            this.ucVideoConfig1.EnableSecondPreview_CheckEditChecked = false;
            this.ucVideoConfig1.Name = "ucVideoConfig1";
            this.ucVideoConfig1.RecorderDeviceStatus = MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Created;
            this.ucVideoConfig1.SelectedSecondPreviewMonitor = 0;
            this.ucVideoConfig1.VideoHardwareConfigEnabled = true;
            this.ucVideoConfig1.ViewModel = null;
            this.ucVideoConfig1.OnCaptureDeviceStatusChanged += new System.EventHandler(this.ucVideoConfig1_OnCaptureDeviceStatusChanged);
            this.ucVideoConfig1.OnRecorderDeviceStatusChanged += new System.EventHandler(this.ucVideoConfig1_OnRecorderDeviceStatusChanged);
            // 
            // groupControlEDE
            // 
            this.groupControlEDE.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlEDE.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlEDE.CaptionImageOptions.Image = resHardwareConfig.Ede;
            this.groupControlEDE.Controls.Add(this.ucEdeHardwareConfig);
            resources.ApplyResources(this.groupControlEDE, "groupControlEDE");
            this.groupControlEDE.Name = "groupControlEDE";
            // 
            // ucEdeHardwareConfig
            // 
            this.ucEdeHardwareConfig.Active = false;
            this.ucEdeHardwareConfig.CurrentDevice = null;
            resources.ApplyResources(this.ucEdeHardwareConfig, "ucEdeHardwareConfig");
            this.ucEdeHardwareConfig.EnabledDeviceConfigButton = true;
            this.ucEdeHardwareConfig.Name = "ucEdeHardwareConfig";
            this.ucEdeHardwareConfig.Status = MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Created;
            this.ucEdeHardwareConfig.ViewModel = null;
            this.ucEdeHardwareConfig.VisibleDeviceComboBox = true;
            this.ucEdeHardwareConfig.VisibleDeviceConfigButton = false;
            this.ucEdeHardwareConfig.OnDeviceStatusChanged += new System.EventHandler(this.ucEdeHardwareConfig_OnDeviceStatusChanged);
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl7, "panelControl7");
            this.panelControl7.Name = "panelControl7";
            // 
            // groupControlMeasurement
            // 
            this.groupControlMeasurement.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlMeasurement.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlMeasurement.CaptionImageOptions.Image = resHardwareConfig.LisyCardNotExists;
            this.groupControlMeasurement.Controls.Add(this.ucHardwareMeasurement1);
            resources.ApplyResources(this.groupControlMeasurement, "groupControlMeasurement");
            this.groupControlMeasurement.Name = "groupControlMeasurement";
            // 
            // ucHardwareMeasurement1
            // 
            resources.ApplyResources(this.ucHardwareMeasurement1, "ucHardwareMeasurement1");
            this.ucHardwareMeasurement1.LisyBoardActive = false;
            this.ucHardwareMeasurement1.LisyBoardAvailable = false;
            this.ucHardwareMeasurement1.Name = "ucHardwareMeasurement1";
            this.ucHardwareMeasurement1.ViewModel = null;
            this.ucHardwareMeasurement1.OnDeviceStatusChanged += new System.EventHandler(this.ucHardwareMeasurement1_OnDeviceStatusChanged);
            // 
            // groupControlOSDDisplay
            // 
            this.groupControlOSDDisplay.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlOSDDisplay.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlOSDDisplay.CaptionImageOptions.Image = resHardwareConfig.OSDMenuDisabled;
            this.groupControlOSDDisplay.Controls.Add(this.ucOSDControl1);
            resources.ApplyResources(this.groupControlOSDDisplay, "groupControlOSDDisplay");
            this.groupControlOSDDisplay.Name = "groupControlOSDDisplay";
            // 
            // ucOSDControl1
            // 
            resources.ApplyResources(this.ucOSDControl1, "ucOSDControl1");
            this.ucOSDControl1.Name = "ucOSDControl1";
            this.ucOSDControl1.ViewModel = null;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl6, "panelControl6");
            this.panelControl6.Name = "panelControl6";
            // 
            // groupControlCameraCtrl
            // 
            this.groupControlCameraCtrl.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlCameraCtrl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlCameraCtrl.CaptionImageOptions.Image = resHardwareConfig.CameraCtrl;
            this.groupControlCameraCtrl.Controls.Add(this.ucBobHardwareConfig);
            resources.ApplyResources(this.groupControlCameraCtrl, "groupControlCameraCtrl");
            this.groupControlCameraCtrl.Name = "groupControlCameraCtrl";
            // 
            // ucBobHardwareConfig
            // 
            this.ucBobHardwareConfig.Active = false;
            this.ucBobHardwareConfig.CurrentDevice = null;
            resources.ApplyResources(this.ucBobHardwareConfig, "ucBobHardwareConfig");
            this.ucBobHardwareConfig.EnabledDeviceConfigButton = true;
            this.ucBobHardwareConfig.Name = "ucBobHardwareConfig";
            this.ucBobHardwareConfig.Status = MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Created;
            this.ucBobHardwareConfig.ViewModel = null;
            this.ucBobHardwareConfig.VisibleDeviceComboBox = true;
            this.ucBobHardwareConfig.VisibleDeviceConfigButton = false;
            this.ucBobHardwareConfig.OnDeviceStatusChanged += new System.EventHandler(this.ucBobHardwareConfig_OnDeviceStatusChanged);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem5.AppearanceItemCaption.Font")));
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 181);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(303, 17);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(131, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem1.AppearanceItemCaption.Font")));
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 181);
            this.layoutControlItem1.Name = "layoutControlItem5";
            this.layoutControlItem1.Size = new System.Drawing.Size(303, 17);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(131, 13);
            // 
            // mainTabControl
            // 
            resources.ApplyResources(this.mainTabControl, "mainTabControl");
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedTabPage = this.systemTabPage;
            this.mainTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.systemTabPage,
            this.videoTabPage,
            this.dpsTabPage,
            this.audioTabPage});
            // 
            // systemTabPage
            // 
            this.systemTabPage.Controls.Add(this.systemScrollableControl);
            this.systemTabPage.ImageOptions.Image = resHardwareConfig.CameraCtrl;
            this.systemTabPage.Name = "systemTabPage";
            resources.ApplyResources(this.systemTabPage, "systemTabPage");
            // 
            // systemScrollableControl
            // 
            this.systemScrollableControl.Controls.Add(this.panelControl3);
            this.systemScrollableControl.Controls.Add(this.groupControlMeasurement);
            this.systemScrollableControl.Controls.Add(this.panelControl7);
            this.systemScrollableControl.Controls.Add(this.groupControlOSDDisplay);
            this.systemScrollableControl.Controls.Add(this.panelControl6);
            this.systemScrollableControl.Controls.Add(this.groupControlHydrostatic);
            this.systemScrollableControl.Controls.Add(this.panelControlPanoramoWinch);
            this.systemScrollableControl.Controls.Add(this.groupControlPanoramoWinch);
            this.systemScrollableControl.Controls.Add(this.panelControl8);
            this.systemScrollableControl.Controls.Add(this.groupControlCameraCtrl);
            this.systemScrollableControl.Controls.Add(this.panelControl5);
            this.systemScrollableControl.Controls.Add(this.groupControlEDE);
            resources.ApplyResources(this.systemScrollableControl, "systemScrollableControl");
            this.systemScrollableControl.Name = "systemScrollableControl";
            // 
            // groupControlHydrostatic
            // 
            this.groupControlHydrostatic.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlHydrostatic.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlHydrostatic.CaptionImageOptions.Image = resHardwareConfig.Manometer24;
            this.groupControlHydrostatic.Controls.Add(this.ucHydrostaticConfig1);
            resources.ApplyResources(this.groupControlHydrostatic, "groupControlHydrostatic");
            this.groupControlHydrostatic.Name = "groupControlHydrostatic";
            // 
            // ucHydrostaticConfig1
            // 
            resources.ApplyResources(this.ucHydrostaticConfig1, "ucHydrostaticConfig1");
            this.ucHydrostaticConfig1.Name = "ucHydrostaticConfig1";
            this.ucHydrostaticConfig1.UseHydrostatic = false;
            this.ucHydrostaticConfig1.ViewModel = null;
            // 
            // panelControlPanoramoWinch
            // 
            this.panelControlPanoramoWinch.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControlPanoramoWinch, "panelControlPanoramoWinch");
            this.panelControlPanoramoWinch.Name = "panelControlPanoramoWinch";
            // 
            // groupControlPanoramoWinch
            // 
            this.groupControlPanoramoWinch.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlPanoramoWinch.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlPanoramoWinch.CaptionImageOptions.Image = resHardwareConfig.Winch24;
            this.groupControlPanoramoWinch.Controls.Add(this.panoramoWinchConfigControl);
            resources.ApplyResources(this.groupControlPanoramoWinch, "groupControlPanoramoWinch");
            this.groupControlPanoramoWinch.Name = "groupControlPanoramoWinch";
            // 
            // panoramoWinchConfigControl
            // 
            resources.ApplyResources(this.panoramoWinchConfigControl, "panoramoWinchConfigControl");
            this.panoramoWinchConfigControl.Name = "panoramoWinchConfigControl";
            // 
            // panelControl8
            // 
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl8, "panelControl8");
            this.panelControl8.Name = "panelControl8";
            // 
            // videoTabPage
            // 
            this.videoTabPage.Controls.Add(this.xtraScrollableControl1);
            this.videoTabPage.ImageOptions.Image = resHardwareConfig.Video;
            this.videoTabPage.Name = "videoTabPage";
            resources.ApplyResources(this.videoTabPage, "videoTabPage");
            // 
            // dpsTabPage
            // 
            this.dpsTabPage.Controls.Add(this.pressureScrollableControl);
            this.dpsTabPage.ImageOptions.Image = resHardwareConfig.Pressure24;
            this.dpsTabPage.Name = "dpsTabPage";
            resources.ApplyResources(this.dpsTabPage, "dpsTabPage");
            this.dpsTabPage.PageVisible = false;
            // 
            // pressureScrollableControl
            // 
            this.pressureScrollableControl.Controls.Add(this.groupControl2);
            this.pressureScrollableControl.Controls.Add(this.panelControl1);
            this.pressureScrollableControl.Controls.Add(this.dpsGroupControl);
            resources.ApplyResources(this.pressureScrollableControl, "pressureScrollableControl");
            this.pressureScrollableControl.Name = "pressureScrollableControl";
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.CaptionImageOptions.Image = resHardwareConfig.Pump32;
            this.groupControl2.Controls.Add(this.ucDpsPumpConfig);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // ucDpsPumpConfig
            // 
            resources.ApplyResources(this.ucDpsPumpConfig, "ucDpsPumpConfig");
            this.ucDpsPumpConfig.Name = "ucDpsPumpConfig";
            this.ucDpsPumpConfig.ViewModel = null;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // dpsGroupControl
            // 
            this.dpsGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.dpsGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dpsGroupControl.CaptionImageOptions.Image = resHardwareConfig.Pressure24;
            this.dpsGroupControl.Controls.Add(this.dpsHardwareConfig);
            resources.ApplyResources(this.dpsGroupControl, "dpsGroupControl");
            this.dpsGroupControl.Name = "dpsGroupControl";
            // 
            // dpsHardwareConfig
            // 
            this.dpsHardwareConfig.Active = false;
            this.dpsHardwareConfig.CurrentDevice = null;
            resources.ApplyResources(this.dpsHardwareConfig, "dpsHardwareConfig");
            this.dpsHardwareConfig.EnabledDeviceConfigButton = true;
            this.dpsHardwareConfig.Name = "dpsHardwareConfig";
            this.dpsHardwareConfig.Status = MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Created;
            this.dpsHardwareConfig.ViewModel = null;
            this.dpsHardwareConfig.VisibleDeviceComboBox = true;
            this.dpsHardwareConfig.VisibleDeviceConfigButton = false;
            this.dpsHardwareConfig.OnDeviceStatusChanged += new System.EventHandler(this.dpsHardwareConfig_OnDeviceStatusChanged);
            // 
            // audioTabPage
            // 
            this.audioTabPage.Controls.Add(this.groupControl1);
            this.audioTabPage.ImageOptions.Image = resHardwareConfig.Headset;
            this.audioTabPage.Name = "audioTabPage";
            resources.ApplyResources(this.audioTabPage, "audioTabPage");
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.CaptionImageOptions.Image = resHardwareConfig.Headset;
            this.groupControl1.Controls.Add(this.ucAudioHardwareConfig);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // ucAudioHardwareConfig
            // 
            this.ucAudioHardwareConfig.Active = false;
            this.ucAudioHardwareConfig.DefaultPort = "9332";
            resources.ApplyResources(this.ucAudioHardwareConfig, "ucAudioHardwareConfig");
            this.ucAudioHardwareConfig.Name = "ucAudioHardwareConfig";
            this.ucAudioHardwareConfig.Port = "9332";
            this.ucAudioHardwareConfig.ViewModel = null;
            // 
            // ucHardwareConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainTabControl);
            this.Name = "ucHardwareConfig";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlVideoObserver)).EndInit();
            this.groupControlVideoObserver.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlVideoSwitch)).EndInit();
            this.groupControlVideoSwitch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlVideo)).EndInit();
            this.groupControlVideo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEDE)).EndInit();
            this.groupControlEDE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMeasurement)).EndInit();
            this.groupControlMeasurement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOSDDisplay)).EndInit();
            this.groupControlOSDDisplay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCameraCtrl)).EndInit();
            this.groupControlCameraCtrl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabControl)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.systemTabPage.ResumeLayout(false);
            this.systemScrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlHydrostatic)).EndInit();
            this.groupControlHydrostatic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPanoramoWinch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPanoramoWinch)).EndInit();
            this.groupControlPanoramoWinch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.videoTabPage.ResumeLayout(false);
            this.dpsTabPage.ResumeLayout(false);
            this.pressureScrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpsGroupControl)).EndInit();
            this.dpsGroupControl.ResumeLayout(false);
            this.audioTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ucHardwareDevicesHardwareConfig ucBobHardwareConfig;
        private ucHardwareDevicesHardwareConfig ucEdeHardwareConfig;
        private MIRAVEL.Gui.DevExp.Video.UcVideoConfig ucVideoConfig1;
        private MIRAVEL.Gui.DevExp.Bob.ucOSDControl ucOSDControl1;
        private DevExpress.XtraEditors.GroupControl groupControlCameraCtrl;
        private DevExpress.XtraEditors.GroupControl groupControlOSDDisplay;
        private DevExpress.XtraEditors.GroupControl groupControlEDE;
        private DevExpress.XtraEditors.GroupControl groupControlVideo;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.GroupControl groupControlMeasurement;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private ucHardwareMeasurement ucHardwareMeasurement1;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.GroupControl groupControlVideoSwitch;
        private ucHardwareDevicesHardwareConfig ucVideoSwitchHardwareConfig;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraTab.XtraTabControl mainTabControl;
        private DevExpress.XtraTab.XtraTabPage videoTabPage;
        private DevExpress.XtraTab.XtraTabPage systemTabPage;
        private DevExpress.XtraEditors.XtraScrollableControl systemScrollableControl;
        private DevExpress.XtraTab.XtraTabPage dpsTabPage;
        private DevExpress.XtraEditors.XtraScrollableControl pressureScrollableControl;
        private DevExpress.XtraEditors.GroupControl dpsGroupControl;
        private ucHardwareDevicesHardwareConfig dpsHardwareConfig;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.GroupControl groupControlHydrostatic;
        private MIRAVEL.Gui.DevExp.Measurement.ucHydrostaticConfig ucHydrostaticConfig1;
        private DevExpress.XtraTab.XtraTabPage audioTabPage;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private ucAudioConfig ucAudioHardwareConfig;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private MIRAVEL.Gui.DevExp.Dps.ucDpsPumpConfig ucDpsPumpConfig;
        private DevExpress.XtraEditors.GroupControl groupControlVideoObserver;
        private MIRAVEL.Gui.DevExp.Video.ucVideoConfigObserver ucVideoConfigObserver1;
        private DevExpress.XtraEditors.PanelControl panelControlPanoramoWinch;
        private DevExpress.XtraEditors.GroupControl groupControlPanoramoWinch;
        private ucPanoramoWinchConfig panoramoWinchConfigControl;
    }
}
