namespace MIRAVEL.Gui.DevExp.Bob
{
    partial class ucEexProtection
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEexProtection));
            this.cameraButtonExProtectionConfig = new CameraButtonWithText();
            this.label1 = new MIRAVEL.Gui.DevExp.Common.PointerEventLabel(this.components);
            this.cameraButtonExProtectionSwitchOff = new CameraButtonWithText();
            this.object_6297c948_a2f7_447e_b8c2_316e736b7ce2 = new MIRAVEL.Gui.DevExp.Common.PointerEventLabel(this.components);
            this.cameraButtonConfirmExProtection = new CameraButtonWithText();
            this.object_040745ff_0f36_4e6a_820e_2630a07cfc3e = new MIRAVEL.Gui.DevExp.Common.PointerEventLabel(this.components);
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cameraPanel1 = new CameraPanel();
            this.cameraButtonExProtectionConfig.SuspendLayout();
            this.cameraButtonExProtectionSwitchOff.SuspendLayout();
            this.cameraButtonConfirmExProtection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanel1)).BeginInit();
            this.cameraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cameraButtonExProtectionConfig
            // 
            resources.ApplyResources(this.cameraButtonExProtectionConfig, "cameraButtonExProtectionConfig");
            this.cameraButtonExProtectionConfig.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonExProtectionConfig.ButtonImage = resImagesBob.ExChangePasswort;
            this.cameraButtonExProtectionConfig.ButtonOrder = 40;
            this.cameraButtonExProtectionConfig.ButtonSeperator = false;
            this.cameraButtonExProtectionConfig.ButtonVisible = true;
            this.cameraButtonExProtectionConfig.CameraButtonVisible = true;
            this.cameraButtonExProtectionConfig.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonExProtectionConfig.Controls.Add(this.label1);
            this.cameraButtonExProtectionConfig.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonExProtectionConfig.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonExProtectionConfig.ExtentionKit = false;
            this.cameraButtonExProtectionConfig.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Visible;
            this.cameraButtonExProtectionConfig.FlexibleHeight = false;
            this.cameraButtonExProtectionConfig.FlexibleWidth = false;
            this.cameraButtonExProtectionConfig.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonExProtectionConfig.Name = "cameraButtonExProtectionConfig";
            this.cameraButtonExProtectionConfig.On = false;
            this.cameraButtonExProtectionConfig.PopUpMenuPanelManager = null;
            this.cameraButtonExProtectionConfig.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonExProtectionConfig.ButtonClick += new System.EventHandler(this.cameraButtonExProtectionConfig_ButtonClick);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cameraButtonExProtectionSwitchOff
            // 
            resources.ApplyResources(this.cameraButtonExProtectionSwitchOff, "cameraButtonExProtectionSwitchOff");
            this.cameraButtonExProtectionSwitchOff.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonExProtectionSwitchOff.ButtonImage = resImagesBob.ExSwitchOff;
            this.cameraButtonExProtectionSwitchOff.ButtonOrder = 30;
            this.cameraButtonExProtectionSwitchOff.ButtonSeperator = false;
            this.cameraButtonExProtectionSwitchOff.ButtonVisible = true;
            this.cameraButtonExProtectionSwitchOff.CameraButtonVisible = true;
            this.cameraButtonExProtectionSwitchOff.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonExProtectionSwitchOff.Controls.Add(this.object_6297c948_a2f7_447e_b8c2_316e736b7ce2);
            this.cameraButtonExProtectionSwitchOff.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonExProtectionSwitchOff.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonExProtectionSwitchOff.ExtentionKit = false;
            this.cameraButtonExProtectionSwitchOff.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Visible;
            this.cameraButtonExProtectionSwitchOff.FlexibleHeight = false;
            this.cameraButtonExProtectionSwitchOff.FlexibleWidth = false;
            this.cameraButtonExProtectionSwitchOff.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonExProtectionSwitchOff.Name = "cameraButtonExProtectionSwitchOff";
            this.cameraButtonExProtectionSwitchOff.On = false;
            this.cameraButtonExProtectionSwitchOff.PopUpMenuPanelManager = null;
            this.cameraButtonExProtectionSwitchOff.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonExProtectionSwitchOff.ButtonClick += new System.EventHandler(this.cameraButtonExProtectionSwitchOff_ButtonClick);
            // 
            // object_6297c948_a2f7_447e_b8c2_316e736b7ce2
            // 
            resources.ApplyResources(this.object_6297c948_a2f7_447e_b8c2_316e736b7ce2, "object_6297c948_a2f7_447e_b8c2_316e736b7ce2");
            this.object_6297c948_a2f7_447e_b8c2_316e736b7ce2.Name = "object_6297c948_a2f7_447e_b8c2_316e736b7ce2";
            // 
            // cameraButtonConfirmExProtection
            // 
            resources.ApplyResources(this.cameraButtonConfirmExProtection, "cameraButtonConfirmExProtection");
            this.cameraButtonConfirmExProtection.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonConfirmExProtection.ButtonImage = resImagesBob.EexLogoOk;
            this.cameraButtonConfirmExProtection.ButtonOrder = 20;
            this.cameraButtonConfirmExProtection.ButtonSeperator = false;
            this.cameraButtonConfirmExProtection.ButtonVisible = true;
            this.cameraButtonConfirmExProtection.CameraButtonVisible = true;
            this.cameraButtonConfirmExProtection.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonConfirmExProtection.Controls.Add(this.object_040745ff_0f36_4e6a_820e_2630a07cfc3e);
            this.cameraButtonConfirmExProtection.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonConfirmExProtection.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonConfirmExProtection.ExtentionKit = false;
            this.cameraButtonConfirmExProtection.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Visible;
            this.cameraButtonConfirmExProtection.FlexibleHeight = false;
            this.cameraButtonConfirmExProtection.FlexibleWidth = false;
            this.cameraButtonConfirmExProtection.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonConfirmExProtection.Name = "cameraButtonConfirmExProtection";
            this.cameraButtonConfirmExProtection.On = false;
            this.cameraButtonConfirmExProtection.PopUpMenuPanelManager = null;
            this.cameraButtonConfirmExProtection.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonConfirmExProtection.ButtonClick += new System.EventHandler(this.cameraButtonConfirmExProtection_ButtonClick);
            // 
            // object_040745ff_0f36_4e6a_820e_2630a07cfc3e
            // 
            resources.ApplyResources(this.object_040745ff_0f36_4e6a_820e_2630a07cfc3e, "object_040745ff_0f36_4e6a_820e_2630a07cfc3e");
            this.object_040745ff_0f36_4e6a_820e_2630a07cfc3e.Name = "object_040745ff_0f36_4e6a_820e_2630a07cfc3e";
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // cameraPanel1
            // 
            this.cameraPanel1.ButtonOrder = 10;
            this.cameraPanel1.ButtonSeperator = false;
            this.cameraPanel1.CameraButtonVisible = false;
            this.cameraPanel1.Controls.Add(this.labelControl6);
            this.cameraPanel1.ExtentionKit = false;
            this.cameraPanel1.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Visible;
            this.cameraPanel1.FlexibleHeight = false;
            this.cameraPanel1.FlexibleWidth = false;
            resources.ApplyResources(this.cameraPanel1, "cameraPanel1");
            this.cameraPanel1.Name = "cameraPanel1";
            // 
            // ucEexProtection
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cameraButtonExProtectionConfig);
            this.Controls.Add(this.cameraPanel1);
            this.Controls.Add(this.cameraButtonConfirmExProtection);
            this.Controls.Add(this.cameraButtonExProtectionSwitchOff);
            this.Name = "ucEexProtection";
            this.cameraButtonExProtectionConfig.ResumeLayout(false);
            this.cameraButtonExProtectionSwitchOff.ResumeLayout(false);
            this.cameraButtonConfirmExProtection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraPanel1)).EndInit();
            this.cameraPanel1.ResumeLayout(false);
            this.cameraPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CameraButtonWithText cameraButtonExProtectionConfig;
        private MIRAVEL.Gui.DevExp.Common.PointerEventLabel label1;
        private CameraButtonWithText cameraButtonExProtectionSwitchOff;
        private MIRAVEL.Gui.DevExp.Common.PointerEventLabel object_6297c948_a2f7_447e_b8c2_316e736b7ce2;
        private CameraButtonWithText cameraButtonConfirmExProtection;
        private MIRAVEL.Gui.DevExp.Common.PointerEventLabel object_040745ff_0f36_4e6a_820e_2630a07cfc3e;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CameraPanel cameraPanel1;
    }
}
