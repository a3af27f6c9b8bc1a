namespace MIRAVEL.Gui.DevExp.Bob
{
    partial class ucBobCameraLaser
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CameraButtonContainer cameraButtonContainer1;

        private CameraButton buttonLaser;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBobCameraLaser));
            this.cameraButtonContainer1 = new CameraButtonContainer();
            this.buttonLaser = new CameraButton();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.ButtonBorder = 0;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.buttonLaser);
            this.cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = false;
            // 
            // buttonLaser
            // 
            resources.ApplyResources(this.buttonLaser, "buttonLaser");
            this.buttonLaser.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonLaser.ButtonImage = resImagesBob.LaserOff;
            this.buttonLaser.ButtonOrder = 50;
            this.buttonLaser.ButtonSeperator = false;
            this.buttonLaser.ButtonVisible = true;
            this.buttonLaser.CameraButtonVisible = true;
            this.buttonLaser.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonLaser.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonLaser.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonLaser.ExtentionKit = false;
            this.buttonLaser.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Disable;
            this.buttonLaser.FlexibleHeight = false;
            this.buttonLaser.FlexibleWidth = false;
            this.buttonLaser.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonLaser.Name = "buttonLaser";
            this.buttonLaser.On = false;
            this.buttonLaser.PopUpMenuPanelManager = null;
            this.buttonLaser.ShowButtonImageWhileNotVisible = false;
            this.buttonLaser.Tag = "";
            this.buttonLaser.ButtonClick += new System.EventHandler(this.simpleButtonLaser_Click);
            // 
            // ucBobCameraLaser
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cameraButtonContainer1);
            this.Name = "ucBobCameraLaser";
            this.SizeChanged += new System.EventHandler(this.ucBobCameraLaser_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
