namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    partial class ucBpControlWaterPump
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBpControlWaterPump));
            this.cameraPopUpButtonSwitchPump = new CameraPopUpButton();
            this.cameraButtonContainer1 = new CameraButtonContainer();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cameraPopUpButtonSwitchPump
            // 
            resources.ApplyResources(this.cameraPopUpButtonSwitchPump, "cameraPopUpButtonSwitchPump");
            this.cameraPopUpButtonSwitchPump.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraPopUpButtonSwitchPump.ButtonImage = resBopControl.waterPump;
            this.cameraPopUpButtonSwitchPump.ButtonOrder = 10;
            this.cameraPopUpButtonSwitchPump.ButtonSeperator = false;
            this.cameraPopUpButtonSwitchPump.ButtonVisible = true;
            this.cameraPopUpButtonSwitchPump.CameraButtonVisible = true;
            this.cameraPopUpButtonSwitchPump.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraPopUpButtonSwitchPump.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraPopUpButtonSwitchPump.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraPopUpButtonSwitchPump.ExtentionKit = false;
            this.cameraPopUpButtonSwitchPump.ExtentionKitBehavior = default(MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior);
            this.cameraPopUpButtonSwitchPump.FlexibleHeight = false;
            this.cameraPopUpButtonSwitchPump.FlexibleWidth = false;
            this.cameraPopUpButtonSwitchPump.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraPopUpButtonSwitchPump.Name = "cameraPopUpButtonSwitchPump";
            this.cameraPopUpButtonSwitchPump.On = false;
            this.cameraPopUpButtonSwitchPump.PopUpArrowPosition = System.Windows.Forms.DockStyle.Right;
            this.cameraPopUpButtonSwitchPump.PopUpArrowVisible = true;
            this.cameraPopUpButtonSwitchPump.PopUpMenuPanel = null;
            this.cameraPopUpButtonSwitchPump.PopUpMenuPanelManager = null;
            this.cameraPopUpButtonSwitchPump.ShowButtonImageWhileNotVisible = false;
            this.cameraPopUpButtonSwitchPump.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonPumpOn_OnFingerDownOrMouseClick);
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.cameraPopUpButtonSwitchPump);
            this.cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = false;
            // 
            // ucBpControlWaterPump
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cameraButtonContainer1);
            this.Name = "ucBpControlWaterPump";
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private CameraPopUpButton cameraPopUpButtonSwitchPump;
        private CameraButtonContainer cameraButtonContainer1;
    }
}
