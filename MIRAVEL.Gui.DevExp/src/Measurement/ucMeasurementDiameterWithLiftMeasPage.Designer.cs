namespace MIRAVEL.Gui.DevExp.Measurement
{
	partial class ucMeasurementDiameterWithLiftMeasPage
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMeasurementDiameterWithLiftMeasPage));
			this.right_simpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.up_simpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.down_simpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.circleVertPos_trackBarControl = new MIRAVEL.Gui.DevExp.Common.PointerEventTrackBarControl();
			this.circleHorPos_trackBarControl = new MIRAVEL.Gui.DevExp.Common.PointerEventTrackBarControl();
			this.circleSize_trackBarControl = new MIRAVEL.Gui.DevExp.Common.PointerEventTrackBarControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.minus_simpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.left_simpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.plus_simpleButton = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.circleVertPos_trackBarControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.circleVertPos_trackBarControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.circleHorPos_trackBarControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.circleHorPos_trackBarControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.circleSize_trackBarControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.circleSize_trackBarControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			this.SuspendLayout();
			// 
			// right_simpleButton
			// 
			this.right_simpleButton.AllowFocus = false;
			resources.ApplyResources(this.right_simpleButton, "right_simpleButton");
			this.right_simpleButton.Image = resDiameterMeasurement.DurchmesserHubKreisRechts;
			this.right_simpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.right_simpleButton.Name = "right_simpleButton";
			this.right_simpleButton.Click += new System.EventHandler(this.right_simpleButton_Click);
			// 
			// up_simpleButton
			// 
			this.up_simpleButton.AllowFocus = false;
			resources.ApplyResources(this.up_simpleButton, "up_simpleButton");
			this.up_simpleButton.Image = resDiameterMeasurement.DurchmesserHubKreisOben;
			this.up_simpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.up_simpleButton.Name = "up_simpleButton";
			this.up_simpleButton.Click += new System.EventHandler(this.up_simpleButton_Click);
			// 
			// down_simpleButton
			// 
			this.down_simpleButton.AllowFocus = false;
			resources.ApplyResources(this.down_simpleButton, "down_simpleButton");
			this.down_simpleButton.Image = resDiameterMeasurement.DurchmesseHubKreisUnten;
			this.down_simpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.down_simpleButton.Name = "down_simpleButton";
			this.down_simpleButton.Click += new System.EventHandler(this.down_simpleButton_Click);
			// 
			// circleVertPos_trackBarControl
			// 
			resources.ApplyResources(this.circleVertPos_trackBarControl, "circleVertPos_trackBarControl");
			this.circleVertPos_trackBarControl.Name = "circleVertPos_trackBarControl";
			this.circleVertPos_trackBarControl.Properties.LabelAppearance.Options.UseTextOptions = true;
			this.circleVertPos_trackBarControl.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.circleVertPos_trackBarControl.Properties.Maximum = 80;
			this.circleVertPos_trackBarControl.Properties.Minimum = 10;
			this.circleVertPos_trackBarControl.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("circleVertPos_trackBarControl.Properties.Orientation")));
			this.circleVertPos_trackBarControl.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
			this.circleVertPos_trackBarControl.Value = 40;
			this.circleVertPos_trackBarControl.ValueChanged += new System.EventHandler(this.circleVertPos_trackBarControl_ValueChanged);
			// 
			// circleHorPos_trackBarControl
			// 
			resources.ApplyResources(this.circleHorPos_trackBarControl, "circleHorPos_trackBarControl");
			this.circleHorPos_trackBarControl.Name = "circleHorPos_trackBarControl";
			this.circleHorPos_trackBarControl.Properties.LabelAppearance.Options.UseTextOptions = true;
			this.circleHorPos_trackBarControl.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.circleHorPos_trackBarControl.Properties.Maximum = 160;
			this.circleHorPos_trackBarControl.Properties.Minimum = 1;
			this.circleHorPos_trackBarControl.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
			this.circleHorPos_trackBarControl.Value = 83;
			this.circleHorPos_trackBarControl.ValueChanged += new System.EventHandler(this.circleHorPos_trackBarControl_ValueChanged);
			// 
			// circleSize_trackBarControl
			// 
			resources.ApplyResources(this.circleSize_trackBarControl, "circleSize_trackBarControl");
			this.circleSize_trackBarControl.Name = "circleSize_trackBarControl";
			this.circleSize_trackBarControl.Properties.EditValueChangedDelay = 200;
			this.circleSize_trackBarControl.Properties.LabelAppearance.Options.UseTextOptions = true;
			this.circleSize_trackBarControl.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.circleSize_trackBarControl.Properties.Maximum = 200;
			this.circleSize_trackBarControl.Properties.Minimum = 1;
			this.circleSize_trackBarControl.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
			this.circleSize_trackBarControl.Value = 200;
			this.circleSize_trackBarControl.EditValueChanged += new System.EventHandler(this.circleSize_trackBarControl_EditValueChanged);
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.circleVertPos_trackBarControl);
			this.panelControl2.Controls.Add(this.minus_simpleButton);
			this.panelControl2.Controls.Add(this.left_simpleButton);
			this.panelControl2.Controls.Add(this.circleHorPos_trackBarControl);
			this.panelControl2.Controls.Add(this.right_simpleButton);
			this.panelControl2.Controls.Add(this.plus_simpleButton);
			this.panelControl2.Controls.Add(this.down_simpleButton);
			this.panelControl2.Controls.Add(this.circleSize_trackBarControl);
			this.panelControl2.Controls.Add(this.up_simpleButton);
			resources.ApplyResources(this.panelControl2, "panelControl2");
			this.panelControl2.Name = "panelControl2";
			// 
			// minus_simpleButton
			// 
			this.minus_simpleButton.AllowFocus = false;
			this.minus_simpleButton.Image = resDiameterMeasurement.DurchmesserHubKreisKleiner;
			this.minus_simpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			resources.ApplyResources(this.minus_simpleButton, "minus_simpleButton");
			this.minus_simpleButton.Name = "minus_simpleButton";
			this.minus_simpleButton.Click += new System.EventHandler(this.minus_simpleButton_Click);
			// 
			// left_simpleButton
			// 
			this.left_simpleButton.AllowFocus = false;
			resources.ApplyResources(this.left_simpleButton, "left_simpleButton");
			this.left_simpleButton.Image = resDiameterMeasurement.DurchmesserHubKreisLinks;
			this.left_simpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.left_simpleButton.Name = "left_simpleButton";
			this.left_simpleButton.Click += new System.EventHandler(this.left_simpleButton_Click);
			// 
			// plus_simpleButton
			// 
			this.plus_simpleButton.AllowFocus = false;
			resources.ApplyResources(this.plus_simpleButton, "plus_simpleButton");
			this.plus_simpleButton.Image = resDiameterMeasurement.DurchmesserHubKreisGroesser;
			this.plus_simpleButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.plus_simpleButton.Name = "plus_simpleButton";
			this.plus_simpleButton.Click += new System.EventHandler(this.plus_simpleButton_Click);
			// 
			// ucMeasurementDiameterWithLiftMeasPage
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelControl2);
			this.Name = "ucMeasurementDiameterWithLiftMeasPage";
			((System.ComponentModel.ISupportInitialize)(this.circleVertPos_trackBarControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.circleVertPos_trackBarControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.circleHorPos_trackBarControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.circleHorPos_trackBarControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.circleSize_trackBarControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.circleSize_trackBarControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.panelControl2.PerformLayout();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraEditors.SimpleButton left_simpleButton;
		private DevExpress.XtraEditors.SimpleButton right_simpleButton;
		private DevExpress.XtraEditors.SimpleButton up_simpleButton;
		private DevExpress.XtraEditors.SimpleButton down_simpleButton;
		private DevExpress.XtraEditors.SimpleButton plus_simpleButton;
		private DevExpress.XtraEditors.SimpleButton minus_simpleButton;
		private MIRAVEL.Gui.DevExp.Common.PointerEventTrackBarControl circleSize_trackBarControl;
		private MIRAVEL.Gui.DevExp.Common.PointerEventTrackBarControl circleVertPos_trackBarControl;
		private MIRAVEL.Gui.DevExp.Common.PointerEventTrackBarControl circleHorPos_trackBarControl;
		private DevExpress.XtraEditors.PanelControl panelControl2;
	}
}
