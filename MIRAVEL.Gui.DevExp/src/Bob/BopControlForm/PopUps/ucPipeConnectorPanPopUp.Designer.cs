namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    partial class ucPipeConnectorPanPopUp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPipeConnectorPanPopUp));
            this.panelControlPipeConnectorPan = new DevExpress.XtraEditors.PanelControl();
            this.cameraButtonEFlip = new CameraButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPipeConnectorPan)).BeginInit();
            this.panelControlPipeConnectorPan.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlPipeConnectorPan
            // 
            this.panelControlPipeConnectorPan.Controls.Add(this.cameraButtonEFlip);
            resources.ApplyResources(this.panelControlPipeConnectorPan, "panelControlPipeConnectorPan");
            this.panelControlPipeConnectorPan.Name = "panelControlPipeConnectorPan";
            // 
            // cameraButtonEFlip
            // 
            resources.ApplyResources(this.cameraButtonEFlip, "cameraButtonEFlip");
            this.cameraButtonEFlip.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonEFlip.ButtonImage = resBopControl.eFlip;
            this.cameraButtonEFlip.ButtonOrder = 0;
            this.cameraButtonEFlip.ButtonSeperator = false;
            this.cameraButtonEFlip.ButtonVisible = true;
            this.cameraButtonEFlip.CameraButtonVisible = true;
            this.cameraButtonEFlip.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonEFlip.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonEFlip.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonEFlip.ExtentionKit = false;
            this.cameraButtonEFlip.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.None;
            this.cameraButtonEFlip.Name = "cameraButtonEFlip";
            this.cameraButtonEFlip.On = false;
            this.cameraButtonEFlip.PopUpMenuPanelManager = null;
            this.cameraButtonEFlip.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonEFlip.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonEFlip_OnFingerDownOrMouseClick);
            // 
            // ucPipeConnectorPanPopUp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlPipeConnectorPan);
            this.Name = "ucPipeConnectorPanPopUp";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPipeConnectorPan)).EndInit();
            this.panelControlPipeConnectorPan.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControlPipeConnectorPan;
        private CameraButton cameraButtonEFlip;
    }
}
