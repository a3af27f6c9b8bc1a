namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    partial class ucCouplingPopUp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucCouplingPopUp));
            this.cameraButtonAutoMode = new CameraButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cameraButtonAutoMode
            // 
            resources.ApplyResources(this.cameraButtonAutoMode, "cameraButtonAutoMode");
            this.cameraButtonAutoMode.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonAutoMode.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.autoClutch;
            this.cameraButtonAutoMode.ButtonOrder = 0;
            this.cameraButtonAutoMode.ButtonSeperator = false;
            this.cameraButtonAutoMode.ButtonVisible = true;
            this.cameraButtonAutoMode.CameraButtonVisible = true;
            this.cameraButtonAutoMode.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonAutoMode.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonAutoMode.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonAutoMode.ExtentionKit = false;
            this.cameraButtonAutoMode.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Normal;
            this.cameraButtonAutoMode.FlexibleHeight = false;
            this.cameraButtonAutoMode.FlexibleWidth = false;
            this.cameraButtonAutoMode.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonAutoMode.Name = "cameraButtonAutoMode";
            this.cameraButtonAutoMode.On = false;
            this.cameraButtonAutoMode.PopUpMenuPanelManager = null;
            this.cameraButtonAutoMode.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonAutoMode.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonAutoMode_OnFingerDownOrMouseClick);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.cameraButtonAutoMode);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucCouplingPopUp";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private  CameraButton cameraButtonAutoMode;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
