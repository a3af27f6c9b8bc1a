namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    partial class ucCameraLightingPopUp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCameraLightingPopUp));
            this.panelControlLight = new DevExpress.XtraEditors.PanelControl();
            this.cameraButtonContainer1 = new CameraButtonContainer();
            this.cameraButtonAutoLightControlDisabled = new CameraButton();
            this.cameraButtonLightMinus = new CameraButton();
            this.cameraButtonLightPlus = new CameraButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLight)).BeginInit();
            this.panelControlLight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlLight
            // 
            this.panelControlLight.Controls.Add(this.cameraButtonContainer1);
            resources.ApplyResources(this.panelControlLight, "panelControlLight");
            this.panelControlLight.Name = "panelControlLight";
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.ButtonMinHeight = 80;
            this.cameraButtonContainer1.ButtonMinWidth = 100;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonAutoLightControlDisabled);
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonLightMinus);
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonLightPlus);
            this.cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = true;
            // 
            // cameraButtonAutoLightControlDisabled
            // 
            resources.ApplyResources(this.cameraButtonAutoLightControlDisabled, "cameraButtonAutoLightControlDisabled");
            this.cameraButtonAutoLightControlDisabled.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonAutoLightControlDisabled.ButtonImage = resBopControl.automaticLightControl;
            this.cameraButtonAutoLightControlDisabled.ButtonOrder = 10;
            this.cameraButtonAutoLightControlDisabled.ButtonSeperator = false;
            this.cameraButtonAutoLightControlDisabled.ButtonVisible = true;
            this.cameraButtonAutoLightControlDisabled.CameraButtonVisible = true;
            this.cameraButtonAutoLightControlDisabled.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonAutoLightControlDisabled.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonAutoLightControlDisabled.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonAutoLightControlDisabled.ExtentionKit = false;
            this.cameraButtonAutoLightControlDisabled.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Disable;
            this.cameraButtonAutoLightControlDisabled.FlexibleHeight = false;
            this.cameraButtonAutoLightControlDisabled.FlexibleWidth = false;
            this.cameraButtonAutoLightControlDisabled.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonAutoLightControlDisabled.Name = "cameraButtonAutoLightControlDisabled";
            this.cameraButtonAutoLightControlDisabled.On = false;
            this.cameraButtonAutoLightControlDisabled.PopUpMenuPanelManager = null;
            this.cameraButtonAutoLightControlDisabled.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonAutoLightControlDisabled.RepeatTime = 80;
            this.cameraButtonAutoLightControlDisabled.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonAutoLightControlDisabled.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonAutoLightControlActive_OnFingerDownOrMouseClick);
            // 
            // cameraButtonLightMinus
            // 
            resources.ApplyResources(this.cameraButtonLightMinus, "cameraButtonLightMinus");
            this.cameraButtonLightMinus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonLightMinus.ButtonImage = resBopControl.Minus;
            this.cameraButtonLightMinus.ButtonOrder = 30;
            this.cameraButtonLightMinus.ButtonSeperator = false;
            this.cameraButtonLightMinus.ButtonVisible = true;
            this.cameraButtonLightMinus.CameraButtonVisible = true;
            this.cameraButtonLightMinus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonLightMinus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonLightMinus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonLightMinus.ExtentionKit = false;
            this.cameraButtonLightMinus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Disable;
            this.cameraButtonLightMinus.FlexibleHeight = false;
            this.cameraButtonLightMinus.FlexibleWidth = false;
            this.cameraButtonLightMinus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonLightMinus.Name = "cameraButtonLightMinus";
            this.cameraButtonLightMinus.On = false;
            this.cameraButtonLightMinus.PopUpMenuPanelManager = null;
            this.cameraButtonLightMinus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonLightMinus.RepeatTime = 80;
            this.cameraButtonLightMinus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonLightMinus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonLightMinus_OnFingerDownOrMouseClick);
            // 
            // cameraButtonLightPlus
            // 
            resources.ApplyResources(this.cameraButtonLightPlus, "cameraButtonLightPlus");
            this.cameraButtonLightPlus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonLightPlus.ButtonImage = resBopControl.Plus;
            this.cameraButtonLightPlus.ButtonOrder = 20;
            this.cameraButtonLightPlus.ButtonSeperator = false;
            this.cameraButtonLightPlus.ButtonVisible = true;
            this.cameraButtonLightPlus.CameraButtonVisible = true;
            this.cameraButtonLightPlus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonLightPlus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonLightPlus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonLightPlus.ExtentionKit = false;
            this.cameraButtonLightPlus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Disable;
            this.cameraButtonLightPlus.FlexibleHeight = false;
            this.cameraButtonLightPlus.FlexibleWidth = false;
            this.cameraButtonLightPlus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonLightPlus.Name = "cameraButtonLightPlus";
            this.cameraButtonLightPlus.On = false;
            this.cameraButtonLightPlus.PopUpMenuPanelManager = null;
            this.cameraButtonLightPlus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonLightPlus.RepeatTime = 80;
            this.cameraButtonLightPlus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonLightPlus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonLightPlus_OnFingerDownOrMouseClick);
            // 
            // ucCameraLightingPopUp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlLight);
            this.Name = "ucCameraLightingPopUp";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLight)).EndInit();
            this.panelControlLight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlLight;
        private CameraButton cameraButtonLightMinus;
        private CameraButton cameraButtonLightPlus;
        private CameraButtonContainer cameraButtonContainer1;
        private CameraButton cameraButtonAutoLightControlDisabled;
    }
}
