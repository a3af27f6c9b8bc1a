namespace MIRAVEL.Gui.DevExp.Bob.BopControlForm.PopUps
{
	partial class ucBracingPopUp
	{
		private System.ComponentModel.IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBracingPopUp));
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.ucBpControlCutterBracing1 = new ucBpControlCutterBracing();
			this.ucBpControlCutterBlast1 = new ucBpControlCutterBlast();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.ucBpControlCutterBracing1);
			this.panelControl1.Controls.Add(this.ucBpControlCutterBlast1);
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Name = "panelControl1";
			// 
			// ucBpControlCutterBracing1
			// 
			this.ucBpControlCutterBracing1.CameraControlAlignment = MIRAVEL.Gui.Interface.Bob.ECameraControlAlignment.Vertical;
			this.ucBpControlCutterBracing1.CameraControlDimension = 80;
			this.ucBpControlCutterBracing1.IsCameraButtonVisible = true;
			resources.ApplyResources(this.ucBpControlCutterBracing1, "ucBpControlCutterBracing1");
			this.ucBpControlCutterBracing1.Name = "ucBpControlCutterBracing1";
			this.ucBpControlCutterBracing1.PanelVisible = true;
			this.ucBpControlCutterBracing1.ViewModel = null;
			this.ucBpControlCutterBracing1.OnConfirmed += new MIRAVEL.Gui.Interface.Bob.OnConfirmedEvent(this.ucBpControlCutterBracing1_OnConfirmed);
			// 
			// ucBpControlCutterBlast1
			// 
			this.ucBpControlCutterBlast1.CameraControlAlignment = MIRAVEL.Gui.Interface.Bob.ECameraControlAlignment.Horizontal;
			this.ucBpControlCutterBlast1.CameraControlDimension = 200;
			this.ucBpControlCutterBlast1.IsCameraButtonVisible = true;
			resources.ApplyResources(this.ucBpControlCutterBlast1, "ucBpControlCutterBlast1");
			this.ucBpControlCutterBlast1.Name = "ucBpControlCutterBlast1";
			this.ucBpControlCutterBlast1.PanelVisible = true;
			this.ucBpControlCutterBlast1.ViewModel = null;
			this.ucBpControlCutterBlast1.OnConfirmed += new MIRAVEL.Gui.Interface.Bob.OnConfirmedEvent(this.ucBpControlCutterBlast1_OnConfirmed);
			// 
			// ucBracingPopUp
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelControl1);
			this.Name = "ucBracingPopUp";
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.PanelControl panelControl1;
		private ucBpControlCutterBracing ucBpControlCutterBracing1;
		private ucBpControlCutterBlast ucBpControlCutterBlast1;
	}
}
