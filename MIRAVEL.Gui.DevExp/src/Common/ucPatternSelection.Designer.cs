namespace MIRAVEL.Gui.DevExp.Common
{
    partial class ucPatternSelection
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPatternSelection));
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbDeletePattern = new DevExpress.XtraEditors.SimpleButton();
            this.sbSavePattern = new DevExpress.XtraEditors.SimpleButton();
            this.sbSaveAsPattern = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxEdit1
            // 
            resources.ApplyResources(this.comboBoxEdit1, "comboBoxEdit1");
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEdit1.Properties.Buttons"))))});
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEdit1.Properties.Items"),
            resources.GetString("comboBoxEdit1.Properties.Items1")});
            this.comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit1.SelectedValueChanged += new System.EventHandler(this.comboBoxEdit1_SelectedValueChanged);
            this.comboBoxEdit1.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.comboBoxEdit1_DrawItem);
            this.comboBoxEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.comboBoxEdit1_EditValueChanging);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // sbDeletePattern
            // 
            this.sbDeletePattern.AllowFocus = false;
            resources.ApplyResources(this.sbDeletePattern, "sbDeletePattern");
            this.sbDeletePattern.Image = resPatternSelection.delete24;
            this.sbDeletePattern.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbDeletePattern.Name = "sbDeletePattern";
            this.sbDeletePattern.Click += new System.EventHandler(this.sbDeletePattern_Click);
            // 
            // sbSavePattern
            // 
            this.sbSavePattern.AllowFocus = false;
            resources.ApplyResources(this.sbSavePattern, "sbSavePattern");
            this.sbSavePattern.Image = resPatternSelection.SavePaddern;
            this.sbSavePattern.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbSavePattern.Name = "sbSavePattern";
            this.sbSavePattern.Click += new System.EventHandler(this.sbSavePattern_Click);
            // 
            // sbSaveAsPattern
            // 
            this.sbSaveAsPattern.AllowFocus = false;
            resources.ApplyResources(this.sbSaveAsPattern, "sbSaveAsPattern");
            this.sbSaveAsPattern.Image = resPatternSelection.SavePaddernAdd;
            this.sbSaveAsPattern.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbSaveAsPattern.Name = "sbSaveAsPattern";
            this.sbSaveAsPattern.Click += new System.EventHandler(this.sbSaveAsPattern_Click);
            // 
            // ucPatternSelection
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sbSaveAsPattern);
            this.Controls.Add(this.sbSavePattern);
            this.Controls.Add(this.sbDeletePattern);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxEdit1);
            this.Name = "ucPatternSelection";
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton sbDeletePattern;
        private DevExpress.XtraEditors.SimpleButton sbSavePattern;
        private DevExpress.XtraEditors.SimpleButton sbSaveAsPattern;
    }
}
