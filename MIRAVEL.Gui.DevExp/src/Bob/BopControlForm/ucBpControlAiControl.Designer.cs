namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    partial class ucBpControlAiControl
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBpControlAiControl));
            this.panelControlAiControl = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cameraButtonContainer1 = new MIRAVEL.Gui.DevExp.Bob.CameraButtonContainer();
            this.cameraPanel1 = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cameraButtonAiControlStartStop = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAiControl)).BeginInit();
            this.panelControlAiControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanel1)).BeginInit();
            this.cameraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlAiControl
            // 
            this.panelControlAiControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlAiControl.Controls.Add(this.panelControl2);
            resources.ApplyResources(this.panelControlAiControl, "panelControlAiControl");
            this.panelControlAiControl.Name = "panelControlAiControl";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.cameraButtonContainer1);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            //
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.ButtonMinHeight = 80;
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.cameraPanel1);
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonAiControlStartStop);
            this.cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = true;
            // 
            // cameraPanel1
            // 
            this.cameraPanel1.ButtonOrder = 20;
            this.cameraPanel1.ButtonSeperator = false;
            this.cameraPanel1.CameraButtonVisible = true;
            this.cameraPanel1.Controls.Add(this.pictureBox1);
            this.cameraPanel1.ExtentionKit = false;
            this.cameraPanel1.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.OnlyInformExtentionKitPlusOn;
            resources.ApplyResources(this.cameraPanel1, "cameraPanel1");
            this.cameraPanel1.Name = "cameraPanel1";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.aiIdleTractor;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // cameraButtonAiControlStartStop
            // 
            resources.ApplyResources(this.cameraButtonAiControlStartStop, "cameraButtonAiControlStartStop");
            this.cameraButtonAiControlStartStop.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonAiControlStartStop.ButtonImage = global::MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.aiControl;
            this.cameraButtonAiControlStartStop.ButtonOrder = 10;
            this.cameraButtonAiControlStartStop.ButtonSeperator = false;
            this.cameraButtonAiControlStartStop.ButtonVisible = true;
            this.cameraButtonAiControlStartStop.CameraButtonVisible = true;
            this.cameraButtonAiControlStartStop.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonAiControlStartStop.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonAiControlStartStop.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonAiControlStartStop.ExtentionKit = false;
            this.cameraButtonAiControlStartStop.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.OnlyInformExtentionKitPlusOn;
            this.cameraButtonAiControlStartStop.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonAiControlStartStop.Name = "cameraButtonAiControlStartStop";
            this.cameraButtonAiControlStartStop.On = false;
            this.cameraButtonAiControlStartStop.PopUpMenuPanelManager = null;
            this.cameraButtonAiControlStartStop.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonAiControlStartStop.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonAiControlStartStop_OnFingerDownOrMouseClick);
            // 
            // ucBpControlAiControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlAiControl);
            this.Name = "ucBpControlAiControl";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAiControl)).EndInit();
            this.panelControlAiControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanel1)).EndInit();
            this.cameraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControlAiControl;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private CameraButton cameraButtonAiControlStartStop;
        private CameraButtonContainer cameraButtonContainer1;
        private CameraPanel cameraPanel1;
    }
}
