using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Toolbox;

namespace MIRAVEL.Gui.DevExp.Ede
{
    partial class ucConfigTraktor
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucConfigTraktor));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControlLisyBackDrive = new DevExpress.XtraEditors.PanelControl();
            this.groupControlLisyDriveBack = new DevExpress.XtraEditors.GroupControl();
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit = new MIRAVEL.Gui.DevExp.Toolbox.DXVerySimpleTextbox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ucCheckBoxLisyTempomatOffAuto = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.panelControlBackDrive = new DevExpress.XtraEditors.PanelControl();
            this.groupControlDriveBack = new DevExpress.XtraEditors.GroupControl();
            this.tempomatAutoOffLCValue_SimpleTextEdit = new MIRAVEL.Gui.DevExp.Toolbox.DXVerySimpleTextbox();
            this.tempomatOffAtXm_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.ucCheckBoxTempomatOffAuto = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.ucCheckBoxRearCameraAutomatic = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.panelTractorSettings = new DevExpress.XtraEditors.PanelControl();
            this.ucTractorExtension1 = new MIRAVEL.Gui.DevExp.Ede.ucTractorExtension();
            this.labelControlLisyCameraName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLisyCamera = new DevExpress.XtraEditors.LabelControl();
            this.pictureBoxTraktorVorsatz = new System.Windows.Forms.PictureBox();
            this.buttonCalibrateTraktor = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlKamera = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTraktor = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cameraSpeedometer1 = new MIRAVEL.Gui.DevExp.Bob.CameraSpeedometer();
            this.pictureBoxRearCamera = new System.Windows.Forms.PictureBox();
            this.checkEditATCTraktor = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.pictureBoxTraktorOberteil = new System.Windows.Forms.PictureBox();
            this.pictureBoxTraktorUnterteil = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLisyBackDrive)).BeginInit();
            this.panelControlLisyBackDrive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLisyDriveBack)).BeginInit();
            this.groupControlLisyDriveBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tempomatLisyAutoOffLCValue_SimpleTextEdit.EditControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBackDrive)).BeginInit();
            this.panelControlBackDrive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDriveBack)).BeginInit();
            this.groupControlDriveBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tempomatAutoOffLCValue_SimpleTextEdit.EditControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTractorSettings)).BeginInit();
            this.panelTractorSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTraktorVorsatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRearCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTraktorOberteil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTraktorUnterteil)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.xtraScrollableControl1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.panelControlLisyBackDrive);
            this.xtraScrollableControl1.Controls.Add(this.panelControlBackDrive);
            this.xtraScrollableControl1.Controls.Add(this.panelTractorSettings);
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // panelControlLisyBackDrive
            // 
            this.panelControlLisyBackDrive.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLisyBackDrive.Controls.Add(this.groupControlLisyDriveBack);
            resources.ApplyResources(this.panelControlLisyBackDrive, "panelControlLisyBackDrive");
            this.panelControlLisyBackDrive.Name = "panelControlLisyBackDrive";
            // 
            // groupControlLisyDriveBack
            // 
            this.groupControlLisyDriveBack.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlLisyDriveBack.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlLisyDriveBack.CaptionImageOptions.Image = resEdeConfigImages.LisyDriveBack;
            this.groupControlLisyDriveBack.Controls.Add(this.tempomatLisyAutoOffLCValue_SimpleTextEdit);
            this.groupControlLisyDriveBack.Controls.Add(this.labelControl1);
            this.groupControlLisyDriveBack.Controls.Add(this.ucCheckBoxLisyTempomatOffAuto);
            resources.ApplyResources(this.groupControlLisyDriveBack, "groupControlLisyDriveBack");
            this.groupControlLisyDriveBack.Name = "groupControlLisyDriveBack";
            // 
            // tempomatLisyAutoOffLCValue_SimpleTextEdit
            // 
            resources.ApplyResources(this.tempomatLisyAutoOffLCValue_SimpleTextEdit, "tempomatLisyAutoOffLCValue_SimpleTextEdit");
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.ConfigErrorMessage = null;
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.DialogOffset = new System.Drawing.Point(0, 0);
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.EditControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tempomatLisyAutoOffLCValue_SimpleTextEdit.EditControl.Dock")));
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.EditControl.EditValue = resources.GetString("tempomatLisyAutoOffLCValue_SimpleTextEdit.EditControl.EditValue");
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.EditControl.Location = ((System.Drawing.Point)(resources.GetObject("tempomatLisyAutoOffLCValue_SimpleTextEdit.EditControl.Location")));
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.EditControl.Name = "editControl";
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.EditControl.Size = ((System.Drawing.Size)(resources.GetObject("tempomatLisyAutoOffLCValue_SimpleTextEdit.EditControl.Size")));
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.EditControl.TabIndex = ((int)(resources.GetObject("tempomatLisyAutoOffLCValue_SimpleTextEdit.EditControl.TabIndex")));
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.EditControlWidth = 59;
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.EditValue = "0,2";
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.EditValueChangedDelayedTime = 250;
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.EditValueMaxVal = null;
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.EditValueMinVal = null;
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.EnableEdit = true;
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.ErrorMessage = null;
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.FractionDigits = 1;
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.InfoMessage = null;
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.LabelControl.Location = ((System.Drawing.Point)(resources.GetObject("tempomatLisyAutoOffLCValue_SimpleTextEdit.LabelControl.Location")));
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.LabelControl.Name = "label";
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.LabelControl.Size = ((System.Drawing.Size)(resources.GetObject("tempomatLisyAutoOffLCValue_SimpleTextEdit.LabelControl.Size")));
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.LabelControl.TabIndex = ((int)(resources.GetObject("tempomatLisyAutoOffLCValue_SimpleTextEdit.LabelControl.TabIndex")));
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.LabelControl.Text = resources.GetString("tempomatLisyAutoOffLCValue_SimpleTextEdit.LabelControl.Text");
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.LabelControl.Visible = ((bool)(resources.GetObject("tempomatLisyAutoOffLCValue_SimpleTextEdit.LabelControl.Visible")));
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.MaxLength = 0;
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.Name = "tempomatLisyAutoOffLCValue_SimpleTextEdit";
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.OkMessage = null;
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.PreviousValuesGroup = null;
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.PropertyRuleDataType = EDXDataType.Decimal;
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.ReadOnlyRunTime = false;
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.ShowLabelCaption = false;
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.TotalDigits = 5;
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.Unit = "m";
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.UseVirtualKeyboardCallback = false;
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.WarningMessage = null;
            this.tempomatLisyAutoOffLCValue_SimpleTextEdit.EditValueChanged += new System.EventHandler(this.tempomatLisyAutoOffLCValue_SimpleTextEdit_EditValueChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.Name = "labelControl1";
            // 
            // ucCheckBoxLisyTempomatOffAuto
            // 
            resources.ApplyResources(this.ucCheckBoxLisyTempomatOffAuto, "ucCheckBoxLisyTempomatOffAuto");
            this.ucCheckBoxLisyTempomatOffAuto.Appearance.Options.UseTextOptions = true;
            this.ucCheckBoxLisyTempomatOffAuto.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ucCheckBoxLisyTempomatOffAuto.Checked = false;
            this.ucCheckBoxLisyTempomatOffAuto.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Light;
            this.ucCheckBoxLisyTempomatOffAuto.Name = "ucCheckBoxLisyTempomatOffAuto";
            this.ucCheckBoxLisyTempomatOffAuto.Picture = resEdeConfigImages.TempomatAutoOff;
            this.ucCheckBoxLisyTempomatOffAuto.CheckedChanged += new System.EventHandler(this.ucCheckBoxLisyTempomatOffAuto_CheckedChanged);
            // 
            // panelControlBackDrive
            // 
            this.panelControlBackDrive.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBackDrive.Controls.Add(this.groupControlDriveBack);
            resources.ApplyResources(this.panelControlBackDrive, "panelControlBackDrive");
            this.panelControlBackDrive.Name = "panelControlBackDrive";
            // 
            // groupControlDriveBack
            // 
            this.groupControlDriveBack.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControlDriveBack.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControlDriveBack.CaptionImageOptions.Image = resEdeConfigImages.TraktorDriveBack;
            this.groupControlDriveBack.Controls.Add(this.tempomatAutoOffLCValue_SimpleTextEdit);
            this.groupControlDriveBack.Controls.Add(this.tempomatOffAtXm_labelControl);
            this.groupControlDriveBack.Controls.Add(this.ucCheckBoxTempomatOffAuto);
            this.groupControlDriveBack.Controls.Add(this.ucCheckBoxRearCameraAutomatic);
            resources.ApplyResources(this.groupControlDriveBack, "groupControlDriveBack");
            this.groupControlDriveBack.Name = "groupControlDriveBack";
            // 
            // tempomatAutoOffLCValue_SimpleTextEdit
            // 
            resources.ApplyResources(this.tempomatAutoOffLCValue_SimpleTextEdit, "tempomatAutoOffLCValue_SimpleTextEdit");
            this.tempomatAutoOffLCValue_SimpleTextEdit.ConfigErrorMessage = null;
            this.tempomatAutoOffLCValue_SimpleTextEdit.DialogOffset = new System.Drawing.Point(0, 0);
            this.tempomatAutoOffLCValue_SimpleTextEdit.EditControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tempomatAutoOffLCValue_SimpleTextEdit.EditControl.Dock")));
            this.tempomatAutoOffLCValue_SimpleTextEdit.EditControl.EditValue = resources.GetString("tempomatAutoOffLCValue_SimpleTextEdit.EditControl.EditValue");
            this.tempomatAutoOffLCValue_SimpleTextEdit.EditControl.Location = ((System.Drawing.Point)(resources.GetObject("tempomatAutoOffLCValue_SimpleTextEdit.EditControl.Location")));
            this.tempomatAutoOffLCValue_SimpleTextEdit.EditControl.Name = "editControl";
            this.tempomatAutoOffLCValue_SimpleTextEdit.EditControl.Size = ((System.Drawing.Size)(resources.GetObject("tempomatAutoOffLCValue_SimpleTextEdit.EditControl.Size")));
            this.tempomatAutoOffLCValue_SimpleTextEdit.EditControl.TabIndex = ((int)(resources.GetObject("tempomatAutoOffLCValue_SimpleTextEdit.EditControl.TabIndex")));
            this.tempomatAutoOffLCValue_SimpleTextEdit.EditControlWidth = 59;
            this.tempomatAutoOffLCValue_SimpleTextEdit.EditValue = "2";
            this.tempomatAutoOffLCValue_SimpleTextEdit.EditValueChangedDelayedTime = 250;
            this.tempomatAutoOffLCValue_SimpleTextEdit.EditValueMaxVal = null;
            this.tempomatAutoOffLCValue_SimpleTextEdit.EditValueMinVal = null;
            this.tempomatAutoOffLCValue_SimpleTextEdit.EnableEdit = true;
            this.tempomatAutoOffLCValue_SimpleTextEdit.ErrorMessage = null;
            this.tempomatAutoOffLCValue_SimpleTextEdit.FractionDigits = 1;
            this.tempomatAutoOffLCValue_SimpleTextEdit.InfoMessage = null;
            this.tempomatAutoOffLCValue_SimpleTextEdit.LabelControl.Location = ((System.Drawing.Point)(resources.GetObject("tempomatAutoOffLCValue_SimpleTextEdit.LabelControl.Location")));
            this.tempomatAutoOffLCValue_SimpleTextEdit.LabelControl.Name = "label";
            this.tempomatAutoOffLCValue_SimpleTextEdit.LabelControl.Size = ((System.Drawing.Size)(resources.GetObject("tempomatAutoOffLCValue_SimpleTextEdit.LabelControl.Size")));
            this.tempomatAutoOffLCValue_SimpleTextEdit.LabelControl.TabIndex = ((int)(resources.GetObject("tempomatAutoOffLCValue_SimpleTextEdit.LabelControl.TabIndex")));
            this.tempomatAutoOffLCValue_SimpleTextEdit.LabelControl.Text = resources.GetString("tempomatAutoOffLCValue_SimpleTextEdit.LabelControl.Text");
            this.tempomatAutoOffLCValue_SimpleTextEdit.LabelControl.Visible = ((bool)(resources.GetObject("tempomatAutoOffLCValue_SimpleTextEdit.LabelControl.Visible")));
            this.tempomatAutoOffLCValue_SimpleTextEdit.MaxLength = 0;
            this.tempomatAutoOffLCValue_SimpleTextEdit.Name = "tempomatAutoOffLCValue_SimpleTextEdit";
            this.tempomatAutoOffLCValue_SimpleTextEdit.OkMessage = null;
            this.tempomatAutoOffLCValue_SimpleTextEdit.PreviousValuesGroup = null;
            this.tempomatAutoOffLCValue_SimpleTextEdit.PropertyRuleDataType = EDXDataType.Decimal;
            this.tempomatAutoOffLCValue_SimpleTextEdit.ReadOnlyRunTime = false;
            this.tempomatAutoOffLCValue_SimpleTextEdit.ShowLabelCaption = false;
            this.tempomatAutoOffLCValue_SimpleTextEdit.TotalDigits = 5;
            this.tempomatAutoOffLCValue_SimpleTextEdit.Unit = "m";
            this.tempomatAutoOffLCValue_SimpleTextEdit.UseVirtualKeyboardCallback = false;
            this.tempomatAutoOffLCValue_SimpleTextEdit.WarningMessage = null;
            this.tempomatAutoOffLCValue_SimpleTextEdit.EditValueChanged += new System.EventHandler(this.tempomatAutoOffLCValue_textEdit_EditValueChanged);
            // 
            // tempomatOffAtXm_labelControl
            // 
            resources.ApplyResources(this.tempomatOffAtXm_labelControl, "tempomatOffAtXm_labelControl");
            this.tempomatOffAtXm_labelControl.Appearance.Options.UseTextOptions = true;
            this.tempomatOffAtXm_labelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tempomatOffAtXm_labelControl.Name = "tempomatOffAtXm_labelControl";
            this.tempomatOffAtXm_labelControl.Click += new System.EventHandler(this.tempomatOffAtXm_labelControl_Click);
            // 
            // ucCheckBoxTempomatOffAuto
            // 
            resources.ApplyResources(this.ucCheckBoxTempomatOffAuto, "ucCheckBoxTempomatOffAuto");
            this.ucCheckBoxTempomatOffAuto.Appearance.Options.UseTextOptions = true;
            this.ucCheckBoxTempomatOffAuto.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ucCheckBoxTempomatOffAuto.Checked = false;
            this.ucCheckBoxTempomatOffAuto.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Light;
            this.ucCheckBoxTempomatOffAuto.Name = "ucCheckBoxTempomatOffAuto";
            this.ucCheckBoxTempomatOffAuto.Picture = resEdeConfigImages.TempomatAutoOff;
            this.ucCheckBoxTempomatOffAuto.CheckedChanged += new System.EventHandler(this.ucCheckBoxTempomatOffAuto_CheckedChanged);
            // 
            // ucCheckBoxRearCameraAutomatic
            // 
            resources.ApplyResources(this.ucCheckBoxRearCameraAutomatic, "ucCheckBoxRearCameraAutomatic");
            this.ucCheckBoxRearCameraAutomatic.Checked = false;
            this.ucCheckBoxRearCameraAutomatic.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Light;
            this.ucCheckBoxRearCameraAutomatic.Name = "ucCheckBoxRearCameraAutomatic";
            this.ucCheckBoxRearCameraAutomatic.Picture = resEdeConfigImages.RueckschauKameraAutomatik;
            this.ucCheckBoxRearCameraAutomatic.CheckedChanged += new System.EventHandler(this.ucCheckBoxRearCameraAutomatic_CheckedChanged);
            // 
            // panelTractorSettings
            // 
            this.panelTractorSettings.Controls.Add(this.ucTractorExtension1);
            this.panelTractorSettings.Controls.Add(this.labelControlLisyCameraName);
            this.panelTractorSettings.Controls.Add(this.labelControlLisyCamera);
            this.panelTractorSettings.Controls.Add(this.pictureBoxTraktorVorsatz);
            this.panelTractorSettings.Controls.Add(this.buttonCalibrateTraktor);
            this.panelTractorSettings.Controls.Add(this.labelControl6);
            this.panelTractorSettings.Controls.Add(this.labelControl5);
            this.panelTractorSettings.Controls.Add(this.labelControlKamera);
            this.panelTractorSettings.Controls.Add(this.labelControlTraktor);
            this.panelTractorSettings.Controls.Add(this.labelControl4);
            this.panelTractorSettings.Controls.Add(this.cameraSpeedometer1);
            this.panelTractorSettings.Controls.Add(this.pictureBoxRearCamera);
            this.panelTractorSettings.Controls.Add(this.checkEditATCTraktor);
            this.panelTractorSettings.Controls.Add(this.pictureBoxTraktorOberteil);
            this.panelTractorSettings.Controls.Add(this.pictureBoxTraktorUnterteil);
            resources.ApplyResources(this.panelTractorSettings, "panelTractorSettings");
            this.panelTractorSettings.Name = "panelTractorSettings";
            this.panelTractorSettings.VisibleChanged += new System.EventHandler(this.panelTractorSettings_VisibleChanged);
            // 
            // ucTractorExtension1
            // 
            this.ucTractorExtension1.ActiveTractorExtension = ETractorExtension.AllNotBetribOptimiert;
            resources.ApplyResources(this.ucTractorExtension1, "ucTractorExtension1");
            this.ucTractorExtension1.Name = "ucTractorExtension1";
            this.ucTractorExtension1.ViewModelTractorExtension = null;
            this.ucTractorExtension1.OnExtensionChanged += new MIRAVEL.Gui.Interface.Bob.TractorExtensionChanged(this.ucTractorExtension1_OnExtensionChanged);
            // 
            // labelControlLisyCameraName
            // 
            resources.ApplyResources(this.labelControlLisyCameraName, "labelControlLisyCameraName");
            this.labelControlLisyCameraName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlLisyCameraName.Appearance.Font")));
            this.labelControlLisyCameraName.Appearance.Options.UseFont = true;
            this.labelControlLisyCameraName.Appearance.Options.UseTextOptions = true;
            this.labelControlLisyCameraName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlLisyCameraName.Name = "labelControlLisyCameraName";
            // 
            // labelControlLisyCamera
            // 
            resources.ApplyResources(this.labelControlLisyCamera, "labelControlLisyCamera");
            this.labelControlLisyCamera.Name = "labelControlLisyCamera";
            // 
            // pictureBoxTraktorVorsatz
            // 
            resources.ApplyResources(this.pictureBoxTraktorVorsatz, "pictureBoxTraktorVorsatz");
            this.pictureBoxTraktorVorsatz.Image = resEdeConfigImages.TraktorLisyVorsatz;
            this.pictureBoxTraktorVorsatz.Name = "pictureBoxTraktorVorsatz";
            this.pictureBoxTraktorVorsatz.TabStop = false;
            // 
            // buttonCalibrateTraktor
            // 
            this.buttonCalibrateTraktor.AllowFocus = false;
            resources.ApplyResources(this.buttonCalibrateTraktor, "buttonCalibrateTraktor");
            this.buttonCalibrateTraktor.ImageOptions.Image = resHardwareConfig.Config;
            this.buttonCalibrateTraktor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonCalibrateTraktor.Name = "buttonCalibrateTraktor";
            this.buttonCalibrateTraktor.Click += new System.EventHandler(this.buttonCalibrateTraktor_Click);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControlKamera
            // 
            resources.ApplyResources(this.labelControlKamera, "labelControlKamera");
            this.labelControlKamera.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlKamera.Appearance.Font")));
            this.labelControlKamera.Appearance.Options.UseFont = true;
            this.labelControlKamera.Appearance.Options.UseTextOptions = true;
            this.labelControlKamera.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlKamera.Name = "labelControlKamera";
            // 
            // labelControlTraktor
            // 
            resources.ApplyResources(this.labelControlTraktor, "labelControlTraktor");
            this.labelControlTraktor.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlTraktor.Appearance.Font")));
            this.labelControlTraktor.Appearance.Options.UseFont = true;
            this.labelControlTraktor.Appearance.Options.UseTextOptions = true;
            this.labelControlTraktor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlTraktor.Name = "labelControlTraktor";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.Name = "labelControl4";
            // 
            // cameraSpeedometer1
            // 
            resources.ApplyResources(this.cameraSpeedometer1, "cameraSpeedometer1");
            this.cameraSpeedometer1.ButtonOrder = 0;
            this.cameraSpeedometer1.CameraButtonVisible = true;
            this.cameraSpeedometer1.ExtentionKit = false;
            this.cameraSpeedometer1.FlexibleHeight = false;
            this.cameraSpeedometer1.FlexibleWidth = false;
            this.cameraSpeedometer1.Name = "cameraSpeedometer1";
            this.cameraSpeedometer1.SpeedColor = System.Drawing.Color.DodgerBlue;
            this.cameraSpeedometer1.SpeedLeft = 1;
            this.cameraSpeedometer1.SpeedRight = 1;
            this.cameraSpeedometer1.StromColor = System.Drawing.Color.Gold;
            this.cameraSpeedometer1.StromLeft = 1;
            this.cameraSpeedometer1.StromRight = 1;
            // 
            // pictureBoxRearCamera
            // 
            resources.ApplyResources(this.pictureBoxRearCamera, "pictureBoxRearCamera");
            this.pictureBoxRearCamera.Image = resEdeConfigImages.RueckschauKamera;
            this.pictureBoxRearCamera.Name = "pictureBoxRearCamera";
            this.pictureBoxRearCamera.TabStop = false;
            // 
            // checkEditATCTraktor
            // 
            resources.ApplyResources(this.checkEditATCTraktor, "checkEditATCTraktor");
            this.checkEditATCTraktor.Checked = false;
            this.checkEditATCTraktor.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Light;
            this.checkEditATCTraktor.Name = "checkEditATCTraktor";
            this.checkEditATCTraktor.Picture = resEdeConfigImages.TraktorATC;
            this.checkEditATCTraktor.CheckedChanged += new System.EventHandler(this.checkEditATCTraktor_CheckedChanged);
            // 
            // pictureBoxTraktorOberteil
            // 
            resources.ApplyResources(this.pictureBoxTraktorOberteil, "pictureBoxTraktorOberteil");
            this.pictureBoxTraktorOberteil.Image = resEdeConfigImages.TraktorOberteilLisy;
            this.pictureBoxTraktorOberteil.Name = "pictureBoxTraktorOberteil";
            this.pictureBoxTraktorOberteil.TabStop = false;
            // 
            // pictureBoxTraktorUnterteil
            // 
            resources.ApplyResources(this.pictureBoxTraktorUnterteil, "pictureBoxTraktorUnterteil");
            this.pictureBoxTraktorUnterteil.Image = resEdeConfigImages.TraktorUnterteil;
            this.pictureBoxTraktorUnterteil.Name = "pictureBoxTraktorUnterteil";
            this.pictureBoxTraktorUnterteil.TabStop = false;
            // 
            // ucConfigTraktor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucConfigTraktor";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLisyBackDrive)).EndInit();
            this.panelControlLisyBackDrive.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLisyDriveBack)).EndInit();
            this.groupControlLisyDriveBack.ResumeLayout(false);
            this.groupControlLisyDriveBack.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tempomatLisyAutoOffLCValue_SimpleTextEdit.EditControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBackDrive)).EndInit();
            this.panelControlBackDrive.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDriveBack)).EndInit();
            this.groupControlDriveBack.ResumeLayout(false);
            this.groupControlDriveBack.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tempomatAutoOffLCValue_SimpleTextEdit.EditControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTractorSettings)).EndInit();
            this.panelTractorSettings.ResumeLayout(false);
            this.panelTractorSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTraktorVorsatz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRearCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTraktorOberteil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTraktorUnterteil)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.PanelControl panelControlLisyBackDrive;
        private DevExpress.XtraEditors.GroupControl groupControlLisyDriveBack;
        private DevExpress.XtraEditors.PanelControl panelControlBackDrive;
        private DevExpress.XtraEditors.GroupControl groupControlDriveBack;
        private DevExpress.XtraEditors.LabelControl tempomatOffAtXm_labelControl;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox ucCheckBoxTempomatOffAuto;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox ucCheckBoxRearCameraAutomatic;
        private DevExpress.XtraEditors.PanelControl panelTractorSettings;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private MIRAVEL.Gui.DevExp.Bob.CameraSpeedometer cameraSpeedometer1;
        private DevExpress.XtraEditors.LabelControl labelControlTraktor;
        private System.Windows.Forms.PictureBox pictureBoxRearCamera;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox checkEditATCTraktor;
        private System.Windows.Forms.PictureBox pictureBoxTraktorOberteil;
        private System.Windows.Forms.PictureBox pictureBoxTraktorUnterteil;
        private DevExpress.XtraEditors.LabelControl labelControlKamera;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton buttonCalibrateTraktor;
        private MIRAVEL.Gui.DevExp.Toolbox.DXVerySimpleTextbox tempomatAutoOffLCValue_SimpleTextEdit;
        private MIRAVEL.Gui.DevExp.Toolbox.DXVerySimpleTextbox tempomatLisyAutoOffLCValue_SimpleTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox ucCheckBoxLisyTempomatOffAuto;
        private System.Windows.Forms.PictureBox pictureBoxTraktorVorsatz;
        private DevExpress.XtraEditors.LabelControl labelControlLisyCameraName;
        private DevExpress.XtraEditors.LabelControl labelControlLisyCamera;
        private ucTractorExtension ucTractorExtension1;
    }
}
