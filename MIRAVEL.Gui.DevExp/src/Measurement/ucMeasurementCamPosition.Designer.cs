namespace MIRAVEL.Gui.DevExp.Measurement
{
    partial class ucMeasurementCamPosition
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMeasurementCamPosition));
            this.rotAngle_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.panAngle_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // rotAngle_labelControl
            // 
            this.rotAngle_labelControl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rotAngle_labelControl.Appearance.Font")));
            resources.ApplyResources(this.rotAngle_labelControl, "rotAngle_labelControl");
            this.rotAngle_labelControl.Name = "rotAngle_labelControl";
            // 
            // panAngle_labelControl
            // 
            this.panAngle_labelControl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("panAngle_labelControl.Appearance.Font")));
            resources.ApplyResources(this.panAngle_labelControl, "panAngle_labelControl");
            this.panAngle_labelControl.Name = "panAngle_labelControl";
            // 
            // ucMeasurementCamPosition
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ucMeasurementCamPosition.Appearance.BackColor")));
            this.Appearance.Image = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.Rohr;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseImage = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.Controls.Add(this.panAngle_labelControl);
            this.Controls.Add(this.rotAngle_labelControl);
            this.Name = "ucMeasurementCamPosition";
            this.Click += new System.EventHandler(this.ucMeasurementCamPosition_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ucMeasurementCamPosition_Paint);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl rotAngle_labelControl;
        private DevExpress.XtraEditors.LabelControl panAngle_labelControl;
    }
}
