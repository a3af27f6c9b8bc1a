namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    partial class ucBpMicroGatorAirPressure
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBpMicroGatorAirPressure));
            this.labelPressure = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cameraPanel1 = new CameraPanel();
            this.cameraButtonContainer1 = new CameraButtonContainer();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanel1)).BeginInit();
            this.cameraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPressure
            // 
            this.labelPressure.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelPressure.Appearance.Font")));
            this.labelPressure.Appearance.Options.UseFont = true;
            this.labelPressure.Appearance.Options.UseTextOptions = true;
            this.labelPressure.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelPressure, "labelPressure");
            this.labelPressure.Name = "labelPressure";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.ImageOptions.Image = resBopControl.MicroGatorAirPressure;
            this.labelControl1.Name = "labelControl1";
            // 
            // cameraPanel1
            // 
            this.cameraPanel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanel1.ButtonOrder = 10;
            this.cameraPanel1.ButtonSeperator = false;
            this.cameraPanel1.CameraButtonVisible = true;
            this.cameraPanel1.Controls.Add(this.labelControl1);
            this.cameraPanel1.Controls.Add(this.labelPressure);
            this.cameraPanel1.ExtentionKit = false;
            this.cameraPanel1.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Hide;
            this.cameraPanel1.FlexibleHeight = false;
            this.cameraPanel1.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanel1, "cameraPanel1");
            this.cameraPanel1.Name = "cameraPanel1";
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.ButtonMinHeight = 86;
            this.cameraButtonContainer1.ButtonMinWidth = 110;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.cameraPanel1);
            this.cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = false;
            // 
            // ucBpMicroGatorAirPressure
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cameraButtonContainer1);
            this.Name = "ucBpMicroGatorAirPressure";
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanel1)).EndInit();
            this.cameraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelPressure;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CameraPanel cameraPanel1;
        private CameraButtonContainer cameraButtonContainer1;
    }
}
