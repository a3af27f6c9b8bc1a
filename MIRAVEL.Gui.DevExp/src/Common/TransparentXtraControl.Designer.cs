namespace MIRAVEL.Gui.DevExp.Common
{
    partial class TransparentXtraControl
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
            this.SuspendLayout();
            // 
            // TransparentXtraControl
            // 
            this.Name = "TransparentXtraControl";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
