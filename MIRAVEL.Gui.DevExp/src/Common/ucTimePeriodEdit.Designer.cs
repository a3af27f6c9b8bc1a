namespace MIRAVEL.Gui.DevExp.Common
{
    partial class ucTimePeriodEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTimePeriodEdit));
            this.btnTimePeriod = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnTimePeriod
            // 
            this.btnTimePeriod.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnTimePeriod.Appearance.Font")));
            this.btnTimePeriod.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.btnTimePeriod, "btnTimePeriod");
            this.btnTimePeriod.Name = "btnTimePeriod";
            this.btnTimePeriod.Click += new System.EventHandler(this.OnBtnTimePeriodClick);
            // 
            // ucTimePeriodEdit
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ucTimePeriodEdit.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnTimePeriod);
            this.Name = "ucTimePeriodEdit";
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnTimePeriod;
    }
}
