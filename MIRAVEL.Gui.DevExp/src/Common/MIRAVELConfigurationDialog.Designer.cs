namespace MIRAVEL.Gui.DevExp.Common
{
    partial class MIRAVELConfigurationDialog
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MIRAVELConfigurationDialog));
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
      this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
      this.acceptButton = new DevExpress.XtraEditors.SimpleButton();
      this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
      this.okButton = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
      this.panelControl2.SuspendLayout();
      this.SuspendLayout();
      // 
      // panelControl1
      // 
      resources.ApplyResources(this.panelControl1, "panelControl1");
      this.panelControl1.Name = "panelControl1";
      // 
      // panelControl2
      // 
      this.panelControl2.Controls.Add(this.deleteButton);
      this.panelControl2.Controls.Add(this.acceptButton);
      this.panelControl2.Controls.Add(this.cancelButton);
      this.panelControl2.Controls.Add(this.okButton);
      resources.ApplyResources(this.panelControl2, "panelControl2");
      this.panelControl2.Name = "panelControl2";
      // 
      // deleteButton
      // 
      resources.ApplyResources(this.deleteButton, "deleteButton");
      this.deleteButton.Name = "deleteButton";
      this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
      // 
      // acceptButton
      // 
      resources.ApplyResources(this.acceptButton, "acceptButton");
      this.acceptButton.Name = "acceptButton";
      this.acceptButton.Click += new System.EventHandler(this.acceptButton_Click);
      // 
      // cancelButton
      // 
      resources.ApplyResources(this.cancelButton, "cancelButton");
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
      // 
      // okButton
      // 
      resources.ApplyResources(this.okButton, "okButton");
      this.okButton.Name = "okButton";
      this.okButton.Click += new System.EventHandler(this.okButton_Click);
      // 
      // MIRAVELConfigurationDialog
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panelControl1);
      this.Controls.Add(this.panelControl2);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.Name = "MIRAVELConfigurationDialog";
      this.ShowInTaskbar = false;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MIRAVELConfigurationDialog_FormClosing);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
      this.panelControl2.ResumeLayout(false);
      this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton deleteButton;
        private DevExpress.XtraEditors.SimpleButton acceptButton;
        private DevExpress.XtraEditors.SimpleButton cancelButton;
        private DevExpress.XtraEditors.SimpleButton okButton;
    }
}
