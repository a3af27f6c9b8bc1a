namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    partial class ucCameraShutterPopUp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCameraShutterPopUp));
            this.panelControlShutter = new DevExpress.XtraEditors.PanelControl();
            this.cameraButtonShutterMinus = new CameraButton();
            this.cameraButtonShutterPlus = new CameraButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlShutter)).BeginInit();
            this.panelControlShutter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlShutter
            // 
            this.panelControlShutter.Controls.Add(this.cameraButtonShutterMinus);
            this.panelControlShutter.Controls.Add(this.cameraButtonShutterPlus);
            resources.ApplyResources(this.panelControlShutter, "panelControlShutter");
            this.panelControlShutter.Name = "panelControlShutter";
            // 
            // cameraButtonShutterMinus
            // 
            resources.ApplyResources(this.cameraButtonShutterMinus, "cameraButtonShutterMinus");
            this.cameraButtonShutterMinus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonShutterMinus.ButtonImage = resBopControl.ShutterMinus;
            this.cameraButtonShutterMinus.ButtonOrder = 0;
            this.cameraButtonShutterMinus.ButtonSeperator = false;
            this.cameraButtonShutterMinus.ButtonVisible = true;
            this.cameraButtonShutterMinus.CameraButtonVisible = true;
            this.cameraButtonShutterMinus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonShutterMinus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonShutterMinus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonShutterMinus.ExtentionKit = false;
            this.cameraButtonShutterMinus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Disable;
            this.cameraButtonShutterMinus.Name = "cameraButtonShutterMinus";
            this.cameraButtonShutterMinus.On = false;
            this.cameraButtonShutterMinus.PopUpMenuPanelManager = null;
            this.cameraButtonShutterMinus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonShutterMinus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonShutterMinus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonShutterMinus_OnFingerDownOrMouseClick);
            // 
            // cameraButtonShutterPlus
            // 
            resources.ApplyResources(this.cameraButtonShutterPlus, "cameraButtonShutterPlus");
            this.cameraButtonShutterPlus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonShutterPlus.ButtonImage = resBopControl.ShutterPlus;
            this.cameraButtonShutterPlus.ButtonOrder = 0;
            this.cameraButtonShutterPlus.ButtonSeperator = false;
            this.cameraButtonShutterPlus.ButtonVisible = true;
            this.cameraButtonShutterPlus.CameraButtonVisible = true;
            this.cameraButtonShutterPlus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonShutterPlus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonShutterPlus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonShutterPlus.ExtentionKit = false;
            this.cameraButtonShutterPlus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Disable;
            this.cameraButtonShutterPlus.Name = "cameraButtonShutterPlus";
            this.cameraButtonShutterPlus.On = false;
            this.cameraButtonShutterPlus.PopUpMenuPanelManager = null;
            this.cameraButtonShutterPlus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonShutterPlus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonShutterPlus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonShutterPlus_OnFingerDownOrMouseClick);
            // 
            // ucCameraShutterPopUp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlShutter);
            this.Name = "ucCameraShutterPopUp";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlShutter)).EndInit();
            this.panelControlShutter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlShutter;
        private CameraButton cameraButtonShutterMinus;
        private CameraButton cameraButtonShutterPlus;
    }
}
