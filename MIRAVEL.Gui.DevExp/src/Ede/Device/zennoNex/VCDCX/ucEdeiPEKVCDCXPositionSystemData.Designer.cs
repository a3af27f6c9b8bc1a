using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MIRAVEL.Gui.DevExp.Common;

namespace MIRAVEL.Gui.DevExp.Ede.Device.zennoNex.VCDCX
{
	partial class ucEdeiPEKVCDCXPositionSystemData
	{
		private IContainer components = null;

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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ucEdeiPEKVCDCXPositionSystemData));
			this.Sep1PanelControl = new PanelControl();
			this.Sep2PanelControl = new PanelControl();
			this.ContentPanelControl = new PanelControl();
			this.panelControl2 = new PanelControl();
			this.ConfigSystemDataLabelControl = new LabelControl();
			this.ResetSimpleButton = new SimpleButton();
			this.CrawlerGroupControl = new GroupControl();
			this.CrawlerTemperatureUcCheckBox = new ucCheckBox();
			this.CrawlerRollUcCheckBox = new ucCheckBox();
			this.CrawlerPressureUcCheckBox = new ucCheckBox();
			this.Sep3PanelControl = new PanelControl();
			this.CameraGroupControl = new GroupControl();
			this.InclinationCheckBox = new ucCheckBox();
			this.LC2CheckBox = new ucCheckBox();
			this.LC1CheckBox = new ucCheckBox();
			this.InspectionGroupControl = new GroupControl();
			this.SpeedoNumCheckBox = new ucCheckBox();
			this.VideoCounterCheckBox = new ucCheckBox();
			this.GeneralGroupControl = new GroupControl();
			this.TimeCheckBox = new ucCheckBox();
			this.DateCheckBox = new ucCheckBox();
			this.panelControl1 = new PanelControl();
			this.xtraScrollableControl1 = new XtraScrollableControl();
			((ISupportInitialize)(this.Sep1PanelControl)).BeginInit();
			((ISupportInitialize)(this.Sep2PanelControl)).BeginInit();
			((ISupportInitialize)(this.ContentPanelControl)).BeginInit();
			this.ContentPanelControl.SuspendLayout();
			((ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((ISupportInitialize)(this.CrawlerGroupControl)).BeginInit();
			this.CrawlerGroupControl.SuspendLayout();
			((ISupportInitialize)(this.Sep3PanelControl)).BeginInit();
			((ISupportInitialize)(this.CameraGroupControl)).BeginInit();
			this.CameraGroupControl.SuspendLayout();
			((ISupportInitialize)(this.InspectionGroupControl)).BeginInit();
			this.InspectionGroupControl.SuspendLayout();
			((ISupportInitialize)(this.GeneralGroupControl)).BeginInit();
			this.GeneralGroupControl.SuspendLayout();
			((ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			this.xtraScrollableControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Sep1PanelControl
			// 
			this.Sep1PanelControl.BorderStyle = BorderStyles.NoBorder;
			resources.ApplyResources(this.Sep1PanelControl, "Sep1PanelControl");
			this.Sep1PanelControl.Name = "Sep1PanelControl";
			// 
			// Sep2PanelControl
			// 
			this.Sep2PanelControl.BorderStyle = BorderStyles.NoBorder;
			resources.ApplyResources(this.Sep2PanelControl, "Sep2PanelControl");
			this.Sep2PanelControl.Name = "Sep2PanelControl";
			// 
			// ContentPanelControl
			// 
			resources.ApplyResources(this.ContentPanelControl, "ContentPanelControl");
			this.ContentPanelControl.BorderStyle = BorderStyles.NoBorder;
			this.ContentPanelControl.Controls.Add(this.panelControl2);
			this.ContentPanelControl.Controls.Add(this.CrawlerGroupControl);
			this.ContentPanelControl.Controls.Add(this.Sep3PanelControl);
			this.ContentPanelControl.Controls.Add(this.CameraGroupControl);
			this.ContentPanelControl.Controls.Add(this.Sep2PanelControl);
			this.ContentPanelControl.Controls.Add(this.InspectionGroupControl);
			this.ContentPanelControl.Controls.Add(this.Sep1PanelControl);
			this.ContentPanelControl.Controls.Add(this.GeneralGroupControl);
			this.ContentPanelControl.Name = "ContentPanelControl";
			// 
			// panelControl2
			// 
			this.panelControl2.BorderStyle = BorderStyles.NoBorder;
			this.panelControl2.Controls.Add(this.ConfigSystemDataLabelControl);
			this.panelControl2.Controls.Add(this.ResetSimpleButton);
			resources.ApplyResources(this.panelControl2, "panelControl2");
			this.panelControl2.Name = "panelControl2";
			// 
			// ConfigSystemDataLabelControl
			// 
			resources.ApplyResources(this.ConfigSystemDataLabelControl, "ConfigSystemDataLabelControl");
			this.ConfigSystemDataLabelControl.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
			this.ConfigSystemDataLabelControl.Name = "ConfigSystemDataLabelControl";
			// 
			// ResetSimpleButton
			// 
			this.ResetSimpleButton.AllowFocus = false;
			resources.ApplyResources(this.ResetSimpleButton, "ResetSimpleButton");
			this.ResetSimpleButton.Image = resEdeConfigImages.check2;
			this.ResetSimpleButton.Name = "ResetSimpleButton";
			this.ResetSimpleButton.Click += new EventHandler(this.OkSimpleButton_Click);
			// 
			// CrawlerGroupControl
			// 
			this.CrawlerGroupControl.AppearanceCaption.Options.UseTextOptions = true;
			this.CrawlerGroupControl.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
			this.CrawlerGroupControl.CaptionImage = resEdeConfigImages.FahrwagenMitKamera_32x24;
			this.CrawlerGroupControl.Controls.Add(this.CrawlerTemperatureUcCheckBox);
			this.CrawlerGroupControl.Controls.Add(this.CrawlerRollUcCheckBox);
			this.CrawlerGroupControl.Controls.Add(this.CrawlerPressureUcCheckBox);
			resources.ApplyResources(this.CrawlerGroupControl, "CrawlerGroupControl");
			this.CrawlerGroupControl.Name = "CrawlerGroupControl";
			// 
			// CrawlerTemperatureUcCheckBox
			// 
			resources.ApplyResources(this.CrawlerTemperatureUcCheckBox, "CrawlerTemperatureUcCheckBox");
			this.CrawlerTemperatureUcCheckBox.Checked = false;
			this.CrawlerTemperatureUcCheckBox.CheckStyle = CheckStyles.Standard;
			this.CrawlerTemperatureUcCheckBox.Name = "CrawlerTemperatureUcCheckBox";
			this.CrawlerTemperatureUcCheckBox.Picture = resEdeConfigImages.thermometer_object_24;
			this.CrawlerTemperatureUcCheckBox.ToolTip = "";
			this.CrawlerTemperatureUcCheckBox.CheckedChanged += new EventHandler(this.CrawlerTemperatureUcCheckBox_CheckedChanged);
			// 
			// CrawlerRollUcCheckBox
			// 
			resources.ApplyResources(this.CrawlerRollUcCheckBox, "CrawlerRollUcCheckBox");
			this.CrawlerRollUcCheckBox.Checked = false;
			this.CrawlerRollUcCheckBox.CheckStyle = CheckStyles.Standard;
			this.CrawlerRollUcCheckBox.Name = "CrawlerRollUcCheckBox";
			this.CrawlerRollUcCheckBox.Picture = resEdeConfigImages.CrawlerRoll_24;
			this.CrawlerRollUcCheckBox.ToolTip = "";
			this.CrawlerRollUcCheckBox.CheckedChanged += new EventHandler(this.CrawlerRollUcCheckBox_CheckedChanged);
			// 
			// CrawlerPressureUcCheckBox
			// 
			resources.ApplyResources(this.CrawlerPressureUcCheckBox, "CrawlerPressureUcCheckBox");
			this.CrawlerPressureUcCheckBox.Checked = false;
			this.CrawlerPressureUcCheckBox.CheckStyle = CheckStyles.Standard;
			this.CrawlerPressureUcCheckBox.Name = "CrawlerPressureUcCheckBox";
			this.CrawlerPressureUcCheckBox.Picture = resEdeConfigImages.gauge;
			this.CrawlerPressureUcCheckBox.ToolTip = "";
			this.CrawlerPressureUcCheckBox.CheckedChanged += new EventHandler(this.CrawlerPressureUcCheckBox_CheckedChanged);
			// 
			// Sep3PanelControl
			// 
			this.Sep3PanelControl.BorderStyle = BorderStyles.NoBorder;
			resources.ApplyResources(this.Sep3PanelControl, "Sep3PanelControl");
			this.Sep3PanelControl.Name = "Sep3PanelControl";
			// 
			// CameraGroupControl
			// 
			this.CameraGroupControl.AppearanceCaption.Options.UseTextOptions = true;
			this.CameraGroupControl.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
			this.CameraGroupControl.CaptionImage = resEdeConfigImages.KameraMitFahrwagen_32x24;
			this.CameraGroupControl.Controls.Add(this.InclinationCheckBox);
			this.CameraGroupControl.Controls.Add(this.LC2CheckBox);
			this.CameraGroupControl.Controls.Add(this.LC1CheckBox);
			resources.ApplyResources(this.CameraGroupControl, "CameraGroupControl");
			this.CameraGroupControl.Name = "CameraGroupControl";
			// 
			// InclinationCheckBox
			// 
			resources.ApplyResources(this.InclinationCheckBox, "InclinationCheckBox");
			this.InclinationCheckBox.Checked = false;
			this.InclinationCheckBox.CheckStyle = CheckStyles.Standard;
			this.InclinationCheckBox.Name = "InclinationCheckBox";
			this.InclinationCheckBox.Picture = resEdeConfigImages.tilt2;
			this.InclinationCheckBox.ToolTip = "";
			this.InclinationCheckBox.CheckedChanged += new EventHandler(this.InclinationCheckBox_CheckedChanged);
			// 
			// LC2CheckBox
			// 
			resources.ApplyResources(this.LC2CheckBox, "LC2CheckBox");
			this.LC2CheckBox.Checked = false;
			this.LC2CheckBox.CheckStyle = CheckStyles.Standard;
			this.LC2CheckBox.Name = "LC2CheckBox";
			this.LC2CheckBox.Picture = resEdeConfigImages.lc2;
			this.LC2CheckBox.ToolTip = "";
			this.LC2CheckBox.CheckedChanged += new EventHandler(this.LC2CheckBox_CheckedChanged);
			// 
			// LC1CheckBox
			// 
			resources.ApplyResources(this.LC1CheckBox, "LC1CheckBox");
			this.LC1CheckBox.Checked = false;
			this.LC1CheckBox.CheckStyle = CheckStyles.Standard;
			this.LC1CheckBox.Name = "LC1CheckBox";
			this.LC1CheckBox.Picture = resEdeConfigImages.lc1;
			this.LC1CheckBox.ToolTip = "";
			this.LC1CheckBox.CheckedChanged += new EventHandler(this.LC1CheckBox_CheckedChanged);
			// 
			// InspectionGroupControl
			// 
			this.InspectionGroupControl.AppearanceCaption.Options.UseTextOptions = true;
			this.InspectionGroupControl.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
			this.InspectionGroupControl.CaptionImage = resEdeConfigImages.Inspection;
			this.InspectionGroupControl.Controls.Add(this.SpeedoNumCheckBox);
			this.InspectionGroupControl.Controls.Add(this.VideoCounterCheckBox);
			resources.ApplyResources(this.InspectionGroupControl, "InspectionGroupControl");
			this.InspectionGroupControl.Name = "InspectionGroupControl";
			// 
			// SpeedoNumCheckBox
			// 
			resources.ApplyResources(this.SpeedoNumCheckBox, "SpeedoNumCheckBox");
			this.SpeedoNumCheckBox.Checked = false;
			this.SpeedoNumCheckBox.CheckStyle = CheckStyles.Standard;
			this.SpeedoNumCheckBox.Name = "SpeedoNumCheckBox";
			this.SpeedoNumCheckBox.Picture = resEdeConfigImages.gauge4;
			this.SpeedoNumCheckBox.ToolTip = "";
			this.SpeedoNumCheckBox.CheckedChanged += new EventHandler(this.SpeedoNumCheckBox_CheckedChanged);
			// 
			// VideoCounterCheckBox
			// 
			resources.ApplyResources(this.VideoCounterCheckBox, "VideoCounterCheckBox");
			this.VideoCounterCheckBox.Checked = false;
			this.VideoCounterCheckBox.CheckStyle = CheckStyles.Standard;
			this.VideoCounterCheckBox.Name = "VideoCounterCheckBox";
			this.VideoCounterCheckBox.Picture = resEdeConfigImages.videocamera;
			this.VideoCounterCheckBox.ToolTip = "";
			this.VideoCounterCheckBox.CheckedChanged += new EventHandler(this.VideoCounterCheckBox_CheckedChanged);
			// 
			// GeneralGroupControl
			// 
			this.GeneralGroupControl.AppearanceCaption.Options.UseTextOptions = true;
			this.GeneralGroupControl.AppearanceCaption.TextOptions.HAlignment = HorzAlignment.Center;
			this.GeneralGroupControl.CaptionImage = resEdeConfigImages.EinblendungDatenzeile2;
			this.GeneralGroupControl.Controls.Add(this.TimeCheckBox);
			this.GeneralGroupControl.Controls.Add(this.DateCheckBox);
			resources.ApplyResources(this.GeneralGroupControl, "GeneralGroupControl");
			this.GeneralGroupControl.Name = "GeneralGroupControl";
			// 
			// TimeCheckBox
			// 
			resources.ApplyResources(this.TimeCheckBox, "TimeCheckBox");
			this.TimeCheckBox.Checked = false;
			this.TimeCheckBox.CheckStyle = CheckStyles.Standard;
			this.TimeCheckBox.Name = "TimeCheckBox";
			this.TimeCheckBox.Picture = resEdeConfigImages.clock;
			this.TimeCheckBox.Tag = "1";
			this.TimeCheckBox.ToolTip = "";
			this.TimeCheckBox.CheckedChanged += new EventHandler(this.TimeCheckBox_CheckedChanged);
			// 
			// DateCheckBox
			// 
			resources.ApplyResources(this.DateCheckBox, "DateCheckBox");
			this.DateCheckBox.Checked = false;
			this.DateCheckBox.CheckStyle = CheckStyles.Standard;
			this.DateCheckBox.Name = "DateCheckBox";
			this.DateCheckBox.Picture = resEdeConfigImages.calendar;
			this.DateCheckBox.Tag = "0";
			this.DateCheckBox.ToolTip = "";
			this.DateCheckBox.CheckedChanged += new EventHandler(this.DateCheckBox_CheckedChanged);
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
			// ucEdeiPEKVCDCXPositionSystemData
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.panelControl1);
			this.Name = "ucEdeiPEKVCDCXPositionSystemData";
			this.Load += new EventHandler(this.ucEdeMIRAVEL7PositionSystemData_Load);
			this.VisibleChanged += new EventHandler(this.ucEdeMIRAVEL7PositionSystemData_VisibleChanged);
			((ISupportInitialize)(this.Sep1PanelControl)).EndInit();
			((ISupportInitialize)(this.Sep2PanelControl)).EndInit();
			((ISupportInitialize)(this.ContentPanelControl)).EndInit();
			this.ContentPanelControl.ResumeLayout(false);
			((ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((ISupportInitialize)(this.CrawlerGroupControl)).EndInit();
			this.CrawlerGroupControl.ResumeLayout(false);
			this.CrawlerGroupControl.PerformLayout();
			((ISupportInitialize)(this.Sep3PanelControl)).EndInit();
			((ISupportInitialize)(this.CameraGroupControl)).EndInit();
			this.CameraGroupControl.ResumeLayout(false);
			this.CameraGroupControl.PerformLayout();
			((ISupportInitialize)(this.InspectionGroupControl)).EndInit();
			this.InspectionGroupControl.ResumeLayout(false);
			this.InspectionGroupControl.PerformLayout();
			((ISupportInitialize)(this.GeneralGroupControl)).EndInit();
			this.GeneralGroupControl.ResumeLayout(false);
			this.GeneralGroupControl.PerformLayout();
			((ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.xtraScrollableControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private SimpleButton ResetSimpleButton;
		private GroupControl GeneralGroupControl;
		private GroupControl InspectionGroupControl;
		private PanelControl Sep1PanelControl;
		private PanelControl Sep2PanelControl;
		private GroupControl CameraGroupControl;
		private PanelControl ContentPanelControl;
		private LabelControl ConfigSystemDataLabelControl;
		private ucCheckBox DateCheckBox;
		private ucCheckBox TimeCheckBox;
		private ucCheckBox VideoCounterCheckBox;
		private ucCheckBox SpeedoNumCheckBox;
		private ucCheckBox LC1CheckBox;
		private ucCheckBox LC2CheckBox;
		private ucCheckBox InclinationCheckBox;
		private ucCheckBox CrawlerTemperatureUcCheckBox;
		private PanelControl panelControl1;
		private XtraScrollableControl xtraScrollableControl1;
		private PanelControl panelControl2;
		private GroupControl CrawlerGroupControl;
		private ucCheckBox CrawlerRollUcCheckBox;
		private ucCheckBox CrawlerPressureUcCheckBox;
		private PanelControl Sep3PanelControl;
	}
}
