using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
	partial class ucBpControlCutterBracing
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private IContainer components = null;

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

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ucBpControlCutterBracing ) );
            this.cameraButtonBraceTractor = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.cameraButtonDecrease = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.cameraButtonIncrease = new MIRAVEL.Gui.DevExp.Bob.CameraButton();
            this.cameraPanelRow2 = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
            this.cameraPanelRow1 = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
            this.cameraPanelPressureIndicator = new MIRAVEL.Gui.DevExp.Bob.CameraPanel();
            this.cameraSpeedometer1 = new MIRAVEL.Gui.DevExp.Bob.CameraSpeedometer();
            this.labelControlPressure = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAbsolutePressure = new DevExpress.XtraEditors.LabelControl();
            ( (System.ComponentModel.ISupportInitialize)( this.cameraButtonContainerBase ) ).BeginInit();
            this.cameraButtonContainerBase.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.cameraPanelRow2 ) ).BeginInit();
            this.cameraPanelRow2.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.cameraPanelRow1 ) ).BeginInit();
            this.cameraPanelRow1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.cameraPanelPressureIndicator ) ).BeginInit();
            this.cameraPanelPressureIndicator.SuspendLayout();
            this.SuspendLayout();
            // 
            // cameraButtonContainerBase
            // 
            this.cameraButtonContainerBase.ButtonBorder = 0;
            this.cameraButtonContainerBase.ButtonMinHeight = 80;
            this.cameraButtonContainerBase.ButtonMinWidth = 200;
            this.cameraButtonContainerBase.Controls.Add( this.cameraPanelRow1 );
            this.cameraButtonContainerBase.Controls.Add( this.cameraPanelRow2 );
            resources.ApplyResources( this.cameraButtonContainerBase, "cameraButtonContainerBase" );
            this.cameraButtonContainerBase.VerticalAlignment = true;
            // 
            // cameraButtonBraceTractor
            // 
            resources.ApplyResources( this.cameraButtonBraceTractor, "cameraButtonBraceTractor" );
            this.cameraButtonBraceTractor.ButtonFont = new System.Drawing.Font( "Tahoma", 8.25F );
            this.cameraButtonBraceTractor.ButtonImage = resBopControl.CutterTractorBracing;
            this.cameraButtonBraceTractor.ButtonOrder = 10;
            this.cameraButtonBraceTractor.ButtonSeperator = false;
            this.cameraButtonBraceTractor.ButtonVisible = true;
            this.cameraButtonBraceTractor.CameraButtonVisible = true;
            this.cameraButtonBraceTractor.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonBraceTractor.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonBraceTractor.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonBraceTractor.ExtentionKit = false;
            this.cameraButtonBraceTractor.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Thin;
            this.cameraButtonBraceTractor.FlexibleHeight = false;
            this.cameraButtonBraceTractor.FlexibleWidth = false;
            this.cameraButtonBraceTractor.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonBraceTractor.Name = "cameraButtonBraceTractor";
            this.cameraButtonBraceTractor.On = false;
            this.cameraButtonBraceTractor.PopUpMenuPanelManager = null;
            this.cameraButtonBraceTractor.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonBraceTractor.OnFingerDownOrMouseClick += new System.EventHandler( this.cameraButtonBraceTractor_OnFingerDownOrMouseClick );
            // 
            // cameraButtonDecrease
            // 
            resources.ApplyResources( this.cameraButtonDecrease, "cameraButtonDecrease" );
            this.cameraButtonDecrease.ButtonFont = new System.Drawing.Font( "Tahoma", 8.25F );
            this.cameraButtonDecrease.ButtonImage = resBopControl.Minus;
            this.cameraButtonDecrease.ButtonOrder = 10;
            this.cameraButtonDecrease.ButtonSeperator = false;
            this.cameraButtonDecrease.ButtonVisible = true;
            this.cameraButtonDecrease.CameraButtonVisible = true;
            this.cameraButtonDecrease.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonDecrease.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonDecrease.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonDecrease.ExtentionKit = false;
            this.cameraButtonDecrease.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Thin;
            this.cameraButtonDecrease.FlexibleHeight = false;
            this.cameraButtonDecrease.FlexibleWidth = false;
            this.cameraButtonDecrease.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonDecrease.Name = "cameraButtonDecrease";
            this.cameraButtonDecrease.On = false;
            this.cameraButtonDecrease.PopUpMenuPanelManager = null;
            this.cameraButtonDecrease.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonDecrease.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonDecrease.OnFingerDownOrMouseClick += new System.EventHandler( this.cameraButtonDecrease_OnFingerDownOrMouseClick );
            // 
            // cameraButtonIncrease
            // 
            resources.ApplyResources( this.cameraButtonIncrease, "cameraButtonIncrease" );
            this.cameraButtonIncrease.ButtonFont = new System.Drawing.Font( "Tahoma", 8.25F );
            this.cameraButtonIncrease.ButtonImage = resBopControl.Plus;
            this.cameraButtonIncrease.ButtonOrder = 20;
            this.cameraButtonIncrease.ButtonSeperator = false;
            this.cameraButtonIncrease.ButtonVisible = true;
            this.cameraButtonIncrease.CameraButtonVisible = true;
            this.cameraButtonIncrease.ColorButtonOn = System.Drawing.Color.Khaki;
            this.cameraButtonIncrease.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.cameraButtonIncrease.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.cameraButtonIncrease.ExtentionKit = false;
            this.cameraButtonIncrease.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Thin;
            this.cameraButtonIncrease.FlexibleHeight = false;
            this.cameraButtonIncrease.FlexibleWidth = false;
            this.cameraButtonIncrease.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.cameraButtonIncrease.Name = "cameraButtonIncrease";
            this.cameraButtonIncrease.On = false;
            this.cameraButtonIncrease.PopUpMenuPanelManager = null;
            this.cameraButtonIncrease.RepeatOnFingerDownOrMouseClick = true;
            this.cameraButtonIncrease.ShowButtonImageWhileNotVisible = false;
            this.cameraButtonIncrease.OnFingerDownOrMouseClick += new System.EventHandler( this.cameraButtonIncrease_OnFingerDownOrMouseClick );
            // 
            // cameraPanelRow2
            // 
            this.cameraPanelRow2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelRow2.ButtonOrder = 20;
            this.cameraPanelRow2.ButtonSeperator = false;
            this.cameraPanelRow2.CameraButtonVisible = true;
            this.cameraPanelRow2.Controls.Add( this.cameraButtonDecrease );
            this.cameraPanelRow2.Controls.Add( this.cameraButtonIncrease );
            this.cameraPanelRow2.ExtentionKit = false;
            this.cameraPanelRow2.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Thin;
            this.cameraPanelRow2.FlexibleHeight = false;
            this.cameraPanelRow2.FlexibleWidth = false;
            resources.ApplyResources( this.cameraPanelRow2, "cameraPanelRow2" );
            this.cameraPanelRow2.Name = "cameraPanelRow2";
            // 
            // cameraPanelRow1
            // 
            this.cameraPanelRow1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelRow1.ButtonOrder = 10;
            this.cameraPanelRow1.ButtonSeperator = false;
            this.cameraPanelRow1.CameraButtonVisible = true;
            this.cameraPanelRow1.Controls.Add( this.cameraPanelPressureIndicator );
            this.cameraPanelRow1.Controls.Add( this.cameraButtonBraceTractor );
            this.cameraPanelRow1.ExtentionKit = false;
            this.cameraPanelRow1.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Thin;
            this.cameraPanelRow1.FlexibleHeight = false;
            this.cameraPanelRow1.FlexibleWidth = false;
            resources.ApplyResources( this.cameraPanelRow1, "cameraPanelRow1" );
            this.cameraPanelRow1.Name = "cameraPanelRow1";
            // 
            // cameraPanelPressureIndicator
            // 
            this.cameraPanelPressureIndicator.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraPanelPressureIndicator.ButtonOrder = 0;
            this.cameraPanelPressureIndicator.ButtonSeperator = false;
            this.cameraPanelPressureIndicator.CameraButtonVisible = true;
            this.cameraPanelPressureIndicator.Controls.Add( this.labelControlAbsolutePressure );
            this.cameraPanelPressureIndicator.Controls.Add( this.cameraSpeedometer1 );
            this.cameraPanelPressureIndicator.Controls.Add( this.labelControlPressure );
            this.cameraPanelPressureIndicator.ExtentionKit = false;
            this.cameraPanelPressureIndicator.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Thin;
            this.cameraPanelPressureIndicator.FlexibleHeight = false;
            this.cameraPanelPressureIndicator.FlexibleWidth = false;
            resources.ApplyResources( this.cameraPanelPressureIndicator, "cameraPanelPressureIndicator" );
            this.cameraPanelPressureIndicator.Name = "cameraPanelPressureIndicator";
            // 
            // cameraSpeedometer1
            // 
            this.cameraSpeedometer1.ButtonOrder = 0;
            this.cameraSpeedometer1.CameraButtonVisible = true;
            this.cameraSpeedometer1.ExtentionKit = false;
            this.cameraSpeedometer1.FlexibleHeight = false;
            this.cameraSpeedometer1.FlexibleWidth = false;
            this.cameraSpeedometer1.LeftAndRight = false;
            resources.ApplyResources( this.cameraSpeedometer1, "cameraSpeedometer1" );
            this.cameraSpeedometer1.Name = "cameraSpeedometer1";
            this.cameraSpeedometer1.SpeedColor = System.Drawing.Color.Black;
            this.cameraSpeedometer1.StromColor = System.Drawing.Color.Gold;
            // 
            // labelControlPressure
            // 
            this.labelControlPressure.Appearance.Font = ( (System.Drawing.Font)( resources.GetObject( "labelControlPressure.Appearance.Font" ) ) );
            this.labelControlPressure.Appearance.Options.UseFont = true;
            this.labelControlPressure.Appearance.Options.UseTextOptions = true;
            this.labelControlPressure.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources( this.labelControlPressure, "labelControlPressure" );
            this.labelControlPressure.Name = "labelControlPressure";
            // 
            // labelControlAbsolutePressure
            // 
            resources.ApplyResources( this.labelControlAbsolutePressure, "labelControlAbsolutePressure" );
            this.labelControlAbsolutePressure.Appearance.Font = ( (System.Drawing.Font)( resources.GetObject( "labelControl1.Appearance.Font" ) ) );
            this.labelControlAbsolutePressure.Appearance.Options.UseFont = true;
            this.labelControlAbsolutePressure.Appearance.Options.UseTextOptions = true;
            this.labelControlAbsolutePressure.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlAbsolutePressure.Name = "labelControlAbsolutePressure";
            // 
            // ucBpControlCutterBracing
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CameraControlAlignment = MIRAVEL.Gui.Interface.Bob.ECameraControlAlignment.Right;
            this.IsCameraButtonVisible = true;
            this.Name = "ucBpControlCutterBracing";
            ( (System.ComponentModel.ISupportInitialize)( this.cameraButtonContainerBase ) ).EndInit();
            this.cameraButtonContainerBase.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.cameraPanelRow2 ) ).EndInit();
            this.cameraPanelRow2.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.cameraPanelRow1 ) ).EndInit();
            this.cameraPanelRow1.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.cameraPanelPressureIndicator ) ).EndInit();
            this.cameraPanelPressureIndicator.ResumeLayout( false );
            this.ResumeLayout( false );

		}

		#endregion

		public override event MIRAVEL.Gui.Interface.Bob.OnConfirmedEvent OnConfirmed;

        private CameraButton cameraButtonBraceTractor;
        private CameraButton cameraButtonDecrease;
        private CameraButton cameraButtonIncrease;
        private CameraPanel cameraPanelRow2;
        private CameraPanel cameraPanelRow1;
        private CameraPanel cameraPanelPressureIndicator;
        private CameraSpeedometer cameraSpeedometer1;
        private LabelControl labelControlPressure;
        private LabelControl labelControlAbsolutePressure;
    }
}
