namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    partial class ucBpControlAtc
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBpControlAtc));
            this.cameraButtonAtc = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.SuspendLayout();
            // 
            // cameraButtonAtc
            // 
            resources.ApplyResources(this.cameraButtonAtc, "cameraButtonAtc");
            this.cameraButtonAtc.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonAtc.ButtonImage = global::MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.Atc;
            this.cameraButtonAtc.ButtonOrder = 0;
            this.cameraButtonAtc.ButtonSeperator = false;
            this.cameraButtonAtc.ButtonVisible = true;
            this.cameraButtonAtc.CameraButtonVisible = true;
            this.cameraButtonAtc.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonAtc.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonAtc.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonAtc.ExtentionKit = false;
            this.cameraButtonAtc.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.OnlyInformExtentionKitPlusOn;
            this.cameraButtonAtc.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonAtc.Name = "cameraButtonAtc";
            this.cameraButtonAtc.On = false;
            this.cameraButtonAtc.PopUpMenuPanelManager = null;
            this.cameraButtonAtc.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonAtc.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonAtc_OnFingerDownOrMouseClick);
            // 
            // ucBpControlAtc
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cameraButtonAtc);
            this.Name = "ucBpControlAtc";
            this.ResumeLayout(false);

        }

        #endregion

        private CameraButton cameraButtonAtc;
    }
}
