namespace MIRAVEL.Gui.DevExp.Bob
{
  partial class CameraPopUpButton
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CameraPopUpButton));
      this.ArrowButton = new MIRAVEL.Gui.DevExp.Common.PointerEventButton();
      this.SuspendLayout();
      // 
      // ArrowButton
      // 
      this.ArrowButton.AllowFocus = false;
      resources.ApplyResources(this.ArrowButton, "ArrowButton");
      this.ArrowButton.ImageOptions.Image = resImagesBob.PopUpButtonArrowLeft;
      this.ArrowButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.ArrowButton.Name = "ArrowButton";
      // 
      // CameraPopUpButton
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.ArrowButton);
      this.Name = "CameraPopUpButton";
      this.Controls.SetChildIndex(this.ArrowButton, 0);
      this.ResumeLayout(false);
    }

    #endregion

    private MIRAVEL.Gui.DevExp.Common.PointerEventButton ArrowButton;
  }
}
