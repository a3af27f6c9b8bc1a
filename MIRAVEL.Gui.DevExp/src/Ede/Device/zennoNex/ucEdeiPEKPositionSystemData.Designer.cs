namespace MIRAVEL.Gui.DevExp.Ede.Device.zennoNex
{
	partial class ucEdeiPEKPositionSystemData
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdeiPEKPositionSystemData));
			this.Sep1PanelControl = new DevExpress.XtraEditors.PanelControl();
			this.Sep2PanelControl = new DevExpress.XtraEditors.PanelControl();
			this.ContentPanelControl = new DevExpress.XtraEditors.PanelControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.ConfigSystemDataLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.ResetSimpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.CameraGroupControl = new DevExpress.XtraEditors.GroupControl();
			this.InspectionGroupControl = new DevExpress.XtraEditors.GroupControl();
			this.GeneralGroupControl = new DevExpress.XtraEditors.GroupControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
			this.ExCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.AngleOfViewGraphCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.AngleOfViewNumCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.TemperatureCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.InclinationCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.LC2CheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.LC1CheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.SpeedoGraphCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.SpeedoNumCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.FotoCounterCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.VideoCounterCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.TextLineCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.TimeCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			this.DateCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.Sep1PanelControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Sep2PanelControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ContentPanelControl)).BeginInit();
			this.ContentPanelControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CameraGroupControl)).BeginInit();
			this.CameraGroupControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.InspectionGroupControl)).BeginInit();
			this.InspectionGroupControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.GeneralGroupControl)).BeginInit();
			this.GeneralGroupControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.xtraScrollableControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Sep1PanelControl
			// 
			this.Sep1PanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			resources.ApplyResources(this.Sep1PanelControl, "Sep1PanelControl");
			this.Sep1PanelControl.Name = "Sep1PanelControl";
			// 
			// Sep2PanelControl
			// 
			this.Sep2PanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			resources.ApplyResources(this.Sep2PanelControl, "Sep2PanelControl");
			this.Sep2PanelControl.Name = "Sep2PanelControl";
			// 
			// ContentPanelControl
			// 
			resources.ApplyResources(this.ContentPanelControl, "ContentPanelControl");
			this.ContentPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.ContentPanelControl.Controls.Add(this.panelControl2);
			this.ContentPanelControl.Controls.Add(this.CameraGroupControl);
			this.ContentPanelControl.Controls.Add(this.Sep2PanelControl);
			this.ContentPanelControl.Controls.Add(this.InspectionGroupControl);
			this.ContentPanelControl.Controls.Add(this.Sep1PanelControl);
			this.ContentPanelControl.Controls.Add(this.GeneralGroupControl);
			this.ContentPanelControl.Name = "ContentPanelControl";
			// 
			// panelControl2
			// 
			this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl2.Controls.Add(this.ConfigSystemDataLabelControl);
			this.panelControl2.Controls.Add(this.ResetSimpleButton);
			resources.ApplyResources(this.panelControl2, "panelControl2");
			this.panelControl2.Name = "panelControl2";
			// 
			// ConfigSystemDataLabelControl
			// 
			resources.ApplyResources(this.ConfigSystemDataLabelControl, "ConfigSystemDataLabelControl");
			this.ConfigSystemDataLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.ConfigSystemDataLabelControl.Name = "ConfigSystemDataLabelControl";
			// 
			// ResetSimpleButton
			// 
			this.ResetSimpleButton.AllowFocus = false;
			resources.ApplyResources(this.ResetSimpleButton, "ResetSimpleButton");
			this.ResetSimpleButton.Image = resEdeConfigImages.check2;
			this.ResetSimpleButton.Name = "ResetSimpleButton";
			this.ResetSimpleButton.Click += new System.EventHandler(this.OkSimpleButton_Click);
			// 
			// CameraGroupControl
			// 
			this.CameraGroupControl.AppearanceCaption.Options.UseTextOptions = true;
			this.CameraGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.CameraGroupControl.CaptionImage = resEdeConfigImages.KleineKamera;
			this.CameraGroupControl.Controls.Add(this.ExCheckBox);
			this.CameraGroupControl.Controls.Add(this.AngleOfViewGraphCheckBox);
			this.CameraGroupControl.Controls.Add(this.AngleOfViewNumCheckBox);
			this.CameraGroupControl.Controls.Add(this.TemperatureCheckBox);
			this.CameraGroupControl.Controls.Add(this.InclinationCheckBox);
			this.CameraGroupControl.Controls.Add(this.LC2CheckBox);
			this.CameraGroupControl.Controls.Add(this.LC1CheckBox);
			resources.ApplyResources(this.CameraGroupControl, "CameraGroupControl");
			this.CameraGroupControl.Name = "CameraGroupControl";
			// 
			// InspectionGroupControl
			// 
			this.InspectionGroupControl.AppearanceCaption.Options.UseTextOptions = true;
			this.InspectionGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.InspectionGroupControl.CaptionImage = resEdeConfigImages.Inspection;
			this.InspectionGroupControl.Controls.Add(this.SpeedoGraphCheckBox);
			this.InspectionGroupControl.Controls.Add(this.SpeedoNumCheckBox);
			this.InspectionGroupControl.Controls.Add(this.FotoCounterCheckBox);
			this.InspectionGroupControl.Controls.Add(this.VideoCounterCheckBox);
			resources.ApplyResources(this.InspectionGroupControl, "InspectionGroupControl");
			this.InspectionGroupControl.Name = "InspectionGroupControl";
			// 
			// GeneralGroupControl
			// 
			this.GeneralGroupControl.AppearanceCaption.Options.UseTextOptions = true;
			this.GeneralGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.GeneralGroupControl.CaptionImage = resEdeConfigImages.EinblendungDatenzeile2;
			this.GeneralGroupControl.Controls.Add(this.TextLineCheckBox);
			this.GeneralGroupControl.Controls.Add(this.TimeCheckBox);
			this.GeneralGroupControl.Controls.Add(this.DateCheckBox);
			resources.ApplyResources(this.GeneralGroupControl, "GeneralGroupControl");
			this.GeneralGroupControl.Name = "GeneralGroupControl";
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.xtraScrollableControl1);
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Name = "panelControl1";
			// 
			// xtraScrollableControl1
			// 
			this.xtraScrollableControl1.Controls.Add(this.ContentPanelControl);
			resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
			this.xtraScrollableControl1.Name = "xtraScrollableControl1";
			// 
			// ExCheckBox
			// 
			resources.ApplyResources(this.ExCheckBox, "ExCheckBox");
			this.ExCheckBox.Checked = false;
			this.ExCheckBox.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-2));
			this.ExCheckBox.Name = "ExCheckBox";
			this.ExCheckBox.Picture = resEdeConfigImages.Ex;
			this.ExCheckBox.ToolTip = "";
			this.ExCheckBox.CheckedChanged += new System.EventHandler(this.ExCheckBox_CheckedChanged);
			// 
			// AngleOfViewGraphCheckBox
			// 
			resources.ApplyResources(this.AngleOfViewGraphCheckBox, "AngleOfViewGraphCheckBox");
			this.AngleOfViewGraphCheckBox.Checked = false;
			this.AngleOfViewGraphCheckBox.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-2));
			this.AngleOfViewGraphCheckBox.Name = "AngleOfViewGraphCheckBox";
			this.AngleOfViewGraphCheckBox.Picture = resEdeConfigImages.findVA;
			this.AngleOfViewGraphCheckBox.ToolTip = "";
			this.AngleOfViewGraphCheckBox.CheckedChanged += new System.EventHandler(this.AngleOfViewGraphCheckBox_CheckedChanged);
			// 
			// AngleOfViewNumCheckBox
			// 
			resources.ApplyResources(this.AngleOfViewNumCheckBox, "AngleOfViewNumCheckBox");
			this.AngleOfViewNumCheckBox.Checked = false;
			this.AngleOfViewNumCheckBox.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-2));
			this.AngleOfViewNumCheckBox.Name = "AngleOfViewNumCheckBox";
			this.AngleOfViewNumCheckBox.Picture = resEdeConfigImages.findVAb;
			this.AngleOfViewNumCheckBox.ToolTip = "";
			this.AngleOfViewNumCheckBox.CheckedChanged += new System.EventHandler(this.AngleOfViewNumCheckBox_CheckedChanged);
			// 
			// TemperatureCheckBox
			// 
			resources.ApplyResources(this.TemperatureCheckBox, "TemperatureCheckBox");
			this.TemperatureCheckBox.Checked = false;
			this.TemperatureCheckBox.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-2));
			this.TemperatureCheckBox.Name = "TemperatureCheckBox";
			this.TemperatureCheckBox.Picture = resEdeConfigImages.thermometer;
			this.TemperatureCheckBox.ToolTip = "";
			this.TemperatureCheckBox.CheckedChanged += new System.EventHandler(this.TemperatureCheckBox_CheckedChanged);
			// 
			// InclinationCheckBox
			// 
			resources.ApplyResources(this.InclinationCheckBox, "InclinationCheckBox");
			this.InclinationCheckBox.Checked = false;
			this.InclinationCheckBox.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-2));
			this.InclinationCheckBox.Name = "InclinationCheckBox";
			this.InclinationCheckBox.Picture = resEdeConfigImages.tilt2;
			this.InclinationCheckBox.ToolTip = "";
			this.InclinationCheckBox.CheckedChanged += new System.EventHandler(this.InclinationCheckBox_CheckedChanged);
			// 
			// LC2CheckBox
			// 
			resources.ApplyResources(this.LC2CheckBox, "LC2CheckBox");
			this.LC2CheckBox.Checked = false;
			this.LC2CheckBox.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-2));
			this.LC2CheckBox.Name = "LC2CheckBox";
			this.LC2CheckBox.Picture = resEdeConfigImages.lc2;
			this.LC2CheckBox.ToolTip = "";
			this.LC2CheckBox.CheckedChanged += new System.EventHandler(this.LC2CheckBox_CheckedChanged);
			// 
			// LC1CheckBox
			// 
			resources.ApplyResources(this.LC1CheckBox, "LC1CheckBox");
			this.LC1CheckBox.Checked = false;
			this.LC1CheckBox.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-2));
			this.LC1CheckBox.Name = "LC1CheckBox";
			this.LC1CheckBox.Picture = resEdeConfigImages.lc1;
			this.LC1CheckBox.ToolTip = "";
			this.LC1CheckBox.CheckedChanged += new System.EventHandler(this.LC1CheckBox_CheckedChanged);
			// 
			// SpeedoGraphCheckBox
			// 
			resources.ApplyResources(this.SpeedoGraphCheckBox, "SpeedoGraphCheckBox");
			this.SpeedoGraphCheckBox.Checked = false;
			this.SpeedoGraphCheckBox.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-2));
			this.SpeedoGraphCheckBox.Name = "SpeedoGraphCheckBox";
			this.SpeedoGraphCheckBox.Picture = resEdeConfigImages.gauge;
			this.SpeedoGraphCheckBox.ToolTip = "";
			this.SpeedoGraphCheckBox.CheckedChanged += new System.EventHandler(this.SpeedoGraphCheckBox_CheckedChanged);
			// 
			// SpeedoNumCheckBox
			// 
			resources.ApplyResources(this.SpeedoNumCheckBox, "SpeedoNumCheckBox");
			this.SpeedoNumCheckBox.Checked = false;
			this.SpeedoNumCheckBox.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-2));
			this.SpeedoNumCheckBox.Name = "SpeedoNumCheckBox";
			this.SpeedoNumCheckBox.Picture = resEdeConfigImages.gauge4;
			this.SpeedoNumCheckBox.ToolTip = "";
			this.SpeedoNumCheckBox.CheckedChanged += new System.EventHandler(this.SpeedoNumCheckBox_CheckedChanged);
			// 
			// FotoCounterCheckBox
			// 
			resources.ApplyResources(this.FotoCounterCheckBox, "FotoCounterCheckBox");
			this.FotoCounterCheckBox.Checked = false;
			this.FotoCounterCheckBox.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-2));
			this.FotoCounterCheckBox.Name = "FotoCounterCheckBox";
			this.FotoCounterCheckBox.Picture = resEdeConfigImages.camera2;
			this.FotoCounterCheckBox.ToolTip = "";
			this.FotoCounterCheckBox.CheckedChanged += new System.EventHandler(this.FotoCounterCheckBox_CheckedChanged);
			// 
			// VideoCounterCheckBox
			// 
			resources.ApplyResources(this.VideoCounterCheckBox, "VideoCounterCheckBox");
			this.VideoCounterCheckBox.Checked = false;
			this.VideoCounterCheckBox.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-2));
			this.VideoCounterCheckBox.Name = "VideoCounterCheckBox";
			this.VideoCounterCheckBox.Picture = resEdeConfigImages.videocamera;
			this.VideoCounterCheckBox.ToolTip = "";
			this.VideoCounterCheckBox.CheckedChanged += new System.EventHandler(this.VideoCounterCheckBox_CheckedChanged);
			// 
			// TextLineCheckBox
			// 
			resources.ApplyResources(this.TextLineCheckBox, "TextLineCheckBox");
			this.TextLineCheckBox.Checked = false;
			this.TextLineCheckBox.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-2));
			this.TextLineCheckBox.Name = "TextLineCheckBox";
			this.TextLineCheckBox.Picture = resEdeConfigImages.textzeile;
			this.TextLineCheckBox.ToolTip = "";
			this.TextLineCheckBox.CheckedChanged += new System.EventHandler(this.TextLineCheckBox_CheckedChanged);
			// 
			// TimeCheckBox
			// 
			resources.ApplyResources(this.TimeCheckBox, "TimeCheckBox");
			this.TimeCheckBox.Checked = false;
			this.TimeCheckBox.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-2));
			this.TimeCheckBox.Name = "TimeCheckBox";
			this.TimeCheckBox.Picture = resEdeConfigImages.clock;
			this.TimeCheckBox.Tag = "1";
			this.TimeCheckBox.ToolTip = "";
			this.TimeCheckBox.CheckedChanged += new System.EventHandler(this.TimeCheckBox_CheckedChanged);
			// 
			// DateCheckBox
			// 
			resources.ApplyResources(this.DateCheckBox, "DateCheckBox");
			this.DateCheckBox.Checked = false;
			this.DateCheckBox.CheckStyle = unchecked((DevExpress.XtraEditors.Controls.CheckStyles)(-2));
			this.DateCheckBox.Name = "DateCheckBox";
			this.DateCheckBox.Picture = resEdeConfigImages.calendar;
			this.DateCheckBox.Tag = "0";
			this.DateCheckBox.ToolTip = "";
			this.DateCheckBox.CheckedChanged += new System.EventHandler(this.DateCheckBox_CheckedChanged);
			// 
			// ucEdeiPEKPositionSystemData
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelControl1);
			this.Name = "ucEdeiPEKPositionSystemData";
			this.Load += new System.EventHandler(this.ucEdeMIRAVEL7PositionSystemData_Load);
			this.VisibleChanged += new System.EventHandler(this.ucEdeMIRAVEL7PositionSystemData_VisibleChanged);
			((System.ComponentModel.ISupportInitialize)(this.Sep1PanelControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Sep2PanelControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ContentPanelControl)).EndInit();
			this.ContentPanelControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CameraGroupControl)).EndInit();
			this.CameraGroupControl.ResumeLayout(false);
			this.CameraGroupControl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.InspectionGroupControl)).EndInit();
			this.InspectionGroupControl.ResumeLayout(false);
			this.InspectionGroupControl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GeneralGroupControl)).EndInit();
			this.GeneralGroupControl.ResumeLayout(false);
			this.GeneralGroupControl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.xtraScrollableControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraEditors.SimpleButton ResetSimpleButton;
		private DevExpress.XtraEditors.GroupControl GeneralGroupControl;
		private DevExpress.XtraEditors.GroupControl InspectionGroupControl;
		private DevExpress.XtraEditors.PanelControl Sep1PanelControl;
		private DevExpress.XtraEditors.PanelControl Sep2PanelControl;
		private DevExpress.XtraEditors.GroupControl CameraGroupControl;
		private DevExpress.XtraEditors.PanelControl ContentPanelControl;
		private DevExpress.XtraEditors.LabelControl ConfigSystemDataLabelControl;
		private MIRAVEL.Gui.DevExp.Common.ucCheckBox DateCheckBox;
		private MIRAVEL.Gui.DevExp.Common.ucCheckBox TimeCheckBox;
		private MIRAVEL.Gui.DevExp.Common.ucCheckBox TextLineCheckBox;
		private MIRAVEL.Gui.DevExp.Common.ucCheckBox VideoCounterCheckBox;
		private MIRAVEL.Gui.DevExp.Common.ucCheckBox FotoCounterCheckBox;
		private MIRAVEL.Gui.DevExp.Common.ucCheckBox SpeedoNumCheckBox;
		private MIRAVEL.Gui.DevExp.Common.ucCheckBox SpeedoGraphCheckBox;
		private MIRAVEL.Gui.DevExp.Common.ucCheckBox LC1CheckBox;
		private MIRAVEL.Gui.DevExp.Common.ucCheckBox LC2CheckBox;
		private MIRAVEL.Gui.DevExp.Common.ucCheckBox InclinationCheckBox;
		private MIRAVEL.Gui.DevExp.Common.ucCheckBox TemperatureCheckBox;
		private MIRAVEL.Gui.DevExp.Common.ucCheckBox AngleOfViewNumCheckBox;
		private MIRAVEL.Gui.DevExp.Common.ucCheckBox AngleOfViewGraphCheckBox;
		private MIRAVEL.Gui.DevExp.Common.ucCheckBox ExCheckBox;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
	}
}
