using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Bob
{
    partial class ucBobRearCameraPanel
    {
        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBobRearCameraPanel));
            this.cameraButtonContainer1 = new MIRAVEL.Gui.DevExp.Bob.CameraButtonContainer();
            this.cameraButtonExtLightMinus = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.cameraButtonExtLightOnOff = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.cameraButtonExtLightPlus = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.ButtonBorder = 0;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonExtLightMinus);
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonExtLightOnOff);
            this.cameraButtonContainer1.Controls.Add(this.cameraButtonExtLightPlus);
            this.cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = false;
            // 
            // cameraButtonExtLightMinus
            // 
            resources.ApplyResources(this.cameraButtonExtLightMinus, "cameraButtonExtLightMinus");
            this.cameraButtonExtLightMinus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonExtLightMinus.ButtonImage = global::MIRAVEL.Gui.DevExp.resImagesBob.Light_minus;
            this.cameraButtonExtLightMinus.ButtonOrder = 30;
            this.cameraButtonExtLightMinus.ButtonSeperator = false;
            this.cameraButtonExtLightMinus.ButtonVisible = true;
            this.cameraButtonExtLightMinus.CameraButtonVisible = true;
            this.cameraButtonExtLightMinus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonExtLightMinus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonExtLightMinus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonExtLightMinus.ExtentionKit = false;
            this.cameraButtonExtLightMinus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.AlwaysVisible;
            this.cameraButtonExtLightMinus.FlexibleHeight = false;
            this.cameraButtonExtLightMinus.FlexibleWidth = false;
            this.cameraButtonExtLightMinus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonExtLightMinus.Name = "cameraButtonExtLightMinus";
            this.cameraButtonExtLightMinus.On = false;
            this.cameraButtonExtLightMinus.PopUpMenuPanelManager = null;
            this.cameraButtonExtLightMinus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonExtLightMinus.RepeatTime = 80;
            this.cameraButtonExtLightMinus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonExtLightMinus.Tag = "";
            this.cameraButtonExtLightMinus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonExtLightMinus_OnFingerDownOrMouseClick);
            // 
            // cameraButtonExtLightOnOff
            // 
            resources.ApplyResources(this.cameraButtonExtLightOnOff, "cameraButtonExtLightOnOff");
            this.cameraButtonExtLightOnOff.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonExtLightOnOff.ButtonImage = global::MIRAVEL.Gui.DevExp.resImagesBob.lightbulb;
            this.cameraButtonExtLightOnOff.ButtonOrder = 20;
            this.cameraButtonExtLightOnOff.ButtonSeperator = false;
            this.cameraButtonExtLightOnOff.ButtonVisible = true;
            this.cameraButtonExtLightOnOff.CameraButtonVisible = true;
            this.cameraButtonExtLightOnOff.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonExtLightOnOff.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonExtLightOnOff.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonExtLightOnOff.ExtentionKit = false;
            this.cameraButtonExtLightOnOff.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.AlwaysVisible;
            this.cameraButtonExtLightOnOff.FlexibleHeight = false;
            this.cameraButtonExtLightOnOff.FlexibleWidth = false;
            this.cameraButtonExtLightOnOff.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonExtLightOnOff.Name = "cameraButtonExtLightOnOff";
            this.cameraButtonExtLightOnOff.On = false;
            this.cameraButtonExtLightOnOff.PopUpMenuPanelManager = null;
            this.cameraButtonExtLightOnOff.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonExtLightOnOff.Tag = "";
            this.cameraButtonExtLightOnOff.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonExtLightOnOff_OnFingerDownOrMouseClick);
            // 
            // cameraButtonExtLightPlus
            // 
            resources.ApplyResources(this.cameraButtonExtLightPlus, "cameraButtonExtLightPlus");
            this.cameraButtonExtLightPlus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonExtLightPlus.ButtonImage = global::MIRAVEL.Gui.DevExp.resImagesBob.Light_plus;
            this.cameraButtonExtLightPlus.ButtonOrder = 10;
            this.cameraButtonExtLightPlus.ButtonSeperator = false;
            this.cameraButtonExtLightPlus.ButtonVisible = true;
            this.cameraButtonExtLightPlus.CameraButtonVisible = true;
            this.cameraButtonExtLightPlus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonExtLightPlus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonExtLightPlus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonExtLightPlus.ExtentionKit = false;
            this.cameraButtonExtLightPlus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.AlwaysVisible;
            this.cameraButtonExtLightPlus.FlexibleHeight = false;
            this.cameraButtonExtLightPlus.FlexibleWidth = false;
            this.cameraButtonExtLightPlus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonExtLightPlus.Name = "cameraButtonExtLightPlus";
            this.cameraButtonExtLightPlus.On = false;
            this.cameraButtonExtLightPlus.PopUpMenuPanelManager = null;
            this.cameraButtonExtLightPlus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonExtLightPlus.RepeatTime = 80;
            this.cameraButtonExtLightPlus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonExtLightPlus.Tag = "";
            this.cameraButtonExtLightPlus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonExtLightPlus_OnFingerDownOrMouseClick);
            // 
            // ucBobRearCameraPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cameraButtonContainer1);
            this.Name = "ucBobRearCameraPanel";
            this.SizeChanged += new System.EventHandler(this.ucBobRearCameraPanel_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
        private CameraButtonContainer cameraButtonContainer1;
        private CameraButton cameraButtonExtLightMinus;
        private CameraButton cameraButtonExtLightOnOff;
        private CameraButton cameraButtonExtLightPlus;







        #region IViBobRearCameraPanel Members

        int IViBobCameraPanel.Width
        {
            get
            {
                return this.Width;
            }
            set
            {
                this.Width = value;
            }
        }

        int IViBobCameraPanel.Height
        {
            get
            {
                return this.Height;
            }
            set
            {
                this.Height = value;
            }
        }

        bool IViDeviceBase.Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
            }
        }

        bool IHandledView.IsHandleCreated
        {
            get
            {
                return base.IsHandleCreated;
            }
        }


        #endregion
    }
}
