namespace MIRAVEL.Gui.DevExp.Ede.Device.WKI
{
    partial class ucEdeWKIOneTimeConfigParams
    {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdeWKIOneTimeConfigParams));
            this.LanguagesImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.DateFormatGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.DateFormatRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.TempUnitGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tiltAnalogIdx_comboBox1 = new System.Windows.Forms.ComboBox();
            this.tiltAnalog_checkBox = new System.Windows.Forms.CheckBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.temperatureAnalogIdx_comboBox = new System.Windows.Forms.ComboBox();
            this.temperaturAnalog_checkBox = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.LanguagesImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFormatGroupControl)).BeginInit();
            this.DateFormatGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateFormatRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempUnitGroupControl)).BeginInit();
            this.TempUnitGroupControl.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LanguagesImageCollection
            // 
            this.LanguagesImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LanguagesImageCollection.ImageStream")));
            this.LanguagesImageCollection.Images.SetKeyName(0, "flag_spain.png");
            this.LanguagesImageCollection.Images.SetKeyName(1, "flag_denmark.png");
            this.LanguagesImageCollection.Images.SetKeyName(2, "flag_germany.png");
            this.LanguagesImageCollection.Images.SetKeyName(3, "flag_greece.png");
            this.LanguagesImageCollection.Images.SetKeyName(4, "flag_great_britain.png");
            this.LanguagesImageCollection.Images.SetKeyName(5, "flag_france.png");
            this.LanguagesImageCollection.Images.SetKeyName(6, "flag_italy.png");
            this.LanguagesImageCollection.Images.SetKeyName(7, "flag_lithuania.png");
            this.LanguagesImageCollection.Images.SetKeyName(8, "flag_poland.png");
            this.LanguagesImageCollection.Images.SetKeyName(9, "flag_portugal.png");
            this.LanguagesImageCollection.Images.SetKeyName(10, "flag_russia.png");
            this.LanguagesImageCollection.Images.SetKeyName(11, "flag_finland.png");
            this.LanguagesImageCollection.Images.SetKeyName(12, "flag_sweden.png");
            // 
            // DateFormatGroupControl
            // 
            this.DateFormatGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.DateFormatGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DateFormatGroupControl.CaptionImage = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.calendar;
            this.DateFormatGroupControl.Controls.Add(this.DateFormatRadioGroup);
            resources.ApplyResources(this.DateFormatGroupControl, "DateFormatGroupControl");
            this.DateFormatGroupControl.Name = "DateFormatGroupControl";
            // 
            // DateFormatRadioGroup
            // 
            resources.ApplyResources(this.DateFormatRadioGroup, "DateFormatRadioGroup");
            this.DateFormatRadioGroup.Name = "DateFormatRadioGroup";
            this.DateFormatRadioGroup.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DateFormatRadioGroup.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.DateFormatRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("DateFormatRadioGroup.Properties.Items"))), resources.GetString("DateFormatRadioGroup.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("DateFormatRadioGroup.Properties.Items2"))), resources.GetString("DateFormatRadioGroup.Properties.Items3"))});
            this.DateFormatRadioGroup.EditValueChanged += new System.EventHandler(this.DateFormatRadioGroup_EditValueChanged);
            // 
            // TempUnitGroupControl
            // 
            this.TempUnitGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.TempUnitGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TempUnitGroupControl.CaptionImage = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.tilt2;
            this.TempUnitGroupControl.Controls.Add(this.panel1);
            resources.ApplyResources(this.TempUnitGroupControl, "TempUnitGroupControl");
            this.TempUnitGroupControl.Name = "TempUnitGroupControl";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tiltAnalogIdx_comboBox1);
            this.panel1.Controls.Add(this.tiltAnalog_checkBox);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // tiltAnalogIdx_comboBox1
            // 
            resources.ApplyResources(this.tiltAnalogIdx_comboBox1, "tiltAnalogIdx_comboBox1");
            this.tiltAnalogIdx_comboBox1.FormattingEnabled = true;
            this.tiltAnalogIdx_comboBox1.Items.AddRange(new object[] {
            resources.GetString("tiltAnalogIdx_comboBox1.Items"),
            resources.GetString("tiltAnalogIdx_comboBox1.Items1"),
            resources.GetString("tiltAnalogIdx_comboBox1.Items2"),
            resources.GetString("tiltAnalogIdx_comboBox1.Items3")});
            this.tiltAnalogIdx_comboBox1.Name = "tiltAnalogIdx_comboBox1";
            this.tiltAnalogIdx_comboBox1.SelectedIndexChanged += new System.EventHandler(this.tiltAnalogIdx_comboBox1_SelectedIndexChanged);
            // 
            // tiltAnalog_checkBox
            // 
            resources.ApplyResources(this.tiltAnalog_checkBox, "tiltAnalog_checkBox");
            this.tiltAnalog_checkBox.Name = "tiltAnalog_checkBox";
            this.tiltAnalog_checkBox.UseVisualStyleBackColor = true;
            this.tiltAnalog_checkBox.CheckedChanged += new System.EventHandler(this.tiltAnalog_checkBox1_CheckedChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.CaptionImage = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.thermometer;
            this.groupControl1.Controls.Add(this.panel2);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.temperatureAnalogIdx_comboBox);
            this.panel2.Controls.Add(this.temperaturAnalog_checkBox);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // temperatureAnalogIdx_comboBox
            // 
            resources.ApplyResources(this.temperatureAnalogIdx_comboBox, "temperatureAnalogIdx_comboBox");
            this.temperatureAnalogIdx_comboBox.FormattingEnabled = true;
            this.temperatureAnalogIdx_comboBox.Items.AddRange(new object[] {
            resources.GetString("temperatureAnalogIdx_comboBox.Items"),
            resources.GetString("temperatureAnalogIdx_comboBox.Items1"),
            resources.GetString("temperatureAnalogIdx_comboBox.Items2"),
            resources.GetString("temperatureAnalogIdx_comboBox.Items3")});
            this.temperatureAnalogIdx_comboBox.Name = "temperatureAnalogIdx_comboBox";
            this.temperatureAnalogIdx_comboBox.SelectedIndexChanged += new System.EventHandler(this.temperatureAnalogIdx_comboBox_SelectedIndexChanged);
            // 
            // temperaturAnalog_checkBox
            // 
            resources.ApplyResources(this.temperaturAnalog_checkBox, "temperaturAnalog_checkBox");
            this.temperaturAnalog_checkBox.Name = "temperaturAnalog_checkBox";
            this.temperaturAnalog_checkBox.UseVisualStyleBackColor = true;
            this.temperaturAnalog_checkBox.CheckedChanged += new System.EventHandler(this.temperaturAnalog_checkBox2_CheckedChanged);
            // 
            // ucEdeWKIOneTimeConfigParams
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.TempUnitGroupControl);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.DateFormatGroupControl);
            this.Name = "ucEdeWKIOneTimeConfigParams";
            ((System.ComponentModel.ISupportInitialize)(this.LanguagesImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFormatGroupControl)).EndInit();
            this.DateFormatGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DateFormatRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempUnitGroupControl)).EndInit();
            this.TempUnitGroupControl.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.ImageCollection LanguagesImageCollection;
        private DevExpress.XtraEditors.GroupControl DateFormatGroupControl;
        private DevExpress.XtraEditors.GroupControl TempUnitGroupControl;
        private DevExpress.XtraEditors.RadioGroup DateFormatRadioGroup;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox tiltAnalogIdx_comboBox1;
        private System.Windows.Forms.CheckBox tiltAnalog_checkBox;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox temperatureAnalogIdx_comboBox;
        private System.Windows.Forms.CheckBox temperaturAnalog_checkBox;
    }
}
