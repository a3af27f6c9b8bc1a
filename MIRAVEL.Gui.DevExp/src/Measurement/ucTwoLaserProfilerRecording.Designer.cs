namespace MIRAVEL.Gui.DevExp.Measurement
{
    partial class ucTwoLaserProfilerRecording
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose ( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose ( disposing );
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTwoLaserProfilerRecording));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.RecordingMustHave_Caption = new DevExpress.XtraEditors.LabelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.lcDNgemessen = new DevExpress.XtraEditors.LabelControl();
            this.RecordingMustHave_LZ1 = new DevExpress.XtraEditors.CheckEdit();
            this.RacordingMustHave_Laserpoints = new DevExpress.XtraEditors.CheckEdit();
            this.RecordingMustHave_Center = new DevExpress.XtraEditors.CheckEdit();
            this.RecordingMustHave_Calibriert = new DevExpress.XtraEditors.CheckEdit();
            this.RecordingMustHave_Dry = new DevExpress.XtraEditors.CheckEdit();
            this.Assistent_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.speed_radioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.deleteProfilerRecording_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.setCamPos_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.tiltTemperatureMeasurement_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.LabelImageRecStatusProfiler = new DevExpress.XtraEditors.LabelControl();
            this.gaugeControl2 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.digitalGauge3 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent4 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.recordProfiler_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.initSmallDN_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.initBigDN_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.instructionImage_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.instructionText_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.cameraType_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.calibrationDate_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tiltMeasurement_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.recordControls_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.setCameraPosition_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.RecordingLZ1_checkEdit_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RacordingLaserpoints_checkEdit_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RecordingDry_CheckEdit_layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.RecordingCenter_checkEdit_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.RecordingCalibriert_checkEdit_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_Profilrecording = new DevExpress.XtraLayout.LayoutControlItem();
            this.speed_Test_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.init_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Assistent_SimpelButton_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_instructionImage_panelControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_PanelControl_Top_Anweisung = new DevExpress.XtraLayout.LayoutControlItem();
            this.cameraInfo_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.digitalBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.digitalGauge1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent2 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecordingMustHave_LZ1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RacordingMustHave_Laserpoints.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordingMustHave_Center.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordingMustHave_Calibriert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordingMustHave_Dry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speed_radioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGauge3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tiltMeasurement_layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordControls_layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.setCameraPosition_layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordingLZ1_checkEdit_layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RacordingLaserpoints_checkEdit_layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordingDry_CheckEdit_layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordingCenter_checkEdit_layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordingCalibriert_checkEdit_layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Profilrecording)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speed_Test_layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.init_layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Assistent_SimpelButton_layoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_instructionImage_panelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PanelControl_Top_Anweisung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraInfo_layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.RecordingMustHave_Caption);
            this.layoutControl1.Controls.Add(this.panelControl6);
            this.layoutControl1.Controls.Add(this.RecordingMustHave_LZ1);
            this.layoutControl1.Controls.Add(this.RacordingMustHave_Laserpoints);
            this.layoutControl1.Controls.Add(this.RecordingMustHave_Center);
            this.layoutControl1.Controls.Add(this.RecordingMustHave_Calibriert);
            this.layoutControl1.Controls.Add(this.RecordingMustHave_Dry);
            this.layoutControl1.Controls.Add(this.Assistent_simpleButton);
            this.layoutControl1.Controls.Add(this.panelControl2);
            this.layoutControl1.Controls.Add(this.deleteProfilerRecording_simpleButton);
            this.layoutControl1.Controls.Add(this.setCamPos_simpleButton);
            this.layoutControl1.Controls.Add(this.tiltTemperatureMeasurement_simpleButton);
            this.layoutControl1.Controls.Add(this.panelControl3);
            this.layoutControl1.Controls.Add(this.recordProfiler_simpleButton);
            this.layoutControl1.Controls.Add(this.initSmallDN_simpleButton);
            this.layoutControl1.Controls.Add(this.initBigDN_simpleButton);
            this.layoutControl1.Controls.Add(this.panelControl4);
            this.layoutControl1.Controls.Add(this.panelControl5);
            this.layoutControl1.Controls.Add(this.cameraType_labelControl);
            this.layoutControl1.Controls.Add(this.calibrationDate_labelControl);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1228, 305, 510, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // RecordingMustHave_Caption
            // 
            resources.ApplyResources(this.RecordingMustHave_Caption, "RecordingMustHave_Caption");
            this.RecordingMustHave_Caption.Name = "RecordingMustHave_Caption";
            this.RecordingMustHave_Caption.StyleController = this.layoutControl1;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.lcDNgemessen);
            resources.ApplyResources(this.panelControl6, "panelControl6");
            this.panelControl6.Name = "panelControl6";
            // 
            // lcDNgemessen
            // 
            resources.ApplyResources(this.lcDNgemessen, "lcDNgemessen");
            this.lcDNgemessen.Name = "lcDNgemessen";
            // 
            // RecordingMustHave_LZ1
            // 
            this.RecordingMustHave_LZ1.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.RecordingMustHave_LZ1, "RecordingMustHave_LZ1");
            this.RecordingMustHave_LZ1.Name = "RecordingMustHave_LZ1";
            this.RecordingMustHave_LZ1.Properties.Caption = resources.GetString("RecordingMustHave_LZ1.Properties.Caption");
            this.RecordingMustHave_LZ1.StyleController = this.layoutControl1;
            this.RecordingMustHave_LZ1.CheckedChanged += new System.EventHandler(this.RecordingMustHave_CheckedChanged);
            // 
            // RacordingMustHave_Laserpoints
            // 
            this.RacordingMustHave_Laserpoints.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.RacordingMustHave_Laserpoints, "RacordingMustHave_Laserpoints");
            this.RacordingMustHave_Laserpoints.Name = "RacordingMustHave_Laserpoints";
            this.RacordingMustHave_Laserpoints.Properties.Caption = resources.GetString("RacordingMustHave_Laserpoints.Properties.Caption");
            this.RacordingMustHave_Laserpoints.StyleController = this.layoutControl1;
            this.RacordingMustHave_Laserpoints.CheckedChanged += new System.EventHandler(this.RecordingMustHave_CheckedChanged);
            // 
            // RecordingMustHave_Center
            // 
            this.RecordingMustHave_Center.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.RecordingMustHave_Center, "RecordingMustHave_Center");
            this.RecordingMustHave_Center.Name = "RecordingMustHave_Center";
            this.RecordingMustHave_Center.Properties.Caption = resources.GetString("RecordingMustHave_Center.Properties.Caption");
            this.RecordingMustHave_Center.StyleController = this.layoutControl1;
            this.RecordingMustHave_Center.CheckedChanged += new System.EventHandler(this.RecordingMustHave_CheckedChanged);
            // 
            // RecordingMustHave_Calibriert
            // 
            this.RecordingMustHave_Calibriert.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.RecordingMustHave_Calibriert, "RecordingMustHave_Calibriert");
            this.RecordingMustHave_Calibriert.Name = "RecordingMustHave_Calibriert";
            this.RecordingMustHave_Calibriert.Properties.Caption = resources.GetString("RecordingMustHave_Calibriert.Properties.Caption");
            this.RecordingMustHave_Calibriert.StyleController = this.layoutControl1;
            this.RecordingMustHave_Calibriert.CheckedChanged += new System.EventHandler(this.RecordingMustHave_CheckedChanged);
            // 
            // RecordingMustHave_Dry
            // 
            this.RecordingMustHave_Dry.AutoSizeInLayoutControl = true;
            resources.ApplyResources(this.RecordingMustHave_Dry, "RecordingMustHave_Dry");
            this.RecordingMustHave_Dry.Name = "RecordingMustHave_Dry";
            this.RecordingMustHave_Dry.Properties.Caption = resources.GetString("RecordingMustHave_Dry.Properties.Caption");
            this.RecordingMustHave_Dry.StyleController = this.layoutControl1;
            this.RecordingMustHave_Dry.CheckedChanged += new System.EventHandler(this.RecordingMustHave_CheckedChanged);
            // 
            // Assistent_simpleButton
            // 
            this.Assistent_simpleButton.Appearance.Options.UseTextOptions = true;
            this.Assistent_simpleButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.Assistent_simpleButton.ImageOptions.Image = resMeasurementPictures.Verify2LaserRecord24;
            resources.ApplyResources(this.Assistent_simpleButton, "Assistent_simpleButton");
            this.Assistent_simpleButton.Name = "Assistent_simpleButton";
            this.Assistent_simpleButton.StyleController = this.layoutControl1;
            this.Assistent_simpleButton.Click += new System.EventHandler(this.Assistent_simpleButton_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.speed_radioGroup);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // speed_radioGroup
            // 
            resources.ApplyResources(this.speed_radioGroup, "speed_radioGroup");
            this.speed_radioGroup.Name = "speed_radioGroup";
            this.speed_radioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("speed_radioGroup.Properties.Items"), resources.GetString("speed_radioGroup.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("speed_radioGroup.Properties.Items2"), resources.GetString("speed_radioGroup.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("speed_radioGroup.Properties.Items4"), resources.GetString("speed_radioGroup.Properties.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("speed_radioGroup.Properties.Items6"), resources.GetString("speed_radioGroup.Properties.Items7"))});
            // 
            // deleteProfilerRecording_simpleButton
            // 
            this.deleteProfilerRecording_simpleButton.ImageOptions.Image = resTwoLaser.ProfilAnalyseDelete24;
            this.deleteProfilerRecording_simpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.deleteProfilerRecording_simpleButton, "deleteProfilerRecording_simpleButton");
            this.deleteProfilerRecording_simpleButton.Name = "deleteProfilerRecording_simpleButton";
            this.deleteProfilerRecording_simpleButton.StyleController = this.layoutControl1;
            this.deleteProfilerRecording_simpleButton.Click += new System.EventHandler(this.deleteProfilerRecording_simpleButton_Click);
            // 
            // setCamPos_simpleButton
            // 
            this.setCamPos_simpleButton.ImageOptions.Image = resMeasurementPictures.TiltPositionCamera;
            this.setCamPos_simpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.setCamPos_simpleButton, "setCamPos_simpleButton");
            this.setCamPos_simpleButton.Name = "setCamPos_simpleButton";
            this.setCamPos_simpleButton.StyleController = this.layoutControl1;
            this.setCamPos_simpleButton.Click += new System.EventHandler(this.setCamPos_simpleButton_Click);
            // 
            // tiltTemperatureMeasurement_simpleButton
            // 
            this.tiltTemperatureMeasurement_simpleButton.Appearance.Options.UseTextOptions = true;
            this.tiltTemperatureMeasurement_simpleButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tiltTemperatureMeasurement_simpleButton.ImageOptions.Image = resMeasurementPictures.TiltMeasurement24;
            resources.ApplyResources(this.tiltTemperatureMeasurement_simpleButton, "tiltTemperatureMeasurement_simpleButton");
            this.tiltTemperatureMeasurement_simpleButton.Name = "tiltTemperatureMeasurement_simpleButton";
            this.tiltTemperatureMeasurement_simpleButton.StyleController = this.layoutControl1;
            this.tiltTemperatureMeasurement_simpleButton.Click += new System.EventHandler(this.tiltTemperatureMeasurement_simpleButton_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.LabelImageRecStatusProfiler);
            this.panelControl3.Controls.Add(this.gaugeControl2);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // LabelImageRecStatusProfiler
            // 
            resources.ApplyResources(this.LabelImageRecStatusProfiler, "LabelImageRecStatusProfiler");
            this.LabelImageRecStatusProfiler.Name = "LabelImageRecStatusProfiler";
            // 
            // gaugeControl2
            // 
            this.gaugeControl2.AutoLayout = false;
            this.gaugeControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControl2.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.digitalGauge3});
            resources.ApplyResources(this.gaugeControl2, "gaugeControl2");
            this.gaugeControl2.Name = "gaugeControl2";
            // 
            // digitalGauge3
            // 
            this.digitalGauge3.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#00FFFFFF");
            this.digitalGauge3.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:WhiteSmoke");
            this.digitalGauge3.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent4});
            this.digitalGauge3.Bounds = new System.Drawing.Rectangle(-3, -1, 101, 32);
            this.digitalGauge3.DigitCount = 6;
            this.digitalGauge3.DisplayMode = DevExpress.XtraGauges.Core.Model.DigitalGaugeDisplayMode.FourteenSegment;
            this.digitalGauge3.Name = "digitalGauge3";
            this.digitalGauge3.Text = "00:00:00";
            // 
            // digitalBackgroundLayerComponent4
            // 
            this.digitalBackgroundLayerComponent4.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(297.65F, 106.075F);
            this.digitalBackgroundLayerComponent4.Name = "digitalBackgroundLayerComponent10";
            this.digitalBackgroundLayerComponent4.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style7;
            this.digitalBackgroundLayerComponent4.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent4.ZOrder = 1000;
            // 
            // recordProfiler_simpleButton
            // 
            this.recordProfiler_simpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.recordProfiler_simpleButton, "recordProfiler_simpleButton");
            this.recordProfiler_simpleButton.Name = "recordProfiler_simpleButton";
            this.recordProfiler_simpleButton.StyleController = this.layoutControl1;
            this.recordProfiler_simpleButton.Click += new System.EventHandler(this.recordProfiler_simpleButton_Click);
            // 
            // initSmallDN_simpleButton
            // 
            this.initSmallDN_simpleButton.Appearance.Options.UseTextOptions = true;
            this.initSmallDN_simpleButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.initSmallDN_simpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("initSmallDN_simpleButton.ImageOptions.Image")));
            resources.ApplyResources(this.initSmallDN_simpleButton, "initSmallDN_simpleButton");
            this.initSmallDN_simpleButton.Name = "initSmallDN_simpleButton";
            this.initSmallDN_simpleButton.StyleController = this.layoutControl1;
            this.initSmallDN_simpleButton.Click += new System.EventHandler(this.initSmallDN_simpleButton_Click);
            // 
            // initBigDN_simpleButton
            // 
            this.initBigDN_simpleButton.Appearance.Options.UseTextOptions = true;
            this.initBigDN_simpleButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.initBigDN_simpleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("initBigDN_simpleButton.ImageOptions.Image")));
            resources.ApplyResources(this.initBigDN_simpleButton, "initBigDN_simpleButton");
            this.initBigDN_simpleButton.Name = "initBigDN_simpleButton";
            this.initBigDN_simpleButton.StyleController = this.layoutControl1;
            this.initBigDN_simpleButton.Click += new System.EventHandler(this.initBigDN_simpleButton_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.instructionImage_labelControl);
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.Name = "panelControl4";
            // 
            // instructionImage_labelControl
            // 
            resources.ApplyResources(this.instructionImage_labelControl, "instructionImage_labelControl");
            this.instructionImage_labelControl.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.instructionImage_labelControl.Name = "instructionImage_labelControl";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.instructionText_labelControl);
            resources.ApplyResources(this.panelControl5, "panelControl5");
            this.panelControl5.Name = "panelControl5";
            // 
            // instructionText_labelControl
            // 
            this.instructionText_labelControl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("instructionText_labelControl.Appearance.Font")));
            this.instructionText_labelControl.Appearance.Options.UseFont = true;
            this.instructionText_labelControl.Appearance.Options.UseTextOptions = true;
            this.instructionText_labelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.instructionText_labelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.instructionText_labelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.instructionText_labelControl, "instructionText_labelControl");
            this.instructionText_labelControl.Name = "instructionText_labelControl";
            // 
            // cameraType_labelControl
            // 
            resources.ApplyResources(this.cameraType_labelControl, "cameraType_labelControl");
            this.cameraType_labelControl.Name = "cameraType_labelControl";
            this.cameraType_labelControl.StyleController = this.layoutControl1;
            // 
            // calibrationDate_labelControl
            // 
            this.calibrationDate_labelControl.Appearance.Options.UseTextOptions = true;
            this.calibrationDate_labelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.calibrationDate_labelControl, "calibrationDate_labelControl");
            this.calibrationDate_labelControl.Name = "calibrationDate_labelControl";
            this.calibrationDate_labelControl.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tiltMeasurement_layoutControlGroup,
            this.layoutControlGroup2,
            this.speed_Test_layoutControlItem,
            this.emptySpaceItem5,
            this.init_layoutControlGroup,
            this.layoutControlItem_instructionImage_panelControl,
            this.layoutControlItem_PanelControl_Top_Anweisung,
            this.cameraInfo_layoutControlGroup});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(341, 833);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tiltMeasurement_layoutControlGroup
            // 
            this.tiltMeasurement_layoutControlGroup.AppearanceGroup.Options.UseTextOptions = true;
            this.tiltMeasurement_layoutControlGroup.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.tiltMeasurement_layoutControlGroup, "tiltMeasurement_layoutControlGroup");
            this.tiltMeasurement_layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.tiltMeasurement_layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.tiltMeasurement_layoutControlGroup.Name = "tiltMeasurement_layoutControlGroup";
            this.tiltMeasurement_layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.tiltMeasurement_layoutControlGroup.Size = new System.Drawing.Size(341, 71);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.tiltTemperatureMeasurement_simpleButton;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(328, 40);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(331, 40);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceGroup.Options.UseTextOptions = true;
            this.layoutControlGroup2.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.recordControls_layoutControlGroup,
            this.setCameraPosition_layoutControlItem,
            this.layoutControlItem1,
            this.RecordingLZ1_checkEdit_layoutControlItem,
            this.RacordingLaserpoints_checkEdit_layoutControlItem,
            this.RecordingDry_CheckEdit_layoutControlItem3,
            this.RecordingCenter_checkEdit_layoutControlItem,
            this.RecordingCalibriert_checkEdit_layoutControlItem,
            this.lci_Profilrecording});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 414);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup2.Size = new System.Drawing.Size(341, 250);
            // 
            // recordControls_layoutControlGroup
            // 
            resources.ApplyResources(this.recordControls_layoutControlGroup, "recordControls_layoutControlGroup");
            this.recordControls_layoutControlGroup.GroupBordersVisible = false;
            this.recordControls_layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem16});
            this.recordControls_layoutControlGroup.Location = new System.Drawing.Point(0, 179);
            this.recordControls_layoutControlGroup.Name = "recordControls_layoutControlGroup";
            this.recordControls_layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.recordControls_layoutControlGroup.Size = new System.Drawing.Size(331, 40);
            this.recordControls_layoutControlGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.recordControls_layoutControlGroup.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.recordProfiler_simpleButton;
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 40);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(1, 40);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(160, 40);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.panelControl3;
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.Location = new System.Drawing.Point(160, 0);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(132, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(171, 40);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // setCameraPosition_layoutControlItem
            // 
            this.setCameraPosition_layoutControlItem.Control = this.setCamPos_simpleButton;
            resources.ApplyResources(this.setCameraPosition_layoutControlItem, "setCameraPosition_layoutControlItem");
            this.setCameraPosition_layoutControlItem.Location = new System.Drawing.Point(0, 137);
            this.setCameraPosition_layoutControlItem.MaxSize = new System.Drawing.Size(0, 42);
            this.setCameraPosition_layoutControlItem.MinSize = new System.Drawing.Size(1, 42);
            this.setCameraPosition_layoutControlItem.Name = "setCameraPosition_layoutControlItem";
            this.setCameraPosition_layoutControlItem.Size = new System.Drawing.Size(160, 42);
            this.setCameraPosition_layoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.setCameraPosition_layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.setCameraPosition_layoutControlItem.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.deleteProfilerRecording_simpleButton;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(160, 137);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(38, 34);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(171, 42);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // RecordingLZ1_checkEdit_layoutControlItem
            // 
            this.RecordingLZ1_checkEdit_layoutControlItem.Control = this.RecordingMustHave_LZ1;
            resources.ApplyResources(this.RecordingLZ1_checkEdit_layoutControlItem, "RecordingLZ1_checkEdit_layoutControlItem");
            this.RecordingLZ1_checkEdit_layoutControlItem.Location = new System.Drawing.Point(0, 113);
            this.RecordingLZ1_checkEdit_layoutControlItem.Name = "RecordingLZ1_checkEdit_layoutControlItem";
            this.RecordingLZ1_checkEdit_layoutControlItem.Size = new System.Drawing.Size(331, 24);
            this.RecordingLZ1_checkEdit_layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.RecordingLZ1_checkEdit_layoutControlItem.TextVisible = false;
            // 
            // RacordingLaserpoints_checkEdit_layoutControlItem
            // 
            this.RacordingLaserpoints_checkEdit_layoutControlItem.Control = this.RacordingMustHave_Laserpoints;
            resources.ApplyResources(this.RacordingLaserpoints_checkEdit_layoutControlItem, "RacordingLaserpoints_checkEdit_layoutControlItem");
            this.RacordingLaserpoints_checkEdit_layoutControlItem.Location = new System.Drawing.Point(0, 89);
            this.RacordingLaserpoints_checkEdit_layoutControlItem.Name = "RacordingLaserpoints_checkEdit_layoutControlItem";
            this.RacordingLaserpoints_checkEdit_layoutControlItem.Size = new System.Drawing.Size(331, 24);
            this.RacordingLaserpoints_checkEdit_layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.RacordingLaserpoints_checkEdit_layoutControlItem.TextVisible = false;
            // 
            // RecordingDry_CheckEdit_layoutControlItem3
            // 
            this.RecordingDry_CheckEdit_layoutControlItem3.Control = this.RecordingMustHave_Dry;
            resources.ApplyResources(this.RecordingDry_CheckEdit_layoutControlItem3, "RecordingDry_CheckEdit_layoutControlItem3");
            this.RecordingDry_CheckEdit_layoutControlItem3.Location = new System.Drawing.Point(0, 65);
            this.RecordingDry_CheckEdit_layoutControlItem3.Name = "RecordingDry_CheckEdit_layoutControlItem3";
            this.RecordingDry_CheckEdit_layoutControlItem3.Size = new System.Drawing.Size(331, 24);
            this.RecordingDry_CheckEdit_layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.RecordingDry_CheckEdit_layoutControlItem3.TextVisible = false;
            // 
            // RecordingCenter_checkEdit_layoutControlItem
            // 
            this.RecordingCenter_checkEdit_layoutControlItem.Control = this.RecordingMustHave_Center;
            resources.ApplyResources(this.RecordingCenter_checkEdit_layoutControlItem, "RecordingCenter_checkEdit_layoutControlItem");
            this.RecordingCenter_checkEdit_layoutControlItem.Location = new System.Drawing.Point(0, 41);
            this.RecordingCenter_checkEdit_layoutControlItem.Name = "RecordingCenter_checkEdit_layoutControlItem";
            this.RecordingCenter_checkEdit_layoutControlItem.Size = new System.Drawing.Size(331, 24);
            this.RecordingCenter_checkEdit_layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.RecordingCenter_checkEdit_layoutControlItem.TextVisible = false;
            // 
            // RecordingCalibriert_checkEdit_layoutControlItem
            // 
            this.RecordingCalibriert_checkEdit_layoutControlItem.Control = this.RecordingMustHave_Calibriert;
            resources.ApplyResources(this.RecordingCalibriert_checkEdit_layoutControlItem, "RecordingCalibriert_checkEdit_layoutControlItem");
            this.RecordingCalibriert_checkEdit_layoutControlItem.Location = new System.Drawing.Point(0, 17);
            this.RecordingCalibriert_checkEdit_layoutControlItem.Name = "RecordingCalibriert_checkEdit_layoutControlItem";
            this.RecordingCalibriert_checkEdit_layoutControlItem.Size = new System.Drawing.Size(331, 24);
            this.RecordingCalibriert_checkEdit_layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.RecordingCalibriert_checkEdit_layoutControlItem.TextVisible = false;
            // 
            // lci_Profilrecording
            // 
            this.lci_Profilrecording.Control = this.RecordingMustHave_Caption;
            this.lci_Profilrecording.Location = new System.Drawing.Point(0, 0);
            this.lci_Profilrecording.Name = "lci_Profilrecording";
            this.lci_Profilrecording.Size = new System.Drawing.Size(331, 17);
            this.lci_Profilrecording.TextSize = new System.Drawing.Size(0, 0);
            this.lci_Profilrecording.TextVisible = false;
            // 
            // speed_Test_layoutControlItem
            // 
            this.speed_Test_layoutControlItem.Control = this.panelControl2;
            resources.ApplyResources(this.speed_Test_layoutControlItem, "speed_Test_layoutControlItem");
            this.speed_Test_layoutControlItem.Location = new System.Drawing.Point(0, 664);
            this.speed_Test_layoutControlItem.MinSize = new System.Drawing.Size(1, 40);
            this.speed_Test_layoutControlItem.Name = "speed_Test_layoutControlItem";
            this.speed_Test_layoutControlItem.Size = new System.Drawing.Size(341, 142);
            this.speed_Test_layoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.speed_Test_layoutControlItem.TextLocation = DevExpress.Utils.Locations.Right;
            this.speed_Test_layoutControlItem.TextSize = new System.Drawing.Size(111, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem5, "emptySpaceItem5");
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 806);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(341, 27);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // init_layoutControlGroup
            // 
            this.init_layoutControlGroup.AppearanceGroup.Options.UseTextOptions = true;
            this.init_layoutControlGroup.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.init_layoutControlGroup, "init_layoutControlGroup");
            this.init_layoutControlGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.init_layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.Assistent_SimpelButton_layoutControlItem,
            this.layoutControlItem3});
            this.init_layoutControlGroup.Location = new System.Drawing.Point(0, 299);
            this.init_layoutControlGroup.Name = "init_layoutControlGroup";
            this.init_layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.init_layoutControlGroup.Size = new System.Drawing.Size(341, 115);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.initSmallDN_simpleButton;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 42);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(1, 42);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(157, 42);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.initBigDN_simpleButton;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(157, 42);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(1, 42);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(174, 42);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // Assistent_SimpelButton_layoutControlItem
            // 
            this.Assistent_SimpelButton_layoutControlItem.Control = this.Assistent_simpleButton;
            resources.ApplyResources(this.Assistent_SimpelButton_layoutControlItem, "Assistent_SimpelButton_layoutControlItem");
            this.Assistent_SimpelButton_layoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.Assistent_SimpelButton_layoutControlItem.MaxSize = new System.Drawing.Size(0, 42);
            this.Assistent_SimpelButton_layoutControlItem.MinSize = new System.Drawing.Size(1, 42);
            this.Assistent_SimpelButton_layoutControlItem.Name = "Assistent_SimpelButton_layoutControlItem";
            this.Assistent_SimpelButton_layoutControlItem.Size = new System.Drawing.Size(157, 42);
            this.Assistent_SimpelButton_layoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.Assistent_SimpelButton_layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.Assistent_SimpelButton_layoutControlItem.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panelControl6;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(157, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(174, 42);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem_instructionImage_panelControl
            // 
            this.layoutControlItem_instructionImage_panelControl.Control = this.panelControl4;
            resources.ApplyResources(this.layoutControlItem_instructionImage_panelControl, "layoutControlItem_instructionImage_panelControl");
            this.layoutControlItem_instructionImage_panelControl.Location = new System.Drawing.Point(0, 134);
            this.layoutControlItem_instructionImage_panelControl.MaxSize = new System.Drawing.Size(0, 100);
            this.layoutControlItem_instructionImage_panelControl.MinSize = new System.Drawing.Size(1, 100);
            this.layoutControlItem_instructionImage_panelControl.Name = "layoutControlItem_instructionImage_panelControl";
            this.layoutControlItem_instructionImage_panelControl.Size = new System.Drawing.Size(341, 100);
            this.layoutControlItem_instructionImage_panelControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_instructionImage_panelControl.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_instructionImage_panelControl.TextVisible = false;
            // 
            // layoutControlItem_PanelControl_Top_Anweisung
            // 
            this.layoutControlItem_PanelControl_Top_Anweisung.Control = this.panelControl5;
            resources.ApplyResources(this.layoutControlItem_PanelControl_Top_Anweisung, "layoutControlItem_PanelControl_Top_Anweisung");
            this.layoutControlItem_PanelControl_Top_Anweisung.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem_PanelControl_Top_Anweisung.MaxSize = new System.Drawing.Size(0, 63);
            this.layoutControlItem_PanelControl_Top_Anweisung.MinSize = new System.Drawing.Size(104, 63);
            this.layoutControlItem_PanelControl_Top_Anweisung.Name = "layoutControlItem_PanelControl_Top_Anweisung";
            this.layoutControlItem_PanelControl_Top_Anweisung.Size = new System.Drawing.Size(341, 63);
            this.layoutControlItem_PanelControl_Top_Anweisung.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_PanelControl_Top_Anweisung.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_PanelControl_Top_Anweisung.TextVisible = false;
            // 
            // cameraInfo_layoutControlGroup
            // 
            this.cameraInfo_layoutControlGroup.AppearanceGroup.Options.UseTextOptions = true;
            this.cameraInfo_layoutControlGroup.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.cameraInfo_layoutControlGroup, "cameraInfo_layoutControlGroup");
            this.cameraInfo_layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem13});
            this.cameraInfo_layoutControlGroup.Location = new System.Drawing.Point(0, 234);
            this.cameraInfo_layoutControlGroup.Name = "cameraInfo_layoutControlGroup";
            this.cameraInfo_layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
            this.cameraInfo_layoutControlGroup.Size = new System.Drawing.Size(341, 65);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cameraType_labelControl;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(327, 17);
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(56, 13);
            this.layoutControlItem2.TextToControlDistance = 3;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.calibrationDate_labelControl;
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(327, 17);
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(149, 13);
            this.layoutControlItem13.TextToControlDistance = 3;
            // 
            // layoutControlItem14
            // 
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem6";
            this.layoutControlItem14.Size = new System.Drawing.Size(313, 58);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // digitalBackgroundLayerComponent1
            // 
            this.digitalBackgroundLayerComponent1.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(297.65F, 106.075F);
            this.digitalBackgroundLayerComponent1.Name = "digitalBackgroundLayerComponent10";
            this.digitalBackgroundLayerComponent1.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style7;
            this.digitalBackgroundLayerComponent1.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent1.ZOrder = 1000;
            // 
            // digitalGauge1
            // 
            this.digitalGauge1.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#00FFFFFF");
            this.digitalGauge1.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:WhiteSmoke");
            this.digitalGauge1.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent2});
            this.digitalGauge1.Bounds = new System.Drawing.Rectangle(1, 1, 93, 31);
            this.digitalGauge1.DigitCount = 6;
            this.digitalGauge1.DisplayMode = DevExpress.XtraGauges.Core.Model.DigitalGaugeDisplayMode.FourteenSegment;
            this.digitalGauge1.Name = "digitalGauge1";
            this.digitalGauge1.Text = "00:00:00";
            // 
            // digitalBackgroundLayerComponent2
            // 
            this.digitalBackgroundLayerComponent2.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(297.65F, 106.075F);
            this.digitalBackgroundLayerComponent2.Name = "digitalBackgroundLayerComponent10";
            this.digitalBackgroundLayerComponent2.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style7;
            this.digitalBackgroundLayerComponent2.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(20F, 0F);
            this.digitalBackgroundLayerComponent2.ZOrder = 1000;
            // 
            // ucTwoLaserProfilerRecording
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucTwoLaserProfilerRecording";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.panelControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RecordingMustHave_LZ1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RacordingMustHave_Laserpoints.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordingMustHave_Center.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordingMustHave_Calibriert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordingMustHave_Dry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.speed_radioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.digitalGauge3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tiltMeasurement_layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.recordControls_layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.setCameraPosition_layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordingLZ1_checkEdit_layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RacordingLaserpoints_checkEdit_layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordingDry_CheckEdit_layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordingCenter_checkEdit_layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RecordingCalibriert_checkEdit_layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_Profilrecording)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speed_Test_layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.init_layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Assistent_SimpelButton_layoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_instructionImage_panelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PanelControl_Top_Anweisung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cameraInfo_layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGauge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.SimpleButton recordProfiler_simpleButton;
        private DevExpress.XtraLayout.LayoutControlGroup recordControls_layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGauge1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl LabelImageRecStatusProfiler;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGauge3;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.SimpleButton tiltTemperatureMeasurement_simpleButton;
        private DevExpress.XtraLayout.LayoutControlGroup tiltMeasurement_layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton setCamPos_simpleButton;
        private DevExpress.XtraLayout.LayoutControlItem setCameraPosition_layoutControlItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.SimpleButton deleteProfilerRecording_simpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControlItem speed_Test_layoutControlItem;
        private DevExpress.XtraEditors.RadioGroup speed_radioGroup;
        private DevExpress.XtraEditors.SimpleButton initSmallDN_simpleButton;
        private DevExpress.XtraEditors.SimpleButton initBigDN_simpleButton;
        private DevExpress.XtraLayout.LayoutControlGroup init_layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl instructionImage_labelControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_instructionImage_panelControl;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl instructionText_labelControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_PanelControl_Top_Anweisung;
        private DevExpress.XtraEditors.LabelControl cameraType_labelControl;
        private DevExpress.XtraEditors.LabelControl calibrationDate_labelControl;
        private DevExpress.XtraLayout.LayoutControlGroup cameraInfo_layoutControlGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.SimpleButton Assistent_simpleButton;
        private DevExpress.XtraLayout.LayoutControlItem Assistent_SimpelButton_layoutControlItem;
        private DevExpress.XtraEditors.CheckEdit RecordingMustHave_Dry;
        private DevExpress.XtraLayout.LayoutControlItem RecordingDry_CheckEdit_layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit RecordingMustHave_Calibriert;
        private DevExpress.XtraLayout.LayoutControlItem RecordingCalibriert_checkEdit_layoutControlItem;
        private DevExpress.XtraEditors.CheckEdit RecordingMustHave_Center;
        private DevExpress.XtraLayout.LayoutControlItem RecordingCenter_checkEdit_layoutControlItem;
        private DevExpress.XtraEditors.CheckEdit RacordingMustHave_Laserpoints;
        private DevExpress.XtraLayout.LayoutControlItem RacordingLaserpoints_checkEdit_layoutControlItem;
        private DevExpress.XtraEditors.CheckEdit RecordingMustHave_LZ1;
        private DevExpress.XtraLayout.LayoutControlItem RecordingLZ1_checkEdit_layoutControlItem;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl lcDNgemessen;
        private DevExpress.XtraEditors.LabelControl RecordingMustHave_Caption;
        private DevExpress.XtraLayout.LayoutControlItem lci_Profilrecording;
    }
}
