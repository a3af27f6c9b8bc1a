namespace MIRAVEL.Gui.DevExp.Bob
{
    partial class ucBobMicroGatorAir
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl labelPressure;

        private CameraPanel cameraPanel1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBobMicroGatorAir));
            this.cameraButtonContainer1 = new CameraButtonContainer();
            this.cameraPanel1 = new CameraPanel();
            this.labelPressure = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanel1)).BeginInit();
            this.cameraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.cameraPanel1);
            this.cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = false;
            // 
            // cameraPanel1
            // 
            this.cameraPanel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanel1.ButtonOrder = 10;
            this.cameraPanel1.ButtonSeperator = false;
            this.cameraPanel1.CameraButtonVisible = false;
            this.cameraPanel1.Controls.Add(this.labelPressure);
            this.cameraPanel1.ExtentionKit = false;
            this.cameraPanel1.ExtentionKitBehavior = default(MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior);
            this.cameraPanel1.FlexibleHeight = false;
            this.cameraPanel1.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanel1, "cameraPanel1");
            this.cameraPanel1.Name = "cameraPanel1";
            // 
            // labelPressure
            // 
            this.labelPressure.Appearance.Options.UseTextOptions = true;
            this.labelPressure.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelPressure.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.labelPressure, "labelPressure");
            this.labelPressure.ImageOptions.Alignment = System.Drawing.ContentAlignment.BottomCenter;
            this.labelPressure.ImageOptions.Image = resImagesBob.MicroGatorAirPressure;
            this.labelPressure.Name = "labelPressure";
            // 
            // ucBobMicroGatorAir
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cameraButtonContainer1);
            this.Name = "ucBobMicroGatorAir";
            this.SizeChanged += new System.EventHandler(this.OnSizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanel1)).EndInit();
            this.cameraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
