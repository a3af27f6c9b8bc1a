namespace MIRAVEL.Gui.DevExp.Ede.Device.MIRAVEL79
{
    partial class ucEdeMIRAVEL7Config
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdeMIRAVEL7Config));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelDeviceName = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ucEdeMIRAVEL7OneTimeConfigParams1 = new ucEdeMIRAVEL7OneTimeConfigParams();
            this.ucEde79VideoInputNormConfig = new MIRAVEL.Gui.DevExp.Video.ucVideoInputNormConfig();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.ResetFactorySettingsButton = new DevExpress.XtraEditors.SimpleButton();
            this.ResetSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.ResetFactorySettings = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.labelDeviceName);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // labelDeviceName
            // 
            this.labelDeviceName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelDeviceName.Appearance.Font")));
            this.labelDeviceName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelDeviceName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelDeviceName.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelDeviceName, "labelDeviceName");
            this.labelDeviceName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelDeviceName.Name = "labelDeviceName";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // ucEdeMIRAVEL7OneTimeConfigParams1
            // 
            this.ucEdeMIRAVEL7OneTimeConfigParams1.DateFormat = MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79DateFormat.DayMonthYear;
            resources.ApplyResources(this.ucEdeMIRAVEL7OneTimeConfigParams1, "ucEdeMIRAVEL7OneTimeConfigParams1");
            this.ucEdeMIRAVEL7OneTimeConfigParams1.Language = MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Language.English;
            this.ucEdeMIRAVEL7OneTimeConfigParams1.Name = "ucEdeMIRAVEL7OneTimeConfigParams1";
            this.ucEdeMIRAVEL7OneTimeConfigParams1.TempUnit = MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79TempUnit.Celsius;
            this.ucEdeMIRAVEL7OneTimeConfigParams1.ViewModel = null;
            // 
            // ucEde79VideoInputNormConfig
            // 
            resources.ApplyResources(this.ucEde79VideoInputNormConfig, "ucEde79VideoInputNormConfig");
            this.ucEde79VideoInputNormConfig.Name = "ucEde79VideoInputNormConfig";
            this.ucEde79VideoInputNormConfig.VideoInput = MIRAVEL.Hardware.Interface.Video.EVideoInput.M0;
            this.ucEde79VideoInputNormConfig.VideoNorm = MIRAVEL.Common.Interface.Video.EVideoNorm.PAL;
            this.ucEde79VideoInputNormConfig.ViewModel = null;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.ResetFactorySettingsButton);
            this.panelControl3.Controls.Add(this.ucEdeMIRAVEL7OneTimeConfigParams1);
            this.panelControl3.Controls.Add(this.ResetSimpleButton);
            this.panelControl3.Controls.Add(this.panelControl2);
            this.panelControl3.Controls.Add(this.ucEde79VideoInputNormConfig);
            this.panelControl3.Controls.Add(this.panelControl4);
            this.panelControl3.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // ResetFactorySettingsButton
            // 
            this.ResetFactorySettingsButton.AllowFocus = false;
            this.ResetFactorySettingsButton.Image = resEdeConfigImages.factorySettings24;
            resources.ApplyResources(this.ResetFactorySettingsButton, "ResetFactorySettingsButton");
            this.ResetFactorySettingsButton.Name = "ResetFactorySettingsButton";
            this.ResetFactorySettingsButton.Click += new System.EventHandler(this.ResetFactorySettingsButton_Clicked);
            // 
            // ResetSimpleButton
            // 
            this.ResetSimpleButton.AllowFocus = false;
            resources.ApplyResources(this.ResetSimpleButton, "ResetSimpleButton");
            this.ResetSimpleButton.Image = resEdeConfigImages.nav_refresh_red;
            this.ResetSimpleButton.Name = "ResetSimpleButton";
            this.ResetSimpleButton.Click += new System.EventHandler(this.ResetSimpleButton_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.Name = "panelControl4";
            // 
            // ResetFactorySettings
            // 
            resources.ApplyResources(this.ResetFactorySettings, "ResetFactorySettings");
            this.ResetFactorySettings.Name = "ResetFactorySettings";
            // 
            // ucEdeMIRAVEL7Config
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl3);
            this.Name = "ucEdeMIRAVEL7Config";
            this.Resize += new System.EventHandler(this.ucEdeMIRAVEL7Config_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelDeviceName;
        private MIRAVEL.Gui.DevExp.Video.ucVideoInputNormConfig ucEde79VideoInputNormConfig;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton ResetSimpleButton;
        private ucEdeMIRAVEL7OneTimeConfigParams ucEdeMIRAVEL7OneTimeConfigParams1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton ResetFactorySettingsButton;
        private DevExpress.XtraEditors.SimpleButton ResetFactorySettings;
    }
}
