using System.ComponentModel;
using DevExpress.XtraEditors;

namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm
{
	partial class ucBpControlIntercom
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ucBpControlIntercom ) );
            this.popUpButtonIntercom = new MIRAVEL.Gui.DevExp.Bob.CameraPopUpButton();
            this.cameraButtonContainer1 = new MIRAVEL.Gui.DevExp.Bob.CameraButtonContainer();
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).BeginInit();
            this.cameraButtonContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // popUpButtonIntercom
            // 
            resources.ApplyResources( this.popUpButtonIntercom, "popUpButtonIntercom" );
            this.popUpButtonIntercom.ButtonFont = new System.Drawing.Font( "Tahoma", 8.25F );
            this.popUpButtonIntercom.ButtonImage = MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.intercom;
            this.popUpButtonIntercom.ButtonOrder = 10;
            this.popUpButtonIntercom.ButtonSeperator = false;
            this.popUpButtonIntercom.ButtonVisible = true;
            this.popUpButtonIntercom.CameraButtonVisible = true;
            this.popUpButtonIntercom.ColorButtonOn = System.Drawing.Color.Khaki;
            this.popUpButtonIntercom.CriticalStateColorDanger = System.Drawing.Color.Red;
            this.popUpButtonIntercom.CriticalStateColorWarning = System.Drawing.Color.Yellow;
            this.popUpButtonIntercom.ExtentionKit = false;
            this.popUpButtonIntercom.ExtentionKitBehavior = MIRAVEL.Gui.Interface.Bob.EExtentionKitBehavior.Thin;
            this.popUpButtonIntercom.FlexibleHeight = false;
            this.popUpButtonIntercom.FlexibleWidth = false;
            this.popUpButtonIntercom.ImageLocationWithText = DevExpress.XtraEditors.ImageLocation.Default;
            this.popUpButtonIntercom.Name = "popUpButtonIntercom";
            this.popUpButtonIntercom.On = false;
            this.popUpButtonIntercom.PopUpArrowPosition = System.Windows.Forms.DockStyle.Right;
            this.popUpButtonIntercom.PopUpArrowVisible = true;
            this.popUpButtonIntercom.PopUpMenuPanel = null;
            this.popUpButtonIntercom.PopUpMenuPanelManager = null;
            this.popUpButtonIntercom.ShowButtonImageWhileNotVisible = false;
            this.popUpButtonIntercom.ButtonMouseDown += new System.Windows.Forms.MouseEventHandler(this.popUpButtonIntercom_ButtonMouseDown);
            this.popUpButtonIntercom.ButtonMouseUp += new System.Windows.Forms.MouseEventHandler(this.popUpButtonIntercom_ButtonMouseUp);
            this.popUpButtonIntercom.ButtonPointerDown += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.popUpButtonIntercom_ButtonPointerDown);
            this.popUpButtonIntercom.ButtonPointerUp += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.popUpButtonIntercom_ButtonPointerUp);
            // 
            // cameraButtonContainer1
            // 
            this.cameraButtonContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cameraButtonContainer1.Centered = false;
            this.cameraButtonContainer1.Controls.Add(this.popUpButtonIntercom);
            this.cameraButtonContainer1.ExtentionKit = false;
            resources.ApplyResources( this.cameraButtonContainer1, "cameraButtonContainer1" );
            this.cameraButtonContainer1.Name = "cameraButtonContainer1";
            this.cameraButtonContainer1.Updating = false;
            this.cameraButtonContainer1.VerticalAlignment = false;
            // 
            // ucBpControlIntercom
            // 
            resources.ApplyResources( this, "$this" );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cameraButtonContainer1);
            this.Name = "ucBpControlIntercom";
            ((System.ComponentModel.ISupportInitialize)(this.cameraButtonContainer1)).EndInit();
            this.cameraButtonContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

		private CameraPopUpButton popUpButtonIntercom;
		private CameraButtonContainer cameraButtonContainer1;
	}
}
