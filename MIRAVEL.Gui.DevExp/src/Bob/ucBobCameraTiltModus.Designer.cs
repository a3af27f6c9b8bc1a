namespace MIRAVEL.Gui.DevExp.Bob
{
    partial class ucBobCameraTiltModus
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CameraButton buttonTiltHead;

        private CameraButtonContainer cameraButtonContainer1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBobCameraTiltModus));
            this.buttonTiltHead = new CameraButton();
            this.cameraButtonContainer1 = new CameraButtonContainer();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonTiltHead
            // 
            resources.ApplyResources(this.buttonTiltHead, "buttonTiltHead");
            this.buttonTiltHead.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.buttonTiltHead.ButtonImage = resImagesBob.CameraModeSwing;
            this.buttonTiltHead.ButtonOrder = 10;
            this.buttonTiltHead.ButtonSeperator = false;
            this.buttonTiltHead.ButtonVisible = true;
            this.buttonTiltHead.CameraButtonVisible = true;
            this.buttonTiltHead.ColorButtonOn = System.Drawing.Color.Khaki;
            this.buttonTiltHead.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.buttonTiltHead.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.buttonTiltHead.ExtentionKit = false;
            this.buttonTiltHead.ExtentionKitBehavior = default(MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior);
            this.buttonTiltHead.FlexibleHeight = false;
            this.buttonTiltHead.FlexibleWidth = false;
            this.buttonTiltHead.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.buttonTiltHead.Name = "buttonTiltHead";
            this.buttonTiltHead.On = false;
            this.buttonTiltHead.PopUpMenuPanelManager = null;
            this.buttonTiltHead.ShowButtonImageWhileNotVisible = false;
            this.buttonTiltHead.ButtonClick += new System.EventHandler(this.buttonTiltHead_ButtonClick);
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.buttonTiltHead);
            this.cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = false;
            // 
            // ucBobCameraTiltModus
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cameraButtonContainer1);
            this.Name = "ucBobCameraTiltModus";
            this.SizeChanged += new System.EventHandler(this.ucBobCameraTiltModus_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
