namespace MIRAVEL.Gui.DevExp.Bob
{
  partial class CameraOneAccuInfo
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraOneAccuInfo));
      this.imageAccuInfo = new System.Windows.Forms.PictureBox();
      this.labelAccuInfo = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.imageAccuInfo)).BeginInit();
      this.SuspendLayout();
      // 
      // imageAccuInfo
      // 
      this.imageAccuInfo.BackgroundImage = resImagesBob.OneAccu_battery_full;
      resources.ApplyResources(this.imageAccuInfo, "imageAccuInfo");
      this.imageAccuInfo.Name = "imageAccuInfo";
      this.imageAccuInfo.TabStop = false;
      // 
      // labelAccuInfo
      // 
      resources.ApplyResources(this.labelAccuInfo, "labelAccuInfo");
      this.labelAccuInfo.Name = "labelAccuInfo";
      // 
      // CameraOneAccuInfo
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.imageAccuInfo);
      this.Controls.Add(this.labelAccuInfo);
      this.Name = "CameraOneAccuInfo";
      ((System.ComponentModel.ISupportInitialize)(this.imageAccuInfo)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.PictureBox imageAccuInfo;
    private System.Windows.Forms.Label labelAccuInfo;
  }
}
