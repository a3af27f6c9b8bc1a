namespace MIRAVEL.Gui.DevExp.Milling
{
    partial class ucMillingNanoGator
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMillingNanoGator));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControlMotorRotation = new DevExpress.XtraEditors.PanelControl();
            this.labelActualTargetRotSpeed = new DevExpress.XtraEditors.LabelControl();
            this.labelMotorRotation = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnMotorOnOff = new DevExpress.XtraEditors.SimpleButton();
            this.ucMiravelTrackbar1 = new MIRAVEL.Gui.DevExp.Common.ucMiravelTrackbar();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMotorRotation)).BeginInit();
            this.panelControlMotorRotation.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControlMotorRotation);
            this.panelControl1.Controls.Add(this.btnMotorOnOff);
            this.panelControl1.Controls.Add(this.ucMiravelTrackbar1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // panelControlMotorRotation
            // 
            this.panelControlMotorRotation.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlMotorRotation.Controls.Add(this.labelActualTargetRotSpeed);
            this.panelControlMotorRotation.Controls.Add(this.labelMotorRotation);
            this.panelControlMotorRotation.Controls.Add(this.labelControl3);
            resources.ApplyResources(this.panelControlMotorRotation, "panelControlMotorRotation");
            this.panelControlMotorRotation.Name = "panelControlMotorRotation";
            // 
            // labelActualTargetRotSpeed
            // 
            resources.ApplyResources(this.labelActualTargetRotSpeed, "labelActualTargetRotSpeed");
            this.labelActualTargetRotSpeed.Appearance.Options.UseTextOptions = true;
            this.labelActualTargetRotSpeed.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelActualTargetRotSpeed.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelActualTargetRotSpeed.Name = "labelActualTargetRotSpeed";
            // 
            // labelMotorRotation
            // 
            resources.ApplyResources(this.labelMotorRotation, "labelMotorRotation");
            this.labelMotorRotation.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelMotorRotation.Appearance.Font")));
            this.labelMotorRotation.Appearance.Options.UseFont = true;
            this.labelMotorRotation.Appearance.Options.UseTextOptions = true;
            this.labelMotorRotation.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelMotorRotation.Name = "labelMotorRotation";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // btnMotorOnOff
            // 
            resources.ApplyResources(this.btnMotorOnOff, "btnMotorOnOff");
            this.btnMotorOnOff.ImageOptions.Image = resMilling.Fraeser32;
            this.btnMotorOnOff.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnMotorOnOff.Name = "btnMotorOnOff";
            this.btnMotorOnOff.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnMotorOnOff.Click += new System.EventHandler(this.btnMotorOnOff_Click);
            // 
            // ucMiravelTrackbar1
            // 
            this.ucMiravelTrackbar1.ActualValue = 40;
            resources.ApplyResources(this.ucMiravelTrackbar1, "ucMiravelTrackbar1");
            this.ucMiravelTrackbar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucMiravelTrackbar1.MinValue = 0;
            this.ucMiravelTrackbar1.Name = "ucMiravelTrackbar1";
            this.ucMiravelTrackbar1.ShowSliderButton = true;
            this.ucMiravelTrackbar1.Value = 0;
            this.ucMiravelTrackbar1.OnTrackbarChanged += new System.EventHandler(this.ucMiravelTrackbar1_OnTrackbarChanged);
            // 
            // ucMillingNanoGator
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucMillingNanoGator";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMotorRotation)).EndInit();
            this.panelControlMotorRotation.ResumeLayout(false);
            this.panelControlMotorRotation.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private MIRAVEL.Gui.DevExp.Common.ucMiravelTrackbar ucMiravelTrackbar1;
        private DevExpress.XtraEditors.LabelControl labelActualTargetRotSpeed;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelMotorRotation;
        private DevExpress.XtraEditors.SimpleButton btnMotorOnOff;
        private DevExpress.XtraEditors.PanelControl panelControlMotorRotation;
    }
}
