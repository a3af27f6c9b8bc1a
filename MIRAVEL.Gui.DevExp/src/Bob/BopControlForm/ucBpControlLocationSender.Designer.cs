namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    partial class ucBpControlLocationSender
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBpControlLocationSender));
            this.cameraButton1 = new CameraButton();
            this.SuspendLayout();
            // 
            // cameraButton1
            // 
            resources.ApplyResources(this.cameraButton1, "cameraButton1");
            this.cameraButton1.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButton1.ButtonImage = resBopControl.LocationSender;
            this.cameraButton1.ButtonOrder = 0;
            this.cameraButton1.ButtonSeperator = false;
            this.cameraButton1.ButtonVisible = true;
            this.cameraButton1.CameraButtonVisible = true;
            this.cameraButton1.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButton1.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButton1.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButton1.ExtentionKit = false;
            this.cameraButton1.ExtentionKitBehavior = default(MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior);
            this.cameraButton1.Name = "cameraButton1";
            this.cameraButton1.On = false;
            this.cameraButton1.ShowButtonImageWhileNotVisible = false;
            this.cameraButton1.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButton1_OnFingerDownOrMouseClick);
            // 
            // ucBpControlLocationSender
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cameraButton1);
            this.Name = "ucBpControlLocationSender";
            this.ResumeLayout(false);
        }

        private CameraButton cameraButton1;
    }
}
