using MIRAVEL.Gui.DevExp.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Bob;

namespace MIRAVEL.Gui.DevExp.Bob
{
    partial class ucTimerPopUp
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTimerPopUp));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cameraButtonTimerMinus = new CameraButton();
            this.cameraButtonTimerPlus = new CameraButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.Image = resBopControl.Timer;
            this.labelControl1.Name = "labelControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cameraButtonTimerMinus);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cameraButtonTimerPlus);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // cameraButtonTimerMinus
            // 
            resources.ApplyResources(this.cameraButtonTimerMinus, "cameraButtonTimerMinus");
            this.cameraButtonTimerMinus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonTimerMinus.ButtonImage = resBopControl.Minus;
            this.cameraButtonTimerMinus.ButtonOrder = 0;
            this.cameraButtonTimerMinus.ButtonSeperator = false;
            this.cameraButtonTimerMinus.ButtonVisible = true;
            this.cameraButtonTimerMinus.CameraButtonVisible = true;
            this.cameraButtonTimerMinus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonTimerMinus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonTimerMinus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonTimerMinus.ExtentionKit = false;
            this.cameraButtonTimerMinus.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraButtonTimerMinus.FlexibleHeight = false;
            this.cameraButtonTimerMinus.FlexibleWidth = false;
            this.cameraButtonTimerMinus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonTimerMinus.Name = "cameraButtonTimerMinus";
            this.cameraButtonTimerMinus.On = false;
            this.cameraButtonTimerMinus.PopUpMenuPanelManager = null;
            this.cameraButtonTimerMinus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonTimerMinus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonTimerMinus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonTimerMinus_OnFingerDownOrMouseClick);
            // 
            // cameraButtonTimerPlus
            // 
            resources.ApplyResources(this.cameraButtonTimerPlus, "cameraButtonTimerPlus");
            this.cameraButtonTimerPlus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonTimerPlus.ButtonImage = resBopControl.Plus;
            this.cameraButtonTimerPlus.ButtonOrder = 0;
            this.cameraButtonTimerPlus.ButtonSeperator = false;
            this.cameraButtonTimerPlus.ButtonVisible = true;
            this.cameraButtonTimerPlus.CameraButtonVisible = true;
            this.cameraButtonTimerPlus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonTimerPlus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonTimerPlus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonTimerPlus.ExtentionKit = false;
            this.cameraButtonTimerPlus.ExtentionKitBehavior = EExtentionKitBehavior.None;
            this.cameraButtonTimerPlus.FlexibleHeight = false;
            this.cameraButtonTimerPlus.FlexibleWidth = false;
            this.cameraButtonTimerPlus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonTimerPlus.Name = "cameraButtonTimerPlus";
            this.cameraButtonTimerPlus.On = false;
            this.cameraButtonTimerPlus.PopUpMenuPanelManager = null;
            this.cameraButtonTimerPlus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonTimerPlus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonTimerPlus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonTimerPlus_OnFingerDownOrMouseClick);
            // 
            // ucTimerPopUp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucTimerPopUp";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private CameraButton cameraButtonTimerMinus;
        private CameraButton cameraButtonTimerPlus;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
