using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;

namespace MIRAVEL.Gui.DevExp.Bob
{
	partial class ucBobObserverCameraPanel
	{
		private IContainer components;

		private CameraButtonContainer cameraButtonContainer1;
		private CameraButton cameraButtonExtLightMinus;
		private CameraButton cameraButtonExtLightPlus;
		private CameraButton cameraButtonExtLightOnOff;
		private BarManager barManager1;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private CameraButton simpleButtonFocusMinus;
		private CameraButton simpleButtonFocusPlus;
		private CameraButton cameraButtonShutterMinus;
		private CameraButton cameraButtonShutterPlus;
		private CameraButton cameraButtonShutterDefault;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBobObserverCameraPanel));
			this.cameraButtonContainer1 = new MIRAVEL.Gui.DevExp.Bob.CameraButtonContainer();
            this.cameraButtonShutterMinus = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
			this.cameraButtonShutterPlus = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
			this.simpleButtonFocusMinus = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
			this.cameraButtonExtLightMinus = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
			this.simpleButtonFocusPlus = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
			this.cameraButtonExtLightPlus = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
			this.cameraButtonExtLightOnOff = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.cameraButtonShutterDefault = new Gui.DevExp.Bob.CameraButton();
			((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
			this.cameraButtonContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// cameraButtonContainer1
			// 
			this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.cameraButtonContainer1.ButtonBorder = 0;
			this.cameraButtonContainer1.Centered = false;
			this.cameraButtonContainer1.Controls.Add(this.cameraButtonShutterDefault);
			this.cameraButtonContainer1.Controls.Add(this.cameraButtonShutterMinus);
			this.cameraButtonContainer1.Controls.Add(this.cameraButtonShutterPlus);
			this.cameraButtonContainer1.Controls.Add(this.simpleButtonFocusMinus);
			this.cameraButtonContainer1.Controls.Add(this.cameraButtonExtLightMinus);
			this.cameraButtonContainer1.Controls.Add(this.simpleButtonFocusPlus);
			this.cameraButtonContainer1.Controls.Add(this.cameraButtonExtLightPlus);
			this.cameraButtonContainer1.Controls.Add(this.cameraButtonExtLightOnOff);
			this.cameraButtonContainer1.ExtentionKit = false;
			resources.ApplyResources(this.cameraButtonContainer1, "cameraButtonContainer1");
			this.cameraButtonContainer1.Name = "cameraButtonContainer1";
			this.cameraButtonContainer1.Updating = false;
			this.cameraButtonContainer1.VerticalAlignment = false;
			// 
			// cameraButtonShutterMinus
			// 
			resources.ApplyResources(this.cameraButtonShutterMinus, "cameraButtonShutterMinus");
			this.cameraButtonShutterMinus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonShutterMinus.ButtonImage = global::MIRAVEL.Gui.DevExp.resImagesBob.Shutter_minus;
			this.cameraButtonShutterMinus.ButtonOrder = 80;
			this.cameraButtonShutterMinus.ButtonSeperator = true;
			this.cameraButtonShutterMinus.ButtonVisible = true;
			this.cameraButtonShutterMinus.CameraButtonVisible = true;
			this.cameraButtonShutterMinus.ColorButtonOn = System.Drawing.Color.Khaki;
			this.cameraButtonShutterMinus.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.cameraButtonShutterMinus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.cameraButtonShutterMinus.ExtentionKit = false;
			this.cameraButtonShutterMinus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Allways;
			this.cameraButtonShutterMinus.FlexibleHeight = false;
			this.cameraButtonShutterMinus.FlexibleWidth = false;
			this.cameraButtonShutterMinus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.cameraButtonShutterMinus.Name = "cameraButtonShutterMinus";
			this.cameraButtonShutterMinus.On = false;
			this.cameraButtonShutterMinus.PopUpMenuPanelManager = null;
			this.cameraButtonShutterMinus.RepeatOnFingerDownOrMouseClick = true;
			this.cameraButtonShutterMinus.RepeatTime = 80;
			this.cameraButtonShutterMinus.ShowButtonImageWhileNotVisible = false;
			this.cameraButtonShutterMinus.Tag = "";
			this.cameraButtonShutterMinus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonShutterMinus_OnFingerDownOrMouseClick);
			// 
			// cameraButtonShutterPlus
			// 
			resources.ApplyResources(this.cameraButtonShutterPlus, "cameraButtonShutterPlus");
			this.cameraButtonShutterPlus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonShutterPlus.ButtonImage = global::MIRAVEL.Gui.DevExp.resImagesBob.Shutter_plus;
			this.cameraButtonShutterPlus.ButtonOrder = 60;
			this.cameraButtonShutterPlus.ButtonSeperator = true;
			this.cameraButtonShutterPlus.ButtonVisible = true;
			this.cameraButtonShutterPlus.CameraButtonVisible = true;
			this.cameraButtonShutterPlus.ColorButtonOn = System.Drawing.Color.Khaki;
			this.cameraButtonShutterPlus.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.cameraButtonShutterPlus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.cameraButtonShutterPlus.ExtentionKit = false;
			this.cameraButtonShutterPlus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Allways;
			this.cameraButtonShutterPlus.FlexibleHeight = false;
			this.cameraButtonShutterPlus.FlexibleWidth = false;
			this.cameraButtonShutterPlus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.cameraButtonShutterPlus.Name = "cameraButtonShutterPlus";
			this.cameraButtonShutterPlus.On = false;
			this.cameraButtonShutterPlus.PopUpMenuPanelManager = null;
			this.cameraButtonShutterPlus.RepeatOnFingerDownOrMouseClick = true;
			this.cameraButtonShutterPlus.RepeatTime = 80;
			this.cameraButtonShutterPlus.ShowButtonImageWhileNotVisible = false;
			this.cameraButtonShutterPlus.Tag = "";
			this.cameraButtonShutterPlus.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonShutterPlus_OnFingerDownOrMouseClick);
			// 
			// simpleButtonFocusMinus
			// 
			resources.ApplyResources(this.simpleButtonFocusMinus, "simpleButtonFocusMinus");
			this.simpleButtonFocusMinus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButtonFocusMinus.ButtonImage = global::MIRAVEL.Gui.DevExp.resImagesBob.FocusMinus24;
			this.simpleButtonFocusMinus.ButtonOrder = 50;
			this.simpleButtonFocusMinus.ButtonSeperator = false;
			this.simpleButtonFocusMinus.ButtonVisible = true;
			this.simpleButtonFocusMinus.CameraButtonVisible = true;
			this.simpleButtonFocusMinus.ColorButtonOn = System.Drawing.Color.Khaki;
			this.simpleButtonFocusMinus.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.simpleButtonFocusMinus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.simpleButtonFocusMinus.ExtentionKit = false;
			this.simpleButtonFocusMinus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Allways;
			this.simpleButtonFocusMinus.FlexibleHeight = false;
			this.simpleButtonFocusMinus.FlexibleWidth = false;
			this.simpleButtonFocusMinus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.simpleButtonFocusMinus.Name = "simpleButtonFocusMinus";
			this.simpleButtonFocusMinus.On = false;
			this.simpleButtonFocusMinus.PopUpMenuPanelManager = null;
			this.simpleButtonFocusMinus.RepeatOnFingerDownOrMouseClick = true;
			this.simpleButtonFocusMinus.RepeatTime = 80;
			this.simpleButtonFocusMinus.ShowButtonImageWhileNotVisible = false;
			this.simpleButtonFocusMinus.Tag = "";
			this.simpleButtonFocusMinus.OnFingerDownOrMouseClick += new System.EventHandler(this.simpleButtonFocusMinus_OnFingerDownOrMouseClick);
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
			this.cameraButtonExtLightMinus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Allways;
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
			// simpleButtonFocusPlus
			// 
			resources.ApplyResources(this.simpleButtonFocusPlus, "simpleButtonFocusPlus");
			this.simpleButtonFocusPlus.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.simpleButtonFocusPlus.ButtonImage = global::MIRAVEL.Gui.DevExp.resImagesBob.FocusPlus24;
			this.simpleButtonFocusPlus.ButtonOrder = 40;
			this.simpleButtonFocusPlus.ButtonSeperator = true;
			this.simpleButtonFocusPlus.ButtonVisible = true;
			this.simpleButtonFocusPlus.CameraButtonVisible = true;
			this.simpleButtonFocusPlus.ColorButtonOn = System.Drawing.Color.Khaki;
			this.simpleButtonFocusPlus.CriticalStateColorDanger = System.Drawing.Color.Red;
			this.simpleButtonFocusPlus.CriticalStateColorWarning = System.Drawing.Color.Yellow;
			this.simpleButtonFocusPlus.ExtentionKit = false;
			this.simpleButtonFocusPlus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Allways;
			this.simpleButtonFocusPlus.FlexibleHeight = false;
			this.simpleButtonFocusPlus.FlexibleWidth = false;
			this.simpleButtonFocusPlus.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
			this.simpleButtonFocusPlus.Name = "simpleButtonFocusPlus";
			this.simpleButtonFocusPlus.On = false;
			this.simpleButtonFocusPlus.PopUpMenuPanelManager = null;
			this.simpleButtonFocusPlus.RepeatOnFingerDownOrMouseClick = true;
			this.simpleButtonFocusPlus.RepeatTime = 80;
			this.simpleButtonFocusPlus.ShowButtonImageWhileNotVisible = false;
			this.simpleButtonFocusPlus.Tag = "";
			this.simpleButtonFocusPlus.OnFingerDownOrMouseClick += new System.EventHandler(this.simpleButtonFocusPlus_OnFingerDownOrMouseClick);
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
			this.cameraButtonExtLightPlus.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Allways;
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
			this.cameraButtonExtLightOnOff.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Allways;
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
			// barManager1
			// 
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
			this.barDockControlTop.Manager = this.barManager1;
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
			this.barDockControlBottom.Manager = this.barManager1;
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
			this.barDockControlLeft.Manager = this.barManager1;
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
			this.barDockControlRight.Manager = this.barManager1;
            // 
            // cameraButtonShutterDefault
            // 
            resources.ApplyResources(this.cameraButtonShutterDefault, "cameraButtonShutterDefault");
            this.cameraButtonShutterDefault.ButtonFont = new System.Drawing.Font("Tahoma", 8.25F);
            this.cameraButtonShutterDefault.ButtonImage = global::MIRAVEL.Gui.DevExp.resImagesBob.Shutter24;
            this.cameraButtonShutterDefault.ButtonOrder = 70;
            this.cameraButtonShutterDefault.ButtonSeperator = true;
            this.cameraButtonShutterDefault.ButtonVisible = true;
            this.cameraButtonShutterDefault.CameraButtonVisible = true;
            this.cameraButtonShutterDefault.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonShutterDefault.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonShutterDefault.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonShutterDefault.ExtentionKit = false;
            this.cameraButtonShutterDefault.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Allways;
            this.cameraButtonShutterDefault.FlexibleHeight = false;
            this.cameraButtonShutterDefault.FlexibleWidth = false;
            this.cameraButtonShutterDefault.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonShutterDefault.Name = "cameraButtonShutterDefault";
            this.cameraButtonShutterDefault.On = false;
            this.cameraButtonShutterDefault.PopUpMenuPanelManager = null;
            this.cameraButtonShutterDefault.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonShutterDefault.RepeatTime = 80;
            this.cameraButtonShutterDefault.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonShutterDefault.Tag = "";
            this.cameraButtonShutterDefault.OnFingerDownOrMouseClick += new System.EventHandler(this.cameraButtonShutterDefault_OnFingerDownOrMouseClick);
            // 
            // ucBobObserverCameraPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cameraButtonContainer1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "ucBobObserverCameraPanel";
			this.SizeChanged += new System.EventHandler(this.ucBobObserverCameraPanel_SizeChanged);
			((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
			this.cameraButtonContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
