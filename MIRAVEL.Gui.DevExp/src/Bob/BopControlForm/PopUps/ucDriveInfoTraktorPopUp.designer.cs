namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
    partial class ucDriveInfoTraktorPopUp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDriveInfoTraktorPopUp));
            this.panelControlDriveInfoTractor = new DevExpress.XtraEditors.PanelControl();
            this.cameraButtonHoldingMinus = new CameraButton();
            this.cameraButtonHoldingPlus = new CameraButton();
            this.cameraButtonContainer2 = new CameraButtonContainer();
            this.cameraButtonBrakePlus = new CameraButtonWithText();
            this.label1 = new MIRAVEL.Gui.DevExp.Common.PointerEventLabel(this.components);
            this.cameraButtonActiveReverseDrive = new CameraButtonWithText();
            this.cameraButtonBrake = new CameraButtonWithText();
            this.cameraButtonHolding = new CameraButtonWithText();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDriveInfoTractor)).BeginInit();
            this.panelControlDriveInfoTractor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer2)).BeginInit();
            this.cameraButtonContainer2.SuspendLayout();
            this.cameraButtonBrakePlus.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlDriveInfoTractor
            // 
            this.panelControlDriveInfoTractor.Controls.Add(this.cameraButtonHoldingMinus);
            this.panelControlDriveInfoTractor.Controls.Add(this.cameraButtonHoldingPlus);
            this.panelControlDriveInfoTractor.Controls.Add(this.cameraButtonContainer2);
            resources.ApplyResources(this.panelControlDriveInfoTractor, "panelControlDriveInfoTractor");
            this.panelControlDriveInfoTractor.Name = "panelControlDriveInfoTractor";
            // 
            // cameraButtonHoldingMinus
            // 
            resources.ApplyResources(this.cameraButtonHoldingMinus, "cameraButtonHoldingMinus");
            this.cameraButtonHoldingMinus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonHoldingMinus.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.Minus;
            this.cameraButtonHoldingMinus.ButtonOrder = 0;
            this.cameraButtonHoldingMinus.ButtonSeperator = false;
            this.cameraButtonHoldingMinus.ButtonVisible = true;
            this.cameraButtonHoldingMinus.CameraButtonVisible = true;
            this.cameraButtonHoldingMinus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonHoldingMinus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonHoldingMinus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonHoldingMinus.ExtentionKit = false;
            this.cameraButtonHoldingMinus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Normal;
            this.cameraButtonHoldingMinus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonHoldingMinus.Name = "cameraButtonHoldingMinus";
            this.cameraButtonHoldingMinus.On = false;
            this.cameraButtonHoldingMinus.PopUpMenuPanelManager = null;
            this.cameraButtonHoldingMinus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonHoldingMinus.RepeatTime = 150;
            this.cameraButtonHoldingMinus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonHoldingMinus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonHoldingMinus_OnFingerDownOrMouseClick);
            // 
            // cameraButtonHoldingPlus
            // 
            resources.ApplyResources(this.cameraButtonHoldingPlus, "cameraButtonHoldingPlus");
            this.cameraButtonHoldingPlus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonHoldingPlus.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.Plus;
            this.cameraButtonHoldingPlus.ButtonOrder = 0;
            this.cameraButtonHoldingPlus.ButtonSeperator = false;
            this.cameraButtonHoldingPlus.ButtonVisible = true;
            this.cameraButtonHoldingPlus.CameraButtonVisible = true;
            this.cameraButtonHoldingPlus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonHoldingPlus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonHoldingPlus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonHoldingPlus.ExtentionKit = false;
            this.cameraButtonHoldingPlus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Normal;
            this.cameraButtonHoldingPlus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonHoldingPlus.Name = "cameraButtonHoldingPlus";
            this.cameraButtonHoldingPlus.On = false;
            this.cameraButtonHoldingPlus.PopUpMenuPanelManager = null;
            this.cameraButtonHoldingPlus.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonHoldingPlus.RepeatTime = 150;
            this.cameraButtonHoldingPlus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonHoldingPlus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonHoldingPlus_OnFingerDownOrMouseClick);
            // 
            // cameraButtonContainer2
            // 
            this.cameraButtonContainer2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer2.ButtonMinHeight = 85;
            this.cameraButtonContainer2.ButtonMinWidth = 110;
            this.cameraButtonContainer2.Centered = false;
            this.cameraButtonContainer2.Controls.Add(this.cameraButtonBrakePlus);
            this.cameraButtonContainer2.Controls.Add(this.cameraButtonActiveReverseDrive);
            this.cameraButtonContainer2.Controls.Add(this.cameraButtonBrake);
            this.cameraButtonContainer2.Controls.Add(this.cameraButtonHolding);
            this.cameraButtonContainer2.ExtentionKit = false;
            resources.ApplyResources(this.cameraButtonContainer2, "cameraButtonContainer2");
            this.cameraButtonContainer2.Name = "cameraButtonContainer2";
            this.cameraButtonContainer2.Updating = false;
            this.cameraButtonContainer2.VerticalAlignment = true;
            // 
            // cameraButtonBrakePlus
            // 
            resources.ApplyResources(this.cameraButtonBrakePlus, "cameraButtonBrakePlus");
            this.cameraButtonBrakePlus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonBrakePlus.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.CameraBrakePlus;
            this.cameraButtonBrakePlus.ButtonOrder = 30;
            this.cameraButtonBrakePlus.ButtonSeperator = false;
            this.cameraButtonBrakePlus.ButtonVisible = true;
            this.cameraButtonBrakePlus.ButtonWidth = 110;
            this.cameraButtonBrakePlus.CameraButtonVisible = true;
            this.cameraButtonBrakePlus.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonBrakePlus.Controls.Add(this.label1);
            this.cameraButtonBrakePlus.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonBrakePlus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonBrakePlus.ExtentionKit = false;
            this.cameraButtonBrakePlus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Normal;
            this.cameraButtonBrakePlus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonBrakePlus.Name = "cameraButtonBrakePlus";
            this.cameraButtonBrakePlus.On = false;
            this.cameraButtonBrakePlus.PopUpMenuPanelManager = null;
            this.cameraButtonBrakePlus.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonBrakePlus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonBrakePlus_OnFingerDownOrMouseClick);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cameraButtonActiveReverseDrive
            // 
            resources.ApplyResources(this.cameraButtonActiveReverseDrive, "cameraButtonActiveReverseDrive");
            this.cameraButtonActiveReverseDrive.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonActiveReverseDrive.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.TractorActiveReverseDrive;
            this.cameraButtonActiveReverseDrive.ButtonOrder = 40;
            this.cameraButtonActiveReverseDrive.ButtonSeperator = true;
            this.cameraButtonActiveReverseDrive.ButtonVisible = true;
            this.cameraButtonActiveReverseDrive.ButtonWidth = 110;
            this.cameraButtonActiveReverseDrive.CameraButtonVisible = true;
            this.cameraButtonActiveReverseDrive.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonActiveReverseDrive.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonActiveReverseDrive.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonActiveReverseDrive.ExtentionKit = false;
            this.cameraButtonActiveReverseDrive.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Normal;
            this.cameraButtonActiveReverseDrive.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonActiveReverseDrive.Name = "cameraButtonActiveReverseDrive";
            this.cameraButtonActiveReverseDrive.On = false;
            this.cameraButtonActiveReverseDrive.PopUpMenuPanelManager = null;
            this.cameraButtonActiveReverseDrive.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonActiveReverseDrive.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonActiveReverseDrive_OnFingerDownOrMouseClick);
            // 
            // cameraButtonBrake
            // 
            resources.ApplyResources(this.cameraButtonBrake, "cameraButtonBrake");
            this.cameraButtonBrake.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonBrake.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.KameraBrake;
            this.cameraButtonBrake.ButtonOrder = 20;
            this.cameraButtonBrake.ButtonSeperator = false;
            this.cameraButtonBrake.ButtonVisible = true;
            this.cameraButtonBrake.ButtonWidth = 110;
            this.cameraButtonBrake.CameraButtonVisible = true;
            this.cameraButtonBrake.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonBrake.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonBrake.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonBrake.ExtentionKit = false;
            this.cameraButtonBrake.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Normal;
            this.cameraButtonBrake.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonBrake.Name = "cameraButtonBrake";
            this.cameraButtonBrake.On = false;
            this.cameraButtonBrake.PopUpMenuPanelManager = null;
            this.cameraButtonBrake.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonBrake.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonBrake_OnFingerDownOrMouseClick);
            // 
            // cameraButtonHolding
            // 
            resources.ApplyResources(this.cameraButtonHolding, "cameraButtonHolding");
            this.cameraButtonHolding.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonHolding.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.Anker;
            this.cameraButtonHolding.ButtonOrder = 10;
            this.cameraButtonHolding.ButtonSeperator = false;
            this.cameraButtonHolding.ButtonVisible = true;
            this.cameraButtonHolding.ButtonWidth = 110;
            this.cameraButtonHolding.CameraButtonVisible = true;
            this.cameraButtonHolding.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonHolding.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonHolding.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonHolding.ExtentionKit = false;
            this.cameraButtonHolding.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Normal;
            this.cameraButtonHolding.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonHolding.Name = "cameraButtonHolding";
            this.cameraButtonHolding.On = false;
            this.cameraButtonHolding.PopUpMenuPanelManager = null;
            this.cameraButtonHolding.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonHolding.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonHolding_OnFingerDownOrMouseClick);
            // 
            // $this
            // 
            this.Controls.Add(this.panelControlDriveInfoTractor);
            this.Name = "ucDriveInfoTraktorPopUp";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDriveInfoTractor)).EndInit();
            this.panelControlDriveInfoTractor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer2)).EndInit();
            this.cameraButtonContainer2.ResumeLayout(false);
            this.cameraButtonBrakePlus.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlDriveInfoTractor;
        private CameraButton cameraButtonHoldingMinus;
        private CameraButton cameraButtonHoldingPlus;
        private CameraButtonContainer cameraButtonContainer2;
        private CameraButtonWithText cameraButtonActiveReverseDrive;
        private CameraButtonWithText cameraButtonBrake;
        private CameraButtonWithText cameraButtonHolding;
        private CameraButtonWithText cameraButtonBrakePlus;
        private Common.PointerEventLabel label1;
    }
}
