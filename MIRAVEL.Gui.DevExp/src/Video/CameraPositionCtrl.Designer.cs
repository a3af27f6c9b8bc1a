namespace MIRAVEL.Gui.DevExp.Video
{
  partial class CameraPositionCtrl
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

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraPositionCtrl));
      this.button90Top = new DevExpress.XtraEditors.SimpleButton();
      this.button90Bottom = new DevExpress.XtraEditors.SimpleButton();
      this.button90Left = new DevExpress.XtraEditors.SimpleButton();
      this.button90Right = new DevExpress.XtraEditors.SimpleButton();
      this.panel1 = new System.Windows.Forms.Panel();
      this.labelControlInfoNotPosible = new DevExpress.XtraEditors.LabelControl();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // button90Top
      // 
      this.button90Top.AllowFocus = false;
      resources.ApplyResources(this.button90Top, "button90Top");
      this.button90Top.Image = global::MIRAVEL.Gui.DevExp.resImagesBob.nav_up_blue;
      this.button90Top.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
      this.button90Top.Name = "button90Top";
      this.button90Top.Click += new System.EventHandler(this.button90Top_Click);
      // 
      // button90Bottom
      // 
      this.button90Bottom.AllowFocus = false;
      resources.ApplyResources(this.button90Bottom, "button90Bottom");
      this.button90Bottom.Image = global::MIRAVEL.Gui.DevExp.resImagesBob.nav_down_blue;
      this.button90Bottom.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
      this.button90Bottom.Name = "button90Bottom";
      this.button90Bottom.Click += new System.EventHandler(this.button90Bottom_Click);
      // 
      // button90Left
      // 
      this.button90Left.AllowFocus = false;
      resources.ApplyResources(this.button90Left, "button90Left");
      this.button90Left.Image = global::MIRAVEL.Gui.DevExp.resImagesBob.nav_left_blue;
      this.button90Left.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
      this.button90Left.Name = "button90Left";
      this.button90Left.Click += new System.EventHandler(this.button90Left_Click);
      // 
      // button90Right
      // 
      this.button90Right.AllowFocus = false;
      resources.ApplyResources(this.button90Right, "button90Right");
      this.button90Right.Image = global::MIRAVEL.Gui.DevExp.resImagesBob.nav_right_blue;
      this.button90Right.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
      this.button90Right.Name = "button90Right";
      this.button90Right.Click += new System.EventHandler(this.button90Right_Click);
      // 
      // panel1
      // 
      this.panel1.BackColor = System.Drawing.Color.Gray;
      this.panel1.Controls.Add(this.labelControlInfoNotPosible);
      this.panel1.Controls.Add(this.button90Top);
      this.panel1.Controls.Add(this.button90Right);
      this.panel1.Controls.Add(this.button90Bottom);
      this.panel1.Controls.Add(this.button90Left);
      resources.ApplyResources(this.panel1, "panel1");
      this.panel1.Name = "panel1";
      this.panel1.Click += new System.EventHandler(this.panel1_Click);
      // 
      // labelControlInfoNotPosible
      // 
      resources.ApplyResources(this.labelControlInfoNotPosible, "labelControlInfoNotPosible");
      this.labelControlInfoNotPosible.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelControlInfoNotPosible.Appearance.BackColor")));
      this.labelControlInfoNotPosible.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlInfoNotPosible.Appearance.Font")));
      this.labelControlInfoNotPosible.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlInfoNotPosible.Appearance.ForeColor")));
      this.labelControlInfoNotPosible.Name = "labelControlInfoNotPosible";
      // 
      // CameraPositionCtrl
      // 
      this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("CameraPositionCtrl.Appearance.BackColor")));
      this.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("CameraPositionCtrl.Appearance.ForeColor")));
      this.Appearance.Options.UseBackColor = true;
      this.Appearance.Options.UseForeColor = true;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
      resources.ApplyResources(this, "$this");
      this.ControlBox = false;
      this.Controls.Add(this.panel1);
      this.Cursor = System.Windows.Forms.Cursors.Default;
      this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "CameraPositionCtrl";
      this.Opacity = 0.6D;
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.TopMost = true;
      this.TransparencyKey = System.Drawing.Color.Gray;
      this.VisibleChanged += new System.EventHandler(this.CameraPositionCtrl_VisibleChanged);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraEditors.SimpleButton button90Top;
    private DevExpress.XtraEditors.SimpleButton button90Bottom;
    private DevExpress.XtraEditors.SimpleButton button90Left;
    private DevExpress.XtraEditors.SimpleButton button90Right;
    private System.Windows.Forms.Panel panel1;
    private DevExpress.XtraEditors.LabelControl labelControlInfoNotPosible;
  }
}
