using DevExpress.XtraEditors;
using MIRAVEL.Gui.DevExp.Toolbox;

namespace MIRAVEL.Gui.DevExp.Video.Device.GarbeTor
{
    partial class ucVideoBlueBirdConfig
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucVideoBlueBirdConfig));
            this.service_groupControl = new DevExpress.XtraEditors.GroupControl();
            this.fWUpdateInstruction_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.updateFirmware_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.generalSetting_groupControl = new DevExpress.XtraEditors.GroupControl();
            this.brightnessMinus_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.brightnessPlus_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.autoGainBrightness_checkEdit = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.reboot_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelDeviceName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.status_dxVerySimpleTextbox = new MIRAVEL.Gui.DevExp.Toolbox.DXVerySimpleTextbox();
            this.iPAddress_dxVerySimpleTextbox = new MIRAVEL.Gui.DevExp.Toolbox.DXVerySimpleTextbox();
            ((System.ComponentModel.ISupportInitialize)(this.service_groupControl)).BeginInit();
            this.service_groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.generalSetting_groupControl)).BeginInit();
            this.generalSetting_groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoGainBrightness_checkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.status_dxVerySimpleTextbox.EditControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iPAddress_dxVerySimpleTextbox.EditControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // service_groupControl
            // 
            this.service_groupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.service_groupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.service_groupControl.Controls.Add(this.labelControl1);
            this.service_groupControl.Controls.Add(this.reboot_simpleButton);
            this.service_groupControl.Controls.Add(this.fWUpdateInstruction_labelControl);
            this.service_groupControl.Controls.Add(this.updateFirmware_simpleButton);
            resources.ApplyResources(this.service_groupControl, "service_groupControl");
            this.service_groupControl.Name = "service_groupControl";
            // 
            // fWUpdateInstruction_labelControl
            // 
            resources.ApplyResources(this.fWUpdateInstruction_labelControl, "fWUpdateInstruction_labelControl");
            this.fWUpdateInstruction_labelControl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("fWUpdateInstruction_labelControl.Appearance.Font")));
            this.fWUpdateInstruction_labelControl.Appearance.Options.UseFont = true;
            this.fWUpdateInstruction_labelControl.Appearance.Options.UseTextOptions = true;
            this.fWUpdateInstruction_labelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.fWUpdateInstruction_labelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.fWUpdateInstruction_labelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.fWUpdateInstruction_labelControl.Name = "fWUpdateInstruction_labelControl";
            // 
            // updateFirmware_simpleButton
            // 
            resources.ApplyResources(this.updateFirmware_simpleButton, "updateFirmware_simpleButton");
            this.updateFirmware_simpleButton.Name = "updateFirmware_simpleButton";
            this.updateFirmware_simpleButton.Click += new System.EventHandler(this.updateFirmware_simpleButton_Click);
            // 
            // generalSetting_groupControl
            // 
            this.generalSetting_groupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.generalSetting_groupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.generalSetting_groupControl.Controls.Add(this.status_dxVerySimpleTextbox);
            this.generalSetting_groupControl.Controls.Add(this.iPAddress_dxVerySimpleTextbox);
            resources.ApplyResources(this.generalSetting_groupControl, "generalSetting_groupControl");
            this.generalSetting_groupControl.Name = "generalSetting_groupControl";
            // 
            // brightnessMinus_simpleButton
            // 
            this.brightnessMinus_simpleButton.AllowFocus = false;
            resources.ApplyResources(this.brightnessMinus_simpleButton, "brightnessMinus_simpleButton");
            this.brightnessMinus_simpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.brightnessMinus_simpleButton.Name = "brightnessMinus_simpleButton";
            // 
            // brightnessPlus_simpleButton
            // 
            this.brightnessPlus_simpleButton.AllowFocus = false;
            resources.ApplyResources(this.brightnessPlus_simpleButton, "brightnessPlus_simpleButton");
            this.brightnessPlus_simpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.brightnessPlus_simpleButton.Name = "brightnessPlus_simpleButton";
            // 
            // autoGainBrightness_checkEdit
            // 
            resources.ApplyResources(this.autoGainBrightness_checkEdit, "autoGainBrightness_checkEdit");
            this.autoGainBrightness_checkEdit.Name = "autoGainBrightness_checkEdit";
            this.autoGainBrightness_checkEdit.Properties.Caption = resources.GetString("autoGainBrightness_checkEdit.Properties.Caption");
            // 
            // simpleButton2
            // 
            this.simpleButton2.AllowFocus = false;
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton2.Name = "simpleButton2";
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.Name = "simpleButton1";
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl2.CaptionImageOptions.Image = global::MIRAVEL.Gui.DevExp.resPicturesVideo.properties;
            this.groupControl2.Controls.Add(this.autoGainBrightness_checkEdit);
            this.groupControl2.Controls.Add(this.brightnessMinus_simpleButton);
            this.groupControl2.Controls.Add(this.brightnessPlus_simpleButton);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // simpleButton4
            // 
            this.simpleButton4.AllowFocus = false;
            resources.ApplyResources(this.simpleButton4, "simpleButton4");
            this.simpleButton4.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.resPicturesVideo.LivevideoResolution;
            this.simpleButton4.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton4.Name = "simpleButton4";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.service_groupControl);
            this.panelControl2.Controls.Add(this.panelControl6);
            this.panelControl2.Controls.Add(this.generalSetting_groupControl);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // reboot_simpleButton
            // 
            resources.ApplyResources(this.reboot_simpleButton, "reboot_simpleButton");
            this.reboot_simpleButton.Name = "reboot_simpleButton";
            this.reboot_simpleButton.Click += new System.EventHandler(this.reboot_simpleButton_Click);
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl6, "panelControl6");
            this.panelControl6.Name = "panelControl6";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelDeviceName);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // labelDeviceName
            // 
            this.labelDeviceName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelDeviceName.Appearance.Font")));
            this.labelDeviceName.Appearance.Options.UseFont = true;
            this.labelDeviceName.Appearance.Options.UseTextOptions = true;
            this.labelDeviceName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelDeviceName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelDeviceName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelDeviceName, "labelDeviceName");
            this.labelDeviceName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelDeviceName.Name = "labelDeviceName";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Name = "labelControl1";
            // 
            // status_dxVerySimpleTextbox
            // 
            resources.ApplyResources(this.status_dxVerySimpleTextbox, "status_dxVerySimpleTextbox");
            this.status_dxVerySimpleTextbox.ConfigErrorMessage = null;
            this.status_dxVerySimpleTextbox.DialogOffset = new System.Drawing.Point(0, 0);
            this.status_dxVerySimpleTextbox.EditControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("status_dxVerySimpleTextbox.EditControl.Dock")));
            this.status_dxVerySimpleTextbox.EditControl.EditValue = resources.GetString("status_dxVerySimpleTextbox.EditControl.EditValue");
            this.status_dxVerySimpleTextbox.EditControl.Enabled = ((bool)(resources.GetObject("status_dxVerySimpleTextbox.EditControl.Enabled")));
            this.status_dxVerySimpleTextbox.EditControl.Location = ((System.Drawing.Point)(resources.GetObject("status_dxVerySimpleTextbox.EditControl.Location")));
            this.status_dxVerySimpleTextbox.EditControl.Name = "editControl";
            this.status_dxVerySimpleTextbox.EditControl.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.status_dxVerySimpleTextbox.EditControl.Properties.Appearance.Options.UseForeColor = true;
            this.status_dxVerySimpleTextbox.EditControl.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.status_dxVerySimpleTextbox.EditControl.Properties.Mask.EditMask = resources.GetString("status_dxVerySimpleTextbox.EditControl.Properties.Mask.EditMask");
            this.status_dxVerySimpleTextbox.EditControl.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("status_dxVerySimpleTextbox.EditControl.Properties.Mask.MaskType")));
            this.status_dxVerySimpleTextbox.EditControl.Properties.ReadOnly = true;
            this.status_dxVerySimpleTextbox.EditControl.Size = ((System.Drawing.Size)(resources.GetObject("status_dxVerySimpleTextbox.EditControl.Size")));
            this.status_dxVerySimpleTextbox.EditControl.TabIndex = ((int)(resources.GetObject("status_dxVerySimpleTextbox.EditControl.TabIndex")));
            this.status_dxVerySimpleTextbox.EditControl.EditValueChanged += new System.EventHandler(this.iPAddress_dxVerySimpleTextbox_EditControl_EditValueChanged);
            this.status_dxVerySimpleTextbox.EditControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.iPAddress_dxVerySimpleTextbox_EditControl_KeyDown);
            this.status_dxVerySimpleTextbox.EditControlWidth = 150;
            this.status_dxVerySimpleTextbox.EditValue = "ok";
            this.status_dxVerySimpleTextbox.EditValueChangedDelayedTime = 250;
            this.status_dxVerySimpleTextbox.EditValueMaxVal = null;
            this.status_dxVerySimpleTextbox.EditValueMinVal = null;
            this.status_dxVerySimpleTextbox.EnableEdit = true;
            this.status_dxVerySimpleTextbox.ErrorMessage = null;
            this.status_dxVerySimpleTextbox.FractionDigits = null;
            this.status_dxVerySimpleTextbox.InfoMessage = null;
            this.status_dxVerySimpleTextbox.LabelControl.Location = ((System.Drawing.Point)(resources.GetObject("status_dxVerySimpleTextbox.LabelControl.Location")));
            this.status_dxVerySimpleTextbox.LabelControl.Name = "label";
            this.status_dxVerySimpleTextbox.LabelControl.Size = ((System.Drawing.Size)(resources.GetObject("status_dxVerySimpleTextbox.LabelControl.Size")));
            this.status_dxVerySimpleTextbox.LabelControl.TabIndex = ((int)(resources.GetObject("status_dxVerySimpleTextbox.LabelControl.TabIndex")));
            this.status_dxVerySimpleTextbox.LabelControl.Text = resources.GetString("status_dxVerySimpleTextbox.LabelControl.Text");
            this.status_dxVerySimpleTextbox.MaxLength = 0;
            this.status_dxVerySimpleTextbox.Name = "status_dxVerySimpleTextbox";
            this.status_dxVerySimpleTextbox.OkMessage = null;
            this.status_dxVerySimpleTextbox.PreviousValuesGroup = null;
            this.status_dxVerySimpleTextbox.PropertyRuleDataType = new MIRAVEL.Gui.Interface.Toolbox.EDXDataType?(MIRAVEL.Gui.Interface.Toolbox.EDXDataType.TEXT);
            this.status_dxVerySimpleTextbox.ReadOnly = true;
            this.status_dxVerySimpleTextbox.ReadOnlyRunTime = true;
            this.status_dxVerySimpleTextbox.TotalDigits = null;
            this.status_dxVerySimpleTextbox.Unit = null;
            this.status_dxVerySimpleTextbox.UseVirtualKeyboardCallback = false;
            this.status_dxVerySimpleTextbox.WarningMessage = null;
            // 
            // iPAddress_dxVerySimpleTextbox
            // 
            resources.ApplyResources(this.iPAddress_dxVerySimpleTextbox, "iPAddress_dxVerySimpleTextbox");
            this.iPAddress_dxVerySimpleTextbox.ConfigErrorMessage = null;
            this.iPAddress_dxVerySimpleTextbox.DialogOffset = new System.Drawing.Point(0, 0);
            this.iPAddress_dxVerySimpleTextbox.EditControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("iPAddress_dxVerySimpleTextbox.EditControl.Dock")));
            this.iPAddress_dxVerySimpleTextbox.EditControl.Location = ((System.Drawing.Point)(resources.GetObject("iPAddress_dxVerySimpleTextbox.EditControl.Location")));
            this.iPAddress_dxVerySimpleTextbox.EditControl.Name = "editControl";
            this.iPAddress_dxVerySimpleTextbox.EditControl.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.iPAddress_dxVerySimpleTextbox.EditControl.Properties.Mask.EditMask = resources.GetString("iPAddress_dxVerySimpleTextbox.EditControl.Properties.Mask.EditMask");
            this.iPAddress_dxVerySimpleTextbox.EditControl.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("iPAddress_dxVerySimpleTextbox.EditControl.Properties.Mask.MaskType")));
            this.iPAddress_dxVerySimpleTextbox.EditControl.Size = ((System.Drawing.Size)(resources.GetObject("iPAddress_dxVerySimpleTextbox.EditControl.Size")));
            this.iPAddress_dxVerySimpleTextbox.EditControl.TabIndex = ((int)(resources.GetObject("iPAddress_dxVerySimpleTextbox.EditControl.TabIndex")));
            this.iPAddress_dxVerySimpleTextbox.EditControl.EditValueChanged += new System.EventHandler(this.iPAddress_dxVerySimpleTextbox_EditControl_EditValueChanged);
            this.iPAddress_dxVerySimpleTextbox.EditControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.iPAddress_dxVerySimpleTextbox_EditControl_KeyDown);
            this.iPAddress_dxVerySimpleTextbox.EditControlWidth = 150;
            this.iPAddress_dxVerySimpleTextbox.EditValueChangedDelayedTime = 250;
            this.iPAddress_dxVerySimpleTextbox.EditValueMaxVal = null;
            this.iPAddress_dxVerySimpleTextbox.EditValueMinVal = null;
            this.iPAddress_dxVerySimpleTextbox.EnableEdit = true;
            this.iPAddress_dxVerySimpleTextbox.ErrorMessage = null;
            this.iPAddress_dxVerySimpleTextbox.FractionDigits = null;
            this.iPAddress_dxVerySimpleTextbox.InfoMessage = null;
            this.iPAddress_dxVerySimpleTextbox.LabelControl.Location = ((System.Drawing.Point)(resources.GetObject("iPAddress_dxVerySimpleTextbox.LabelControl.Location")));
            this.iPAddress_dxVerySimpleTextbox.LabelControl.Name = "label";
            this.iPAddress_dxVerySimpleTextbox.LabelControl.Size = ((System.Drawing.Size)(resources.GetObject("iPAddress_dxVerySimpleTextbox.LabelControl.Size")));
            this.iPAddress_dxVerySimpleTextbox.LabelControl.TabIndex = ((int)(resources.GetObject("iPAddress_dxVerySimpleTextbox.LabelControl.TabIndex")));
            this.iPAddress_dxVerySimpleTextbox.LabelControl.Text = resources.GetString("iPAddress_dxVerySimpleTextbox.LabelControl.Text");
            this.iPAddress_dxVerySimpleTextbox.MaxLength = 0;
            this.iPAddress_dxVerySimpleTextbox.Name = "iPAddress_dxVerySimpleTextbox";
            this.iPAddress_dxVerySimpleTextbox.OkMessage = null;
            this.iPAddress_dxVerySimpleTextbox.PreviousValuesGroup = null;
            this.iPAddress_dxVerySimpleTextbox.PropertyRuleDataType = new MIRAVEL.Gui.Interface.Toolbox.EDXDataType?(MIRAVEL.Gui.Interface.Toolbox.EDXDataType.TEXT);
            this.iPAddress_dxVerySimpleTextbox.ReadOnlyRunTime = false;
            this.iPAddress_dxVerySimpleTextbox.TotalDigits = null;
            this.iPAddress_dxVerySimpleTextbox.Unit = null;
            this.iPAddress_dxVerySimpleTextbox.UseVirtualKeyboardCallback = false;
            this.iPAddress_dxVerySimpleTextbox.WarningMessage = null;
            this.iPAddress_dxVerySimpleTextbox.ButtonVirtualKeyboardClick += new MIRAVEL.Gui.DevExp.Toolbox.ButtonVirtualKeyboardHandler(this.iPAddress_dxVerySimpleTextbox_ButtonVirtualKeyboardClick);
            // 
            // ucVideoBlueBirdConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl2);
            this.Name = "ucVideoBlueBirdConfig";
            ((System.ComponentModel.ISupportInitialize)(this.service_groupControl)).EndInit();
            this.service_groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.generalSetting_groupControl)).EndInit();
            this.generalSetting_groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.autoGainBrightness_checkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.status_dxVerySimpleTextbox.EditControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iPAddress_dxVerySimpleTextbox.EditControl.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        private DevExpress.XtraEditors.GroupControl generalSetting_groupControl;
        private CheckEdit autoGainBrightness_checkEdit;
        private SimpleButton brightnessMinus_simpleButton;
        private SimpleButton brightnessPlus_simpleButton;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton1;
        private GroupControl groupControl2;
        private SimpleButton simpleButton4;
         private DevExpress.XtraEditors.GroupControl service_groupControl;
        private DevExpress.XtraEditors.SimpleButton updateFirmware_simpleButton;
        private DevExpress.XtraEditors.LabelControl fWUpdateInstruction_labelControl;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private PanelControl panelControl3;
        private PanelControl panelControl1;
        private LabelControl labelDeviceName;
        private SimpleButton reboot_simpleButton;
        private DXVerySimpleTextbox status_dxVerySimpleTextbox;
        private DXVerySimpleTextbox iPAddress_dxVerySimpleTextbox;
        private LabelControl labelControl1;
    }
}
