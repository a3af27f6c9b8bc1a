namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
    partial class ucBpControlBlastWinch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBpControlBlastWinch));
            this.cameraPanelWinchName = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
            this.labelControlWinchName = new DevExpress.XtraEditors.LabelControl();
            this.cameraPanelWinchMode = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
            this.labelControlWinchMode = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainerBase)).BeginInit();
            this.cameraButtonContainerBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelWinchName)).BeginInit();
            this.cameraPanelWinchName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelWinchMode)).BeginInit();
            this.cameraPanelWinchMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // cameraButtonContainerBase
            // 
            this.cameraButtonContainerBase.ButtonMinHeight = 80;
            this.cameraButtonContainerBase.ButtonMinWidth = 100;
            this.cameraButtonContainerBase.Controls.Add(this.cameraPanelWinchName);
            this.cameraButtonContainerBase.Controls.Add(this.cameraPanelWinchMode);
            // 
            // cameraPanelWinchName
            // 
            this.cameraPanelWinchName.ButtonOrder = 10;
            this.cameraPanelWinchName.ButtonSeperator = false;
            this.cameraPanelWinchName.CameraButtonVisible = false;
            this.cameraPanelWinchName.Controls.Add(this.labelControlWinchName);
            this.cameraPanelWinchName.ExtentionKit = false;
            this.cameraPanelWinchName.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.OnlyInformExtentionKitPlusOn;
            this.cameraPanelWinchName.FlexibleHeight = true;
            this.cameraPanelWinchName.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelWinchName, "cameraPanelWinchName");
            this.cameraPanelWinchName.Name = "cameraPanelWinchName";
            // 
            // labelControlWinchName
            // 
            this.labelControlWinchName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlWinchName.Appearance.Font")));
            this.labelControlWinchName.Appearance.Options.UseFont = true;
            this.labelControlWinchName.Appearance.Options.UseTextOptions = true;
            this.labelControlWinchName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelControlWinchName, "labelControlWinchName");
            this.labelControlWinchName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControlWinchName.Name = "labelControlWinchName";
            // 
            // cameraPanelWinchMode
            // 
            this.cameraPanelWinchMode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelWinchMode.ButtonOrder = 20;
            this.cameraPanelWinchMode.ButtonSeperator = false;
            this.cameraPanelWinchMode.CameraButtonVisible = true;
            this.cameraPanelWinchMode.Controls.Add(this.labelControlWinchMode);
            this.cameraPanelWinchMode.ExtentionKit = false;
            this.cameraPanelWinchMode.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.OnlyInformExtentionKitPlusOn;
            this.cameraPanelWinchMode.FlexibleHeight = false;
            this.cameraPanelWinchMode.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanelWinchMode, "cameraPanelWinchMode");
            this.cameraPanelWinchMode.Name = "cameraPanelWinchMode";
            // 
            // labelControlWinchMode
            // 
            this.labelControlWinchMode.Appearance.Options.UseTextOptions = true;
            this.labelControlWinchMode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labelControlWinchMode, "labelControlWinchMode");
            this.labelControlWinchMode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControlWinchMode.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.WinchZero;
            this.labelControlWinchMode.Name = "labelControlWinchMode";
            // 
            // ucBpControlBlastWinch
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucBpControlBlastWinch";
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainerBase)).EndInit();
            this.cameraButtonContainerBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelWinchName)).EndInit();
            this.cameraPanelWinchName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanelWinchMode)).EndInit();
            this.cameraPanelWinchMode.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CameraPanel cameraPanelWinchName;
        private DevExpress.XtraEditors.LabelControl labelControlWinchName;
        private CameraPanel cameraPanelWinchMode;
        private DevExpress.XtraEditors.LabelControl labelControlWinchMode;


    }
}
