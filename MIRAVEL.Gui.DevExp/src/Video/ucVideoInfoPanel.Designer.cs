namespace MIRAVEL.Gui.DevExp.Video
{
    partial class ucVideoInfoPanel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucVideoInfoPanel));
            this.panelControlBorder = new DevExpress.XtraEditors.PanelControl();
            this.ucVideoCounter1 = new ucVideoCounter();
            this.recorderPreviewPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBorder)).BeginInit();
            this.panelControlBorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlBorder
            // 
            this.panelControlBorder.Controls.Add(this.ucVideoCounter1);
            this.panelControlBorder.Controls.Add(this.recorderPreviewPanel);
            resources.ApplyResources(this.panelControlBorder, "panelControlBorder");
            this.panelControlBorder.Name = "panelControlBorder";
            // 
            // ucVideoCounter1
            // 
            this.ucVideoCounter1.AnimatePauseMode = true;
            this.ucVideoCounter1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucVideoCounter1.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("ucVideoCounter1.Appearance.BackColor2")));
            this.ucVideoCounter1.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.ucVideoCounter1.Appearance.Options.UseBackColor = true;
            this.ucVideoCounter1.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.ucVideoCounter1, "ucVideoCounter1");
            this.ucVideoCounter1.InfoMode = MIRAVEL.Gui.Interface.Video.EInfoMode.RecorderTimeOnly;
            this.ucVideoCounter1.MPEGProfil = "MPEG";
            this.ucVideoCounter1.Name = "ucVideoCounter1";
            this.ucVideoCounter1.RecorderDeviceStatus = MIRAVEL.Hardware.Interface.Common.EDeviceStatus.Disconnected;
            this.ucVideoCounter1.RemainingSpace = 0;
            this.ucVideoCounter1.ShowMPEGProfil = true;
            this.ucVideoCounter1.State = MIRAVEL.Hardware.Interface.Video.EVideoState.Ready;
            this.ucVideoCounter1.VideoCounter = 0;
            // 
            // recorderPreviewPanel
            // 
            this.recorderPreviewPanel.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.recorderPreviewPanel, "recorderPreviewPanel");
            this.recorderPreviewPanel.Name = "recorderPreviewPanel";
            this.recorderPreviewPanel.Click += new System.EventHandler(this.recorderPreviewPanel_Click);
            // 
            // ucVideoInfoPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlBorder);
            this.Name = "ucVideoInfoPanel";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBorder)).EndInit();
            this.panelControlBorder.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlBorder;
        private ucVideoCounter ucVideoCounter1;
        private System.Windows.Forms.Panel recorderPreviewPanel;
    }
}
