namespace MIRAVEL.Gui.DevExp.Ede.Device.WKI
{
    partial class ucEdeWKIConfig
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
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdeWKIConfig));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelDeviceName = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ResetSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.ucEdeWKIOneTimeConfigParams1 = new MIRAVEL.Gui.DevExp.Ede.Device.WKI.ucEdeWKIOneTimeConfigParams();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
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
            // ResetSimpleButton
            // 
            this.ResetSimpleButton.AllowFocus = false;
            resources.ApplyResources(this.ResetSimpleButton, "ResetSimpleButton");
            this.ResetSimpleButton.Image = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.nav_refresh_red;
            this.ResetSimpleButton.Name = "ResetSimpleButton";
            this.ResetSimpleButton.Click += new System.EventHandler(this.ResetSimpleButton_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.ucEdeWKIOneTimeConfigParams1);
            this.panelControl3.Controls.Add(this.ResetSimpleButton);
            this.panelControl3.Controls.Add(this.panelControl2);
            this.panelControl3.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // ucEdeWKIOneTimeConfigParams1
            // 
            this.ucEdeWKIOneTimeConfigParams1.DateFormat = MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79DateFormat.Format_ddmmmyy;
            resources.ApplyResources(this.ucEdeWKIOneTimeConfigParams1, "ucEdeWKIOneTimeConfigParams1");
            this.ucEdeWKIOneTimeConfigParams1.Name = "ucEdeWKIOneTimeConfigParams1";
            this.ucEdeWKIOneTimeConfigParams1.TemperatureAnalogValueIndex = 0;
            this.ucEdeWKIOneTimeConfigParams1.TiltAnalogValueIndex = 0;
            this.ucEdeWKIOneTimeConfigParams1.ViewModel = null;
            // 
            // ucEdeWKIConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl3);
            this.Name = "ucEdeWKIConfig";
            this.Resize += new System.EventHandler(this.ucEdeMIRAVEL7Config_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelDeviceName;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton ResetSimpleButton;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private ucEdeWKIOneTimeConfigParams ucEdeWKIOneTimeConfigParams1;
    }
}
