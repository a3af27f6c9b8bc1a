namespace MIRAVEL.Gui.DevExp.Measurement
{
    partial class ucHydrostaticConfig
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucHydrostaticConfig));
            this.checkEditUseHydrostatic = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseHydrostatic.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEditUseHydrostatic
            // 
            resources.ApplyResources(this.checkEditUseHydrostatic, "checkEditUseHydrostatic");
            this.checkEditUseHydrostatic.Name = "checkEditUseHydrostatic";
            this.checkEditUseHydrostatic.Properties.AutoWidth = true;
            this.checkEditUseHydrostatic.Properties.Caption = resources.GetString("checkEditUseHydrostatic.Properties.Caption");
            this.checkEditUseHydrostatic.CheckedChanged += new System.EventHandler(this.checkEditUseHydrostatic_CheckedChanged);
            // 
            // ucHydrostaticConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkEditUseHydrostatic);
            this.Name = "ucHydrostaticConfig";
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseHydrostatic.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkEditUseHydrostatic;
    }
}
