namespace MIRAVEL.Gui.DevExp.Measurement
{
    partial class ucMeasurementDamage2LaserSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMeasurementDamage2LaserSettings));
            this.CamLaserDist_groupControl = new DevExpress.XtraEditors.GroupControl();
            this.cameraDevice_comboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.camOther_dxSimpleTextbox = new MIRAVEL.Gui.DevExp.Toolbox.DXVerySimpleTextbox();
            ((System.ComponentModel.ISupportInitialize)(this.CamLaserDist_groupControl)).BeginInit();
            this.CamLaserDist_groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraDevice_comboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.camOther_dxSimpleTextbox.EditControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // CamLaserDist_groupControl
            // 
            this.CamLaserDist_groupControl.Controls.Add(this.cameraDevice_comboBoxEdit);
            this.CamLaserDist_groupControl.Controls.Add(this.labelControl1);
            this.CamLaserDist_groupControl.Controls.Add(this.camOther_dxSimpleTextbox);
            resources.ApplyResources(this.CamLaserDist_groupControl, "CamLaserDist_groupControl");
            this.CamLaserDist_groupControl.Name = "CamLaserDist_groupControl";
            // 
            // cameraDevice_comboBoxEdit
            // 
            resources.ApplyResources(this.cameraDevice_comboBoxEdit, "cameraDevice_comboBoxEdit");
            this.cameraDevice_comboBoxEdit.Name = "cameraDevice_comboBoxEdit";
            this.cameraDevice_comboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cameraDevice_comboBoxEdit.Properties.Buttons"))))});
            this.cameraDevice_comboBoxEdit.SelectedIndexChanged += new System.EventHandler(this.cameraDevice_comboBoxEdit_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // camOther_dxSimpleTextbox
            // 
            this.camOther_dxSimpleTextbox.ConfigErrorMessage = null;
            this.camOther_dxSimpleTextbox.DialogOffset = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.camOther_dxSimpleTextbox.EditControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("camOther_dxSimpleTextbox.EditControl.Dock")));
            this.camOther_dxSimpleTextbox.EditControl.EditValue = resources.GetString("camOther_dxSimpleTextbox.EditControl.EditValue");
            this.camOther_dxSimpleTextbox.EditControl.Location = ((System.Drawing.Point)(resources.GetObject("camOther_dxSimpleTextbox.EditControl.Location")));
            this.camOther_dxSimpleTextbox.EditControl.Name = "editControl";
            this.camOther_dxSimpleTextbox.EditControl.Size = ((System.Drawing.Size)(resources.GetObject("camOther_dxSimpleTextbox.EditControl.Size")));
            this.camOther_dxSimpleTextbox.EditControl.TabIndex = ((int)(resources.GetObject("camOther_dxSimpleTextbox.EditControl.TabIndex")));
            this.camOther_dxSimpleTextbox.EditControlWidth = 40;
            this.camOther_dxSimpleTextbox.EditValue = "22";
            this.camOther_dxSimpleTextbox.EditValueChangedDelayedTime = 250;
            this.camOther_dxSimpleTextbox.EditValueMaxVal = null;
            this.camOther_dxSimpleTextbox.EditValueMinVal = null;
            this.camOther_dxSimpleTextbox.ErrorMessage = null;
            this.camOther_dxSimpleTextbox.FractionDigits = 0;
            this.camOther_dxSimpleTextbox.InfoMessage = null;
            resources.ApplyResources(this.camOther_dxSimpleTextbox, "camOther_dxSimpleTextbox");
            // 
            // 
            // 
            this.camOther_dxSimpleTextbox.LabelControl.Location = ((System.Drawing.Point)(resources.GetObject("camOther_dxSimpleTextbox.LabelControl.Location")));
            this.camOther_dxSimpleTextbox.LabelControl.Name = "label";
            this.camOther_dxSimpleTextbox.LabelControl.Size = ((System.Drawing.Size)(resources.GetObject("camOther_dxSimpleTextbox.LabelControl.Size")));
            this.camOther_dxSimpleTextbox.LabelControl.TabIndex = ((int)(resources.GetObject("camOther_dxSimpleTextbox.LabelControl.TabIndex")));
            this.camOther_dxSimpleTextbox.LabelControl.Text = resources.GetString("camOther_dxSimpleTextbox.LabelControl.Text");
            this.camOther_dxSimpleTextbox.MaxLength = 0;
            this.camOther_dxSimpleTextbox.Name = "camOther_dxSimpleTextbox";
            this.camOther_dxSimpleTextbox.OkMessage = null;
            this.camOther_dxSimpleTextbox.PreviousValuesGroup = null;
            this.camOther_dxSimpleTextbox.PropertyRuleDataType = MIRAVEL.Gui.Interface.Toolbox.EDXDataType.Integer;
            this.camOther_dxSimpleTextbox.ReadOnlyRunTime = false;
            this.camOther_dxSimpleTextbox.TotalDigits = 3;
            this.camOther_dxSimpleTextbox.Unit = "mm";
            this.camOther_dxSimpleTextbox.UseVirtualKeyboardCallback = false;
            this.camOther_dxSimpleTextbox.WarningMessage = null;
            // 
            // ucMeasurementDamage2LaserSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CamLaserDist_groupControl);
            this.MaximumSize = new System.Drawing.Size(0, 194);
            this.MinimumSize = new System.Drawing.Size(197, 84);
            this.Name = "ucMeasurementDamage2LaserSettings";
            ((System.ComponentModel.ISupportInitialize)(this.CamLaserDist_groupControl)).EndInit();
            this.CamLaserDist_groupControl.ResumeLayout(false);
            this.CamLaserDist_groupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraDevice_comboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.camOther_dxSimpleTextbox.EditControl.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code

        private MIRAVEL.Gui.DevExp.Toolbox.DXVerySimpleTextbox camOther_dxSimpleTextbox;
        private DevExpress.XtraEditors.GroupControl CamLaserDist_groupControl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cameraDevice_comboBoxEdit;
    }
}
