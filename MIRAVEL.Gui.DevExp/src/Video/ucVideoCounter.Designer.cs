namespace MIRAVEL.Gui.DevExp.Video
{
    partial class ucVideoCounter
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucVideoCounter));
            this.labelVideoState = new DevExpress.XtraEditors.LabelControl();
            this.timerAnimatePauseMode = new System.Windows.Forms.Timer(this.components);
            this.lcVideocounter = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // labelVideoState
            // 
            this.labelVideoState.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelVideoState.Appearance.Image = resPicturesVideo.videocamera;
            this.labelVideoState.Appearance.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.labelVideoState.Appearance.Options.UseForeColor = true;
            this.labelVideoState.Appearance.Options.UseImage = true;
            this.labelVideoState.Appearance.Options.UseImageAlign = true;
            this.labelVideoState.Appearance.Options.UseTextOptions = true;
            this.labelVideoState.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelVideoState.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            resources.ApplyResources(this.labelVideoState, "labelVideoState");
            this.labelVideoState.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelVideoState.Name = "labelVideoState";
            // 
            // timerAnimatePauseMode
            // 
            this.timerAnimatePauseMode.Interval = 800;
            this.timerAnimatePauseMode.Tick += new System.EventHandler(this.timerAnimatePauseMode_Tick);
            // 
            // lcVideocounter
            // 
            resources.ApplyResources(this.lcVideocounter, "lcVideocounter");
            this.lcVideocounter.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lcVideocounter.Appearance.Font")));
            this.lcVideocounter.Appearance.Options.UseFont = true;
            this.lcVideocounter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lcVideocounter.Name = "lcVideocounter";
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Name = "panelControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.DodgerBlue;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // ucVideoCounter
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("ucVideoCounter.Appearance.BackColor2")));
            this.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lcVideocounter);
            this.Controls.Add(this.labelVideoState);
            this.Name = "ucVideoCounter";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelVideoState;
        private System.Windows.Forms.Timer timerAnimatePauseMode;
        private DevExpress.XtraEditors.LabelControl lcVideocounter;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
    }
}
