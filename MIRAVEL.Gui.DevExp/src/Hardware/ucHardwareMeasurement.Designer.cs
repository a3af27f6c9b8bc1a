
namespace MIRAVEL.Gui.DevExp.Hardware
{
  partial class ucHardwareMeasurement
  {
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl argus4_SN_labelControl;
    private DevExpress.XtraEditors.SimpleButton loadArgus4Calib_simpleButton;
    private DevExpress.XtraEditors.CheckEdit lisyCardActive_checkEdit;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucHardwareMeasurement));
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.argus4_SN_labelControl = new DevExpress.XtraEditors.LabelControl();
      this.loadArgus4Calib_simpleButton = new DevExpress.XtraEditors.SimpleButton();
      this.lisyCardActive_checkEdit = new DevExpress.XtraEditors.CheckEdit();
      ((System.ComponentModel.ISupportInitialize)(this.lisyCardActive_checkEdit.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
      resources.ApplyResources(this.labelControl1, "labelControl1");
      this.labelControl1.Name = "labelControl1";
      // 
      // argus4_SN_labelControl
      // 
      resources.ApplyResources(this.argus4_SN_labelControl, "argus4_SN_labelControl");
      this.argus4_SN_labelControl.Name = "argus4_SN_labelControl";
      // 
      // loadArgus4Calib_simpleButton
      // 
      resources.ApplyResources(this.loadArgus4Calib_simpleButton, "loadArgus4Calib_simpleButton");
      this.loadArgus4Calib_simpleButton.Image = resHardwareConfig.OpenKalibArgus4;
      this.loadArgus4Calib_simpleButton.Name = "loadArgus4Calib_simpleButton";
      this.loadArgus4Calib_simpleButton.Click += new System.EventHandler(this.loadArgus4Calib_simpleButton_Click);
      // 
      // lisyCardActive_checkEdit
      // 
      resources.ApplyResources(this.lisyCardActive_checkEdit, "lisyCardActive_checkEdit");
      this.lisyCardActive_checkEdit.Name = "lisyCardActive_checkEdit";
      this.lisyCardActive_checkEdit.Properties.AutoHeight = ((bool)(resources.GetObject("lisyCardActive_checkEdit.Properties.AutoHeight")));
      this.lisyCardActive_checkEdit.Properties.Caption = resources.GetString("lisyCardActive_checkEdit.Properties.Caption");
      this.lisyCardActive_checkEdit.CheckedChanged += new System.EventHandler(this.lisyCardActive_checkEdit_CheckedChanged);
      // 
      // ucHardwareMeasurement
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.lisyCardActive_checkEdit);
      this.Controls.Add(this.loadArgus4Calib_simpleButton);
      this.Controls.Add(this.argus4_SN_labelControl);
      this.Controls.Add(this.labelControl1);
      this.Name = "ucHardwareMeasurement";
      ((System.ComponentModel.ISupportInitialize)(this.lisyCardActive_checkEdit.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion
  }
}
