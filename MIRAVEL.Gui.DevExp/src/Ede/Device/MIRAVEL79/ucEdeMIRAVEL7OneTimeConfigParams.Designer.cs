namespace MIRAVEL.Gui.DevExp.Ede.Device.MIRAVEL79
{
    partial class ucEdeMIRAVEL7OneTimeConfigParams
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdeMIRAVEL7OneTimeConfigParams));
            this.LanguagesImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.DateFormatGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.DateFormatRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.TempUnitGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.TempUnitRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.LanguagesGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.LanguagesImageComboBoxEdit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.LanguagesImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFormatGroupControl)).BeginInit();
            this.DateFormatGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateFormatRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempUnitGroupControl)).BeginInit();
            this.TempUnitGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TempUnitRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LanguagesGroupControl)).BeginInit();
            this.LanguagesGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LanguagesImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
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
            this.DateFormatGroupControl.CaptionImage = resEdeConfigImages.calendar;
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
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("DateFormatRadioGroup.Properties.Items"), resources.GetString("DateFormatRadioGroup.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("DateFormatRadioGroup.Properties.Items2"), resources.GetString("DateFormatRadioGroup.Properties.Items3"))});
            this.DateFormatRadioGroup.EditValueChanged += new System.EventHandler(this.DateFormatRadioGroup_EditValueChanged);
            // 
            // TempUnitGroupControl
            // 
            this.TempUnitGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.TempUnitGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TempUnitGroupControl.CaptionImage = resEdeConfigImages.thermometer;
            this.TempUnitGroupControl.Controls.Add(this.TempUnitRadioGroup);
            resources.ApplyResources(this.TempUnitGroupControl, "TempUnitGroupControl");
            this.TempUnitGroupControl.Name = "TempUnitGroupControl";
            // 
            // TempUnitRadioGroup
            // 
            resources.ApplyResources(this.TempUnitRadioGroup, "TempUnitRadioGroup");
            this.TempUnitRadioGroup.Name = "TempUnitRadioGroup";
            this.TempUnitRadioGroup.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TempUnitRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("TempUnitRadioGroup.Properties.Items"), resources.GetString("TempUnitRadioGroup.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("TempUnitRadioGroup.Properties.Items2"), resources.GetString("TempUnitRadioGroup.Properties.Items3"))});
            this.TempUnitRadioGroup.EditValueChanged += new System.EventHandler(this.TempUnitRadioGroup_EditValueChanged);
            // 
            // LanguagesGroupControl
            // 
            this.LanguagesGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.LanguagesGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.LanguagesGroupControl.CaptionImage = resEdeConfigImages.EdeMIRAVEL7ConfigImages;
            this.LanguagesGroupControl.Controls.Add(this.LanguagesImageComboBoxEdit);
            resources.ApplyResources(this.LanguagesGroupControl, "LanguagesGroupControl");
            this.LanguagesGroupControl.Name = "LanguagesGroupControl";
            // 
            // LanguagesImageComboBoxEdit
            // 
            resources.ApplyResources(this.LanguagesImageComboBoxEdit, "LanguagesImageComboBoxEdit");
            this.LanguagesImageComboBoxEdit.Name = "LanguagesImageComboBoxEdit";
            this.LanguagesImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("LanguagesImageComboBoxEdit.Properties.Buttons"))))});
            this.LanguagesImageComboBoxEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.LanguagesImageComboBoxEdit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("LanguagesImageComboBoxEdit.Properties.Items"), resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items1"), ((int)(resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("LanguagesImageComboBoxEdit.Properties.Items3"), resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items4"), ((int)(resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("LanguagesImageComboBoxEdit.Properties.Items6"), resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items7"), ((int)(resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("LanguagesImageComboBoxEdit.Properties.Items9"), resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items10"), ((int)(resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("LanguagesImageComboBoxEdit.Properties.Items12"), resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items13"), ((int)(resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("LanguagesImageComboBoxEdit.Properties.Items15"), resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items16"), ((int)(resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("LanguagesImageComboBoxEdit.Properties.Items18"), resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items19"), ((int)(resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("LanguagesImageComboBoxEdit.Properties.Items21"), resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items22"), ((int)(resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("LanguagesImageComboBoxEdit.Properties.Items24"), resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items25"), ((int)(resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items26")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("LanguagesImageComboBoxEdit.Properties.Items27"), resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items28"), ((int)(resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items29")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("LanguagesImageComboBoxEdit.Properties.Items30"), resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items31"), ((int)(resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items32")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("LanguagesImageComboBoxEdit.Properties.Items33"), resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items34"), ((int)(resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items35")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("LanguagesImageComboBoxEdit.Properties.Items36"), resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items37"), ((int)(resources.GetObject("LanguagesImageComboBoxEdit.Properties.Items38"))))});
            this.LanguagesImageComboBoxEdit.Properties.SmallImages = this.LanguagesImageCollection;
            this.LanguagesImageComboBoxEdit.EditValueChanged += new System.EventHandler(this.LanguagesImageComboBoxEdit_EditValueChanged);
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
            // ucEdeMIRAVEL7OneTimeConfigParams
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TempUnitGroupControl);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.DateFormatGroupControl);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.LanguagesGroupControl);
            this.Name = "ucEdeMIRAVEL7OneTimeConfigParams";
            ((System.ComponentModel.ISupportInitialize)(this.LanguagesImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFormatGroupControl)).EndInit();
            this.DateFormatGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DateFormatRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TempUnitGroupControl)).EndInit();
            this.TempUnitGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TempUnitRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LanguagesGroupControl)).EndInit();
            this.LanguagesGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LanguagesImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl LanguagesGroupControl;
        private DevExpress.Utils.ImageCollection LanguagesImageCollection;
        private DevExpress.XtraEditors.GroupControl DateFormatGroupControl;
        private DevExpress.XtraEditors.GroupControl TempUnitGroupControl;
        private DevExpress.XtraEditors.RadioGroup DateFormatRadioGroup;
        private DevExpress.XtraEditors.RadioGroup TempUnitRadioGroup;
        private DevExpress.XtraEditors.ImageComboBoxEdit LanguagesImageComboBoxEdit;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
    }
}
