namespace MIRAVEL.Gui.DevExp.Bob
{
  partial class CameraDropDownButton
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraDropDownButton));
      this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.SuspendLayout();
      // 
      // dropDownButton1
      // 
      resources.ApplyResources(this.dropDownButton1, "dropDownButton1");
      this.dropDownButton1.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
      this.dropDownButton1.Name = "dropDownButton1";
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Options.UseTextOptions = true;
      this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      resources.ApplyResources(this.labelControl1, "labelControl1");
      this.labelControl1.Name = "labelControl1";
      // 
      // CameraDropDownButton
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.dropDownButton1);
      this.Controls.Add(this.labelControl1);
      this.Name = "CameraDropDownButton";
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.DropDownButton dropDownButton1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
  }
}
