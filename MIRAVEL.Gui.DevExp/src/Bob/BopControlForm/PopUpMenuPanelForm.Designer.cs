namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    partial class PopUpMenuPanelForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer timerHidePopUp;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopUpMenuPanelForm));
            this.timerHidePopUp = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timerHidePopUp
            // 
            this.timerHidePopUp.Interval = 6000;
            this.timerHidePopUp.Tick += new System.EventHandler(this.timerHidePopUp_Tick);
            // 
            // PopUpMenuPanelForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PopUpMenuPanelForm";
            this.Click += new System.EventHandler(this.PopUpMenuPanelForm_Click);
            this.ResumeLayout(false);
        }
    }
}
