namespace MIRAVEL.Gui.DevExp.Hardware
{
    partial class ucPanoramoWinchConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPanoramoWinchConfig));
            this.comboBoxCOMPort = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlCOMPort = new DevExpress.XtraEditors.LabelControl();
            this.checkDeviceActive = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCOMPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeviceActive.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxCOMPort
            // 
            resources.ApplyResources(this.comboBoxCOMPort, "comboBoxCOMPort");
            this.comboBoxCOMPort.Name = "comboBoxCOMPort";
            this.comboBoxCOMPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxCOMPort.Properties.Buttons"))))});
            this.comboBoxCOMPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // labelControlCOMPort
            // 
            resources.ApplyResources(this.labelControlCOMPort, "labelControlCOMPort");
            this.labelControlCOMPort.Name = "labelControlCOMPort";
            // 
            // checkDeviceActive
            // 
            resources.ApplyResources(this.checkDeviceActive, "checkDeviceActive");
            this.checkDeviceActive.Name = "checkDeviceActive";
            this.checkDeviceActive.Properties.Caption = resources.GetString("checkDeviceActive.Properties.Caption");
            this.checkDeviceActive.CheckedChanged += new System.EventHandler(this.checkDeviceActive_CheckedChanged);
            // 
            // ucPanoramoWinchConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxCOMPort);
            this.Controls.Add(this.labelControlCOMPort);
            this.Controls.Add(this.checkDeviceActive);
            this.Name = "ucPanoramoWinchConfig";
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCOMPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeviceActive.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxCOMPort;
        private DevExpress.XtraEditors.LabelControl labelControlCOMPort;
        private DevExpress.XtraEditors.CheckEdit checkDeviceActive;
    }
}
