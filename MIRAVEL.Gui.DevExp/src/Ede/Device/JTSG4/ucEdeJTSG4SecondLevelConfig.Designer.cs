namespace MIRAVEL.Gui.DevExp.Ede.Device.JTSG4
{
    partial class ucEdeJTSG4SecondLevelConfig
    {
        #region Vom Komponenten-Designer generierter Code

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl EdeJTSG4SecondLevelConfigPanelControl;
        private DevExpress.XtraEditors.XtraScrollableControl EdeJTSG4SecondLevelConfigPanelXtraScrollableControl;
        private DevExpress.XtraEditors.PanelControl ContentPanelControl;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton ConfigSystemDataSimpleButton;
        private DevExpress.XtraEditors.LabelControl ConfigSystemDataLabelControl;
        private DevExpress.XtraEditors.GroupControl AccuracyDistanceGroupControl;
        private DevExpress.XtraEditors.RadioGroup AccuracyDistanceRadioGroup;
        private DevExpress.XtraEditors.GroupControl GeneralGroupControl;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonDistanceToZero;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonSatDistanceToZero;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonClearOverlay;
        private DevExpress.XtraEditors.GroupControl TextAppearanceGroupControl;
        private DevExpress.XtraEditors.SimpleButton FontColorWhiteButton;
        private DevExpress.XtraEditors.SimpleButton FontColorBlackButton;

        /// <summary>
        /// Alle verwendeten Ressourcen bereinigen.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdeJTSG4SecondLevelConfig));
            this.EdeJTSG4SecondLevelConfigPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.EdeJTSG4SecondLevelConfigPanelXtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.ContentPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.ConfigSystemDataLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.AccuracyDistanceGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.AccuracyDistanceRadioGroup = new DevExpress.XtraEditors.RadioGroup();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.TextAppearanceGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.FontColorWhiteButton = new DevExpress.XtraEditors.SimpleButton();
            this.FontColorBlackButton = new DevExpress.XtraEditors.SimpleButton();
            this.ConfigSystemDataSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.GeneralGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.SimpleButtonDistanceToZero = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButtonSatDistanceToZero = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButtonClearOverlay = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.EdeJTSG4SecondLevelConfigPanelControl)).BeginInit();
            this.EdeJTSG4SecondLevelConfigPanelControl.SuspendLayout();
            this.EdeJTSG4SecondLevelConfigPanelXtraScrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ContentPanelControl)).BeginInit();
            this.ContentPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccuracyDistanceGroupControl)).BeginInit();
            this.AccuracyDistanceGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccuracyDistanceRadioGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextAppearanceGroupControl)).BeginInit();
            this.TextAppearanceGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralGroupControl)).BeginInit();
            this.GeneralGroupControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // EdeJTSG4SecondLevelConfigPanelControl
            // 
            this.EdeJTSG4SecondLevelConfigPanelControl.Controls.Add(this.EdeJTSG4SecondLevelConfigPanelXtraScrollableControl);
            resources.ApplyResources(this.EdeJTSG4SecondLevelConfigPanelControl, "EdeJTSG4SecondLevelConfigPanelControl");
            this.EdeJTSG4SecondLevelConfigPanelControl.Name = "EdeJTSG4SecondLevelConfigPanelControl";
            // 
            // EdeJTSG4SecondLevelConfigPanelXtraScrollableControl
            // 
            this.EdeJTSG4SecondLevelConfigPanelXtraScrollableControl.Controls.Add(this.ContentPanelControl);
            resources.ApplyResources(this.EdeJTSG4SecondLevelConfigPanelXtraScrollableControl, "EdeJTSG4SecondLevelConfigPanelXtraScrollableControl");
            this.EdeJTSG4SecondLevelConfigPanelXtraScrollableControl.Name = "EdeJTSG4SecondLevelConfigPanelXtraScrollableControl";
            // 
            // ContentPanelControl
            // 
            resources.ApplyResources(this.ContentPanelControl, "ContentPanelControl");
            this.ContentPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ContentPanelControl.Controls.Add(this.ConfigSystemDataLabelControl);
            this.ContentPanelControl.Controls.Add(this.AccuracyDistanceGroupControl);
            this.ContentPanelControl.Controls.Add(this.panelControl2);
            this.ContentPanelControl.Controls.Add(this.TextAppearanceGroupControl);
            this.ContentPanelControl.Controls.Add(this.ConfigSystemDataSimpleButton);
            this.ContentPanelControl.Controls.Add(this.GeneralGroupControl);
            this.ContentPanelControl.Name = "ContentPanelControl";
            // 
            // ConfigSystemDataLabelControl
            // 
            resources.ApplyResources(this.ConfigSystemDataLabelControl, "ConfigSystemDataLabelControl");
            this.ConfigSystemDataLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ConfigSystemDataLabelControl.Name = "ConfigSystemDataLabelControl";
            // 
            // AccuracyDistanceGroupControl
            // 
            this.AccuracyDistanceGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.AccuracyDistanceGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AccuracyDistanceGroupControl.CaptionImage = resEdeConfigImages.DistanceToNull;
            this.AccuracyDistanceGroupControl.Controls.Add(this.AccuracyDistanceRadioGroup);
            resources.ApplyResources(this.AccuracyDistanceGroupControl, "AccuracyDistanceGroupControl");
            this.AccuracyDistanceGroupControl.Name = "AccuracyDistanceGroupControl";
            // 
            // AccuracyDistanceRadioGroup
            // 
            resources.ApplyResources(this.AccuracyDistanceRadioGroup, "AccuracyDistanceRadioGroup");
            this.AccuracyDistanceRadioGroup.Name = "AccuracyDistanceRadioGroup";
            this.AccuracyDistanceRadioGroup.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.AccuracyDistanceRadioGroup.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.AccuracyDistanceRadioGroup.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("AccuracyDistanceRadioGroup.Properties.Items"), resources.GetString("AccuracyDistanceRadioGroup.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("AccuracyDistanceRadioGroup.Properties.Items2"), resources.GetString("AccuracyDistanceRadioGroup.Properties.Items3"))});
            this.AccuracyDistanceRadioGroup.EditValueChanged += new System.EventHandler(this.AccuracyDistanceRadioGroup_EditValueChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // TextAppearanceGroupControl
            // 
            this.TextAppearanceGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.TextAppearanceGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TextAppearanceGroupControl.CaptionImage = resEdeConfigImages.fcSchwarz;
            this.TextAppearanceGroupControl.Controls.Add(this.FontColorWhiteButton);
            this.TextAppearanceGroupControl.Controls.Add(this.FontColorBlackButton);
            resources.ApplyResources(this.TextAppearanceGroupControl, "TextAppearanceGroupControl");
            this.TextAppearanceGroupControl.Name = "TextAppearanceGroupControl";
            // 
            // FontColorWhiteButton
            // 
            this.FontColorWhiteButton.Image = resEdeConfigImages.fcWeiss2;
            resources.ApplyResources(this.FontColorWhiteButton, "FontColorWhiteButton");
            this.FontColorWhiteButton.Name = "FontColorWhiteButton";
            this.FontColorWhiteButton.Click += new System.EventHandler(this.FontColorWhiteButton_Click);
            // 
            // FontColorBlackButton
            // 
            this.FontColorBlackButton.Image = resEdeConfigImages.fcSchwarz;
            resources.ApplyResources(this.FontColorBlackButton, "FontColorBlackButton");
            this.FontColorBlackButton.Name = "FontColorBlackButton";
            this.FontColorBlackButton.Click += new System.EventHandler(this.FontColorBlackButton_Click);
            // 
            // ConfigSystemDataSimpleButton
            // 
            resources.ApplyResources(this.ConfigSystemDataSimpleButton, "ConfigSystemDataSimpleButton");
            this.ConfigSystemDataSimpleButton.Image = resEdeConfigImages.EinblendungDatenzeileKonfigurieren;
            this.ConfigSystemDataSimpleButton.Name = "ConfigSystemDataSimpleButton";
            this.ConfigSystemDataSimpleButton.Click += new System.EventHandler(this.ConfigSystemDataSimpleButton_Click);
            // 
            // GeneralGroupControl
            // 
            this.GeneralGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.GeneralGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GeneralGroupControl.CaptionImage = resEdeConfigImages.EinblendungMonitorGrau;
            this.GeneralGroupControl.Controls.Add(this.SimpleButtonDistanceToZero);
            this.GeneralGroupControl.Controls.Add(this.SimpleButtonSatDistanceToZero);
            this.GeneralGroupControl.Controls.Add(this.SimpleButtonClearOverlay);
            resources.ApplyResources(this.GeneralGroupControl, "GeneralGroupControl");
            this.GeneralGroupControl.Name = "GeneralGroupControl";
            // 
            // SimpleButtonDistanceToZero
            // 
            this.SimpleButtonDistanceToZero.Image = resEdeConfigImages.DistanceToNull;
            resources.ApplyResources(this.SimpleButtonDistanceToZero, "SimpleButtonDistanceToZero");
            this.SimpleButtonDistanceToZero.Name = "SimpleButtonDistanceToZero";
            this.SimpleButtonDistanceToZero.Click += new System.EventHandler(this.SimpleButtonDistanceToZero_Click);
            // 
            // SimpleButtonSatDistanceToZero
            // 
            this.SimpleButtonSatDistanceToZero.Image = resEdeConfigImages.LisyToNull32x24;
            resources.ApplyResources(this.SimpleButtonSatDistanceToZero, "SimpleButtonSatDistanceToZero");
            this.SimpleButtonSatDistanceToZero.Name = "SimpleButtonSatDistanceToZero";
            this.SimpleButtonSatDistanceToZero.Click += new System.EventHandler(this.SimpleButtonSatDistanceToZero_Click);
            // 
            // SimpleButtonClearOverlay
            // 
            this.SimpleButtonClearOverlay.Image = resEdeConfigImages.EinblendungLoeschen;
            resources.ApplyResources(this.SimpleButtonClearOverlay, "SimpleButtonClearOverlay");
            this.SimpleButtonClearOverlay.Name = "SimpleButtonClearOverlay";
            this.SimpleButtonClearOverlay.Click += new System.EventHandler(this.SimpleButtonClearOverlay_Click);
            // 
            // ucEdeJTSG4SecondLevelConfig
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EdeJTSG4SecondLevelConfigPanelControl);
            this.Name = "ucEdeJTSG4SecondLevelConfig";
            ((System.ComponentModel.ISupportInitialize)(this.EdeJTSG4SecondLevelConfigPanelControl)).EndInit();
            this.EdeJTSG4SecondLevelConfigPanelControl.ResumeLayout(false);
            this.EdeJTSG4SecondLevelConfigPanelXtraScrollableControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ContentPanelControl)).EndInit();
            this.ContentPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AccuracyDistanceGroupControl)).EndInit();
            this.AccuracyDistanceGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AccuracyDistanceRadioGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextAppearanceGroupControl)).EndInit();
            this.TextAppearanceGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GeneralGroupControl)).EndInit();
            this.GeneralGroupControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        #endregion
    }
}
