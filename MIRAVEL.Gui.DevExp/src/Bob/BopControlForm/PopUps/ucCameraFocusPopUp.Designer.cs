namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    partial class ucCameraFocusPopUp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCameraFocusPopUp));
            this.panelControlFokus = new DevExpress.XtraEditors.PanelControl();
            this.cameraButtonContainer2 = new CameraButtonContainer();
            this.cameraButtonSaveFokus = new CameraButton();
            this.cameraButtonAutomatikAutoFokus = new CameraButton();
            this.cameraButtonFokusMinus = new CameraButton();
            this.cameraButtonFocusPlus = new CameraButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFokus)).BeginInit();
            this.panelControlFokus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer2)).BeginInit();
            this.cameraButtonContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlFokus
            // 
            this.panelControlFokus.Controls.Add(this.cameraButtonContainer2);
            resources.ApplyResources(this.panelControlFokus, "panelControlFokus");
            this.panelControlFokus.Name = "panelControlFokus";
            // 
            // cameraButtonContainer2
            // 
            this.cameraButtonContainer2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer2.ButtonMinHeight = 80;
            this.cameraButtonContainer2.ButtonMinWidth = 100;
            this.cameraButtonContainer2.Centered = true;
            this.cameraButtonContainer2.Controls.Add(this.cameraButtonSaveFokus);
            this.cameraButtonContainer2.Controls.Add(this.cameraButtonAutomatikAutoFokus);
            this.cameraButtonContainer2.Controls.Add(this.cameraButtonFokusMinus);
            this.cameraButtonContainer2.Controls.Add(this.cameraButtonFocusPlus);
            this.cameraButtonContainer2.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainer2, "cameraButtonContainer2");
            this.cameraButtonContainer2.Name = "cameraButtonContainer2";
            this.cameraButtonContainer2.Updating = false;
            this.cameraButtonContainer2.VerticalAlignment = true;
            // 
            // cameraButtonSaveFokus
            // 
            resources.ApplyResources(this.cameraButtonSaveFokus, "cameraButtonSaveFokus");
            this.cameraButtonSaveFokus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonSaveFokus.ButtonImage = resBopControl.FokusSave;
            this.cameraButtonSaveFokus.ButtonOrder = 15;
            this.cameraButtonSaveFokus.ButtonSeperator = false;
            this.cameraButtonSaveFokus.ButtonVisible = true;
            this.cameraButtonSaveFokus.CameraButtonVisible = true;
            this.cameraButtonSaveFokus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonSaveFokus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonSaveFokus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonSaveFokus.ExtentionKit = false;
            this.cameraButtonSaveFokus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Disable;
            this.cameraButtonSaveFokus.Name = "cameraButtonSaveFokus";
            this.cameraButtonSaveFokus.On = false;
            this.cameraButtonSaveFokus.PopUpMenuPanelManager = null;
            this.cameraButtonSaveFokus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonSaveFokus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonSaveFokus_OnFingerDownOrMouseClick);
            // 
            // cameraButtonAutomatikAutoFokus
            // 
            resources.ApplyResources(this.cameraButtonAutomatikAutoFokus, "cameraButtonAutomatikAutoFokus");
            this.cameraButtonAutomatikAutoFokus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonAutomatikAutoFokus.ButtonImage = resBopControl.FokusAutoOn;
            this.cameraButtonAutomatikAutoFokus.ButtonOrder = 10;
            this.cameraButtonAutomatikAutoFokus.ButtonSeperator = false;
            this.cameraButtonAutomatikAutoFokus.ButtonVisible = true;
            this.cameraButtonAutomatikAutoFokus.CameraButtonVisible = true;
            this.cameraButtonAutomatikAutoFokus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonAutomatikAutoFokus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonAutomatikAutoFokus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonAutomatikAutoFokus.ExtentionKit = false;
            this.cameraButtonAutomatikAutoFokus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Disable;
            this.cameraButtonAutomatikAutoFokus.Name = "cameraButtonAutomatikAutoFokus";
            this.cameraButtonAutomatikAutoFokus.On = false;
            this.cameraButtonAutomatikAutoFokus.PopUpMenuPanelManager = null;
            this.cameraButtonAutomatikAutoFokus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonAutomatikAutoFokus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonAutoFokus_OnFingerDownOrMouseClick);
            // 
            // cameraButtonFokusMinus
            // 
            resources.ApplyResources(this.cameraButtonFokusMinus, "cameraButtonFokusMinus");
            this.cameraButtonFokusMinus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonFokusMinus.ButtonImage = resBopControl.FokusMinus;
            this.cameraButtonFokusMinus.ButtonOrder = 30;
            this.cameraButtonFokusMinus.ButtonSeperator = false;
            this.cameraButtonFokusMinus.ButtonVisible = true;
            this.cameraButtonFokusMinus.CameraButtonVisible = true;
            this.cameraButtonFokusMinus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonFokusMinus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonFokusMinus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonFokusMinus.ExtentionKit = false;
            this.cameraButtonFokusMinus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Disable;
            this.cameraButtonFokusMinus.Name = "cameraButtonFokusMinus";
            this.cameraButtonFokusMinus.On = false;
            this.cameraButtonFokusMinus.PopUpMenuPanelManager = null;
            this.cameraButtonFokusMinus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonFokusMinus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonFokusMinus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonFokusMinus_OnFingerDownOrMouseClick);
            // 
            // cameraButtonFocusPlus
            // 
            resources.ApplyResources(this.cameraButtonFocusPlus, "cameraButtonFocusPlus");
            this.cameraButtonFocusPlus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonFocusPlus.ButtonImage = resBopControl.FokusPlus;
            this.cameraButtonFocusPlus.ButtonOrder = 20;
            this.cameraButtonFocusPlus.ButtonSeperator = false;
            this.cameraButtonFocusPlus.ButtonVisible = true;
            this.cameraButtonFocusPlus.CameraButtonVisible = true;
            this.cameraButtonFocusPlus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonFocusPlus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonFocusPlus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonFocusPlus.ExtentionKit = false;
            this.cameraButtonFocusPlus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Disable;
            this.cameraButtonFocusPlus.Name = "cameraButtonFocusPlus";
            this.cameraButtonFocusPlus.On = false;
            this.cameraButtonFocusPlus.PopUpMenuPanelManager = null;
            this.cameraButtonFocusPlus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonFocusPlus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonFocusPlus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonFocusPlus_OnFingerDownOrMouseClick);
            // 
            // ucCameraFocusPopUp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlFokus);
            this.Name = "ucCameraFocusPopUp";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFokus)).EndInit();
            this.panelControlFokus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer2)).EndInit();
            this.cameraButtonContainer2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlFokus;
        private CameraButtonContainer cameraButtonContainer2;
        private CameraButton cameraButtonSaveFokus;
        private CameraButton cameraButtonAutomatikAutoFokus;
        private CameraButton cameraButtonFokusMinus;
        private CameraButton cameraButtonFocusPlus;
    }
}
