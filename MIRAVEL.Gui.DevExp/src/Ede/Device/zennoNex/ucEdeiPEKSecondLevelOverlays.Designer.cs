namespace MIRAVEL.Gui.DevExp.Ede.Device.zennoNex
{
    partial class ucEdeiPEKSecondLevelOverlays
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdeiPEKSecondLevelOverlays));
            this.ConfigSystemDataLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.Sep1PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.Sep2PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.ContentPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ConfigPositionSystemData = new DevExpress.XtraEditors.SimpleButton();
            this.CameraGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.LC2CheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.LC1CheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.radioButtonNurLC2 = new System.Windows.Forms.RadioButton();
            this.radioButtonLC1UndLC2 = new System.Windows.Forms.RadioButton();
            this.InclinationCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.InspectionGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.FotoCounterCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.VideoCounterCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.GeneralGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.TextLineCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.TimeCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.DateCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.TemperatureCheckBox = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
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
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConfigSystemDataLabelControl
            // 
            resources.ApplyResources(this.ConfigSystemDataLabelControl, "ConfigSystemDataLabelControl");
            this.ConfigSystemDataLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ConfigSystemDataLabelControl.Name = "ConfigSystemDataLabelControl";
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
            this.panelControl2.Controls.Add(this.ConfigPositionSystemData);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // ConfigPositionSystemData
            // 
            this.ConfigPositionSystemData.AllowFocus = false;
            resources.ApplyResources(this.ConfigPositionSystemData, "ConfigPositionSystemData");
            this.ConfigPositionSystemData.Image = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.ConfigPositionSystemData;
            this.ConfigPositionSystemData.Name = "ConfigPositionSystemData";
            this.ConfigPositionSystemData.TabStop = false;
            this.ConfigPositionSystemData.Click += new System.EventHandler(this.ConfigPositionSystemData_Click);
            // 
            // CameraGroupControl
            // 
            this.CameraGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.CameraGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CameraGroupControl.CaptionImage = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.KleineKamera;
            this.CameraGroupControl.Controls.Add(this.TemperatureCheckBox);
            this.CameraGroupControl.Controls.Add(this.LC2CheckBox);
            this.CameraGroupControl.Controls.Add(this.LC1CheckBox);
            this.CameraGroupControl.Controls.Add(this.radioButtonNurLC2);
            this.CameraGroupControl.Controls.Add(this.radioButtonLC1UndLC2);
            this.CameraGroupControl.Controls.Add(this.InclinationCheckBox);
            resources.ApplyResources(this.CameraGroupControl, "CameraGroupControl");
            this.CameraGroupControl.Name = "CameraGroupControl";
            // 
            // LC2CheckBox
            // 
            resources.ApplyResources(this.LC2CheckBox, "LC2CheckBox");
            this.LC2CheckBox.Checked = false;
            this.LC2CheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.LC2CheckBox.Name = "LC2CheckBox";
            this.LC2CheckBox.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.lc2;
            this.LC2CheckBox.ToolTip = "";
            this.LC2CheckBox.CheckedChanged += new System.EventHandler(this.LC2CheckBox_CheckedChanged);
            // 
            // LC1CheckBox
            // 
            resources.ApplyResources(this.LC1CheckBox, "LC1CheckBox");
            this.LC1CheckBox.Checked = false;
            this.LC1CheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.LC1CheckBox.Name = "LC1CheckBox";
            this.LC1CheckBox.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.lc1;
            this.LC1CheckBox.ToolTip = "";
            this.LC1CheckBox.CheckedChanged += new System.EventHandler(this.LC1CheckBox_CheckedChanged);
            // 
            // radioButtonNurLC2
            // 
            resources.ApplyResources(this.radioButtonNurLC2, "radioButtonNurLC2");
            this.radioButtonNurLC2.AutoEllipsis = true;
            this.radioButtonNurLC2.Image = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.EinblendungEntfernung;
            this.radioButtonNurLC2.Name = "radioButtonNurLC2";
            this.radioButtonNurLC2.UseVisualStyleBackColor = true;
            // 
            // radioButtonLC1UndLC2
            // 
            resources.ApplyResources(this.radioButtonLC1UndLC2, "radioButtonLC1UndLC2");
            this.radioButtonLC1UndLC2.AutoEllipsis = true;
            this.radioButtonLC1UndLC2.Checked = true;
            this.radioButtonLC1UndLC2.Image = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.EinblendungKameraUndLisy;
            this.radioButtonLC1UndLC2.Name = "radioButtonLC1UndLC2";
            this.radioButtonLC1UndLC2.TabStop = true;
            this.radioButtonLC1UndLC2.UseVisualStyleBackColor = true;
            this.radioButtonLC1UndLC2.CheckedChanged += new System.EventHandler(this.radioButtonLC1UndLC2_CheckedChanged);
            // 
            // InclinationCheckBox
            // 
            resources.ApplyResources(this.InclinationCheckBox, "InclinationCheckBox");
            this.InclinationCheckBox.Checked = false;
            this.InclinationCheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.InclinationCheckBox.Name = "InclinationCheckBox";
            this.InclinationCheckBox.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.tilt2;
            this.InclinationCheckBox.ToolTip = "";
            this.InclinationCheckBox.CheckedChanged += new System.EventHandler(this.InclinationCheckBox_CheckedChanged);
            // 
            // InspectionGroupControl
            // 
            this.InspectionGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.InspectionGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.InspectionGroupControl.CaptionImage = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.Inspection;
            this.InspectionGroupControl.Controls.Add(this.FotoCounterCheckBox);
            this.InspectionGroupControl.Controls.Add(this.VideoCounterCheckBox);
            resources.ApplyResources(this.InspectionGroupControl, "InspectionGroupControl");
            this.InspectionGroupControl.Name = "InspectionGroupControl";
            // 
            // FotoCounterCheckBox
            // 
            resources.ApplyResources(this.FotoCounterCheckBox, "FotoCounterCheckBox");
            this.FotoCounterCheckBox.Checked = false;
            this.FotoCounterCheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.FotoCounterCheckBox.Name = "FotoCounterCheckBox";
            this.FotoCounterCheckBox.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.camera2;
            this.FotoCounterCheckBox.ToolTip = "";
            this.FotoCounterCheckBox.CheckedChanged += new System.EventHandler(this.FotoCounterCheckBox_CheckedChanged);
            // 
            // VideoCounterCheckBox
            // 
            resources.ApplyResources(this.VideoCounterCheckBox, "VideoCounterCheckBox");
            this.VideoCounterCheckBox.Checked = false;
            this.VideoCounterCheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.VideoCounterCheckBox.Name = "VideoCounterCheckBox";
            this.VideoCounterCheckBox.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.videocamera;
            this.VideoCounterCheckBox.ToolTip = "";
            this.VideoCounterCheckBox.CheckedChanged += new System.EventHandler(this.VideoCounterCheckBox_CheckedChanged);
            // 
            // GeneralGroupControl
            // 
            this.GeneralGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.GeneralGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GeneralGroupControl.CaptionImage = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.EinblendungDatenzeile2;
            this.GeneralGroupControl.Controls.Add(this.TextLineCheckBox);
            this.GeneralGroupControl.Controls.Add(this.TimeCheckBox);
            this.GeneralGroupControl.Controls.Add(this.DateCheckBox);
            resources.ApplyResources(this.GeneralGroupControl, "GeneralGroupControl");
            this.GeneralGroupControl.Name = "GeneralGroupControl";
            // 
            // TextLineCheckBox
            // 
            resources.ApplyResources(this.TextLineCheckBox, "TextLineCheckBox");
            this.TextLineCheckBox.Checked = false;
            this.TextLineCheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.TextLineCheckBox.Name = "TextLineCheckBox";
            this.TextLineCheckBox.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.textzeile;
            this.TextLineCheckBox.ToolTip = "";
            this.TextLineCheckBox.CheckedChanged += new System.EventHandler(this.TextLineCheckBox_CheckedChanged);
            // 
            // TimeCheckBox
            // 
            resources.ApplyResources(this.TimeCheckBox, "TimeCheckBox");
            this.TimeCheckBox.Checked = false;
            this.TimeCheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.TimeCheckBox.Name = "TimeCheckBox";
            this.TimeCheckBox.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.clock;
            this.TimeCheckBox.Tag = "1";
            this.TimeCheckBox.ToolTip = "";
            this.TimeCheckBox.CheckedChanged += new System.EventHandler(this.TimeCheckBox_CheckedChanged);
            // 
            // DateCheckBox
            // 
            resources.ApplyResources(this.DateCheckBox, "DateCheckBox");
            this.DateCheckBox.Checked = false;
            this.DateCheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.DateCheckBox.Name = "DateCheckBox";
            this.DateCheckBox.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.calendar;
            this.DateCheckBox.Tag = "0";
            this.DateCheckBox.ToolTip = "";
            this.DateCheckBox.CheckedChanged += new System.EventHandler(this.DateCheckBox_CheckedChanged);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.ContentPanelControl);
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.xtraScrollableControl1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // TemperatureCheckBox
            // 
            resources.ApplyResources(this.TemperatureCheckBox, "TemperatureCheckBox");
            this.TemperatureCheckBox.Checked = false;
            this.TemperatureCheckBox.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.TemperatureCheckBox.Name = "TemperatureCheckBox";
            this.TemperatureCheckBox.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.thermometer;
            this.TemperatureCheckBox.ToolTip = "";
            this.TemperatureCheckBox.CheckedChanged += new System.EventHandler(this.TemperatureCheckBox_CheckedChanged);
            // 
            // ucEdeiPEKSecondLevelOverlays
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucEdeiPEKSecondLevelOverlays";
            ((System.ComponentModel.ISupportInitialize)(this.Sep1PanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sep2PanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContentPanelControl)).EndInit();
            this.ContentPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CameraGroupControl)).EndInit();
            this.CameraGroupControl.ResumeLayout(false);
            this.CameraGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InspectionGroupControl)).EndInit();
            this.InspectionGroupControl.ResumeLayout(false);
            this.InspectionGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralGroupControl)).EndInit();
            this.GeneralGroupControl.ResumeLayout(false);
            this.GeneralGroupControl.PerformLayout();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraEditors.LabelControl ConfigSystemDataLabelControl;
        private DevExpress.XtraEditors.SimpleButton ConfigPositionSystemData;
        private DevExpress.XtraEditors.GroupControl CameraGroupControl;
        private System.Windows.Forms.RadioButton radioButtonNurLC2;
        private System.Windows.Forms.RadioButton radioButtonLC1UndLC2;
        private DevExpress.XtraEditors.GroupControl InspectionGroupControl;
        private DevExpress.XtraEditors.GroupControl GeneralGroupControl;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox TextLineCheckBox;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox TimeCheckBox;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox DateCheckBox;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox FotoCounterCheckBox;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox VideoCounterCheckBox;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox InclinationCheckBox;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox LC2CheckBox;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox LC1CheckBox;
        private DevExpress.XtraEditors.PanelControl Sep1PanelControl;
        private DevExpress.XtraEditors.PanelControl Sep2PanelControl;
        private DevExpress.XtraEditors.PanelControl ContentPanelControl;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox TemperatureCheckBox;
    }
}
