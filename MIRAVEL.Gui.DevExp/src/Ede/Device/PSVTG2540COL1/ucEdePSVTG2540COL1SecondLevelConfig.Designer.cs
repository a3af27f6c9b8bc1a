namespace MIRAVEL.Gui.DevExp.Ede.Device.PSVTG2540COL1
{
    /// <summary>
    /// Klasse für die Gui des PSVTG2540COL1 SecondLevel Configs
    /// </summary>
    partial class ucEdePSVTG2540COL1SecondLevelConfig
    {
        /// <summary>
        /// Wird benötigt.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Es sollten alle verwendeten Ressourcen bereinigt werden.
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

        #region Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdePSVTG2540COL1SecondLevelConfig));
            this.EdeColorsImageCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.EdePSVTG2GSecondLevelConfigBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ConfigSystemDataSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ConfigSystemDataLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ContentPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.SpecialGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.StopRppScanSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.StartRppScanSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.Sep3PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.AttributesGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.ToggleEditAttributeSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ToggleStatusAttributeSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ToggleColorModeSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.Sep2PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.StatusGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.PanelControlTitle = new DevExpress.XtraEditors.PanelControl();
            this.SimpleButtonTitle = new DevExpress.XtraEditors.SimpleButton();
            this.LabelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.ToggleStatusline0OnOffSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.TextEditTitle = new DevExpress.XtraEditors.TextEdit();
            this.ToggleStatusline2OnOffSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ToggleStatusline1OnOffSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.Sep1PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.GeneralGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.SimpleButtonDistanceToZero = new DevExpress.XtraEditors.SimpleButton();
            this.ToggleScreenOnOffSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ToggleBlinkOnOffSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ToggleCursorOnOffSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButtonClearOverlay = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.EdeColorsImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdePSVTG2GSecondLevelConfigBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContentPanelControl)).BeginInit();
            this.ContentPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpecialGroupControl)).BeginInit();
            this.SpecialGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Sep3PanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttributesGroupControl)).BeginInit();
            this.AttributesGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Sep2PanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusGroupControl)).BeginInit();
            this.StatusGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlTitle)).BeginInit();
            this.PanelControlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sep1PanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralGroupControl)).BeginInit();
            this.GeneralGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EdeColorsImageCollection
            // 
            resources.ApplyResources(this.EdeColorsImageCollection, "EdeColorsImageCollection");
            this.EdeColorsImageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("EdeColorsImageCollection.ImageStream")));
            this.EdeColorsImageCollection.Images.SetKeyName(0, "gelb.png");
            this.EdeColorsImageCollection.Images.SetKeyName(1, "blau.png");
            this.EdeColorsImageCollection.Images.SetKeyName(2, "hellblau.png");
            this.EdeColorsImageCollection.Images.SetKeyName(3, "olive.png");
            this.EdeColorsImageCollection.Images.SetKeyName(4, "navy.png");
            this.EdeColorsImageCollection.Images.SetKeyName(5, "blaugruen.png");
            this.EdeColorsImageCollection.Images.SetKeyName(6, "dunkelgrau.png");
            this.EdeColorsImageCollection.Images.SetKeyName(7, "grau.png");
            this.EdeColorsImageCollection.Images.SetKeyName(8, "schwarzblau.png");
            this.EdeColorsImageCollection.Images.SetKeyName(9, "weiss.png");
            this.EdeColorsImageCollection.Images.SetKeyName(10, "orange.png");
            this.EdeColorsImageCollection.Images.SetKeyName(11, "gruen.png");
            this.EdeColorsImageCollection.Images.SetKeyName(12, "dunkelblau.png");
            this.EdeColorsImageCollection.Images.SetKeyName(13, "lachs.png");
            this.EdeColorsImageCollection.Images.SetKeyName(14, "schwarz.png");
            this.EdeColorsImageCollection.Images.SetKeyName(15, "magenta.png");
            this.EdeColorsImageCollection.Images.SetKeyName(16, "rot.png");
            this.EdeColorsImageCollection.Images.SetKeyName(17, "gruengelb.png");
            // 
            // EdePSVTG2GSecondLevelConfigBarManager
            // 
            this.EdePSVTG2GSecondLevelConfigBarManager.DockControls.Add(this.barDockControlTop);
            this.EdePSVTG2GSecondLevelConfigBarManager.DockControls.Add(this.barDockControlBottom);
            this.EdePSVTG2GSecondLevelConfigBarManager.DockControls.Add(this.barDockControlLeft);
            this.EdePSVTG2GSecondLevelConfigBarManager.DockControls.Add(this.barDockControlRight);
            this.EdePSVTG2GSecondLevelConfigBarManager.Form = this;
            this.EdePSVTG2GSecondLevelConfigBarManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // ConfigSystemDataSimpleButton
            // 
            resources.ApplyResources(this.ConfigSystemDataSimpleButton, "ConfigSystemDataSimpleButton");
            this.ConfigSystemDataSimpleButton.Image = resEdeConfigImages.EinblendungDatenzeileKonfigurieren;
            this.ConfigSystemDataSimpleButton.Name = "ConfigSystemDataSimpleButton";
            this.ConfigSystemDataSimpleButton.Click += new System.EventHandler(this.buttonConfigSystemData_Click);
            // 
            // ConfigSystemDataLabelControl
            // 
            resources.ApplyResources(this.ConfigSystemDataLabelControl, "ConfigSystemDataLabelControl");
            this.ConfigSystemDataLabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ConfigSystemDataLabelControl.Name = "ConfigSystemDataLabelControl";
            this.ConfigSystemDataLabelControl.Click += new System.EventHandler(this.buttonConfigSystemData_Click);
            // 
            // ContentPanelControl
            // 
            resources.ApplyResources(this.ContentPanelControl, "ContentPanelControl");
            this.ContentPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ContentPanelControl.Controls.Add(this.SpecialGroupControl);
            this.ContentPanelControl.Controls.Add(this.Sep3PanelControl);
            this.ContentPanelControl.Controls.Add(this.ConfigSystemDataSimpleButton);
            this.ContentPanelControl.Controls.Add(this.ConfigSystemDataLabelControl);
            this.ContentPanelControl.Controls.Add(this.AttributesGroupControl);
            this.ContentPanelControl.Controls.Add(this.Sep2PanelControl);
            this.ContentPanelControl.Controls.Add(this.StatusGroupControl);
            this.ContentPanelControl.Controls.Add(this.Sep1PanelControl);
            this.ContentPanelControl.Controls.Add(this.GeneralGroupControl);
            this.ContentPanelControl.Name = "ContentPanelControl";
            // 
            // SpecialGroupControl
            // 
            this.SpecialGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.SpecialGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SpecialGroupControl.CaptionImage = resEdeConfigImages.videocamera;
            this.SpecialGroupControl.Controls.Add(this.StopRppScanSimpleButton);
            this.SpecialGroupControl.Controls.Add(this.StartRppScanSimpleButton);
            resources.ApplyResources(this.SpecialGroupControl, "SpecialGroupControl");
            this.SpecialGroupControl.Name = "SpecialGroupControl";
            // 
            // StopRppScanSimpleButton
            // 
            this.StopRppScanSimpleButton.Image = resEdeConfigImages.Rotate24_stop;
            resources.ApplyResources(this.StopRppScanSimpleButton, "StopRppScanSimpleButton");
            this.StopRppScanSimpleButton.Name = "StopRppScanSimpleButton";
            this.StopRppScanSimpleButton.Tag = "";
            this.StopRppScanSimpleButton.Click += new System.EventHandler(this.StopRppScanSimpleButton_Click);
            // 
            // StartRppScanSimpleButton
            // 
            this.StartRppScanSimpleButton.Image = resEdeConfigImages.Rotate24_play;
            resources.ApplyResources(this.StartRppScanSimpleButton, "StartRppScanSimpleButton");
            this.StartRppScanSimpleButton.Name = "StartRppScanSimpleButton";
            this.StartRppScanSimpleButton.Tag = "";
            this.StartRppScanSimpleButton.Click += new System.EventHandler(this.StartRppScanSimpleButton_Click);
            // 
            // Sep3PanelControl
            // 
            this.Sep3PanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.Sep3PanelControl, "Sep3PanelControl");
            this.Sep3PanelControl.Name = "Sep3PanelControl";
            // 
            // AttributesGroupControl
            // 
            this.AttributesGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.AttributesGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AttributesGroupControl.CaptionImage = resEdeConfigImages.fcSchwarz;
            this.AttributesGroupControl.Controls.Add(this.ToggleEditAttributeSimpleButton);
            this.AttributesGroupControl.Controls.Add(this.ToggleStatusAttributeSimpleButton);
            this.AttributesGroupControl.Controls.Add(this.ToggleColorModeSimpleButton);
            resources.ApplyResources(this.AttributesGroupControl, "AttributesGroupControl");
            this.AttributesGroupControl.Name = "AttributesGroupControl";
            // 
            // ToggleEditAttributeSimpleButton
            // 
            this.ToggleEditAttributeSimpleButton.Image = resEdeConfigImages.EinblendungMonitorHinterlegung;
            resources.ApplyResources(this.ToggleEditAttributeSimpleButton, "ToggleEditAttributeSimpleButton");
            this.ToggleEditAttributeSimpleButton.Name = "ToggleEditAttributeSimpleButton";
            this.ToggleEditAttributeSimpleButton.Click += new System.EventHandler(this.ToggleEditAttributeSimpleButton_Click);
            // 
            // ToggleStatusAttributeSimpleButton
            // 
            this.ToggleStatusAttributeSimpleButton.Image = resEdeConfigImages.EinblendungDatenzeile2;
            resources.ApplyResources(this.ToggleStatusAttributeSimpleButton, "ToggleStatusAttributeSimpleButton");
            this.ToggleStatusAttributeSimpleButton.Name = "ToggleStatusAttributeSimpleButton";
            this.ToggleStatusAttributeSimpleButton.Click += new System.EventHandler(this.ToggleStatusAttributeSimpleButton_Click);
            // 
            // ToggleColorModeSimpleButton
            // 
            this.ToggleColorModeSimpleButton.Image = resEdeConfigImages.fcSchwarz;
            resources.ApplyResources(this.ToggleColorModeSimpleButton, "ToggleColorModeSimpleButton");
            this.ToggleColorModeSimpleButton.Name = "ToggleColorModeSimpleButton";
            this.ToggleColorModeSimpleButton.Click += new System.EventHandler(this.ToggleColorModeSimpleButton_Click);
            // 
            // Sep2PanelControl
            // 
            this.Sep2PanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.Sep2PanelControl, "Sep2PanelControl");
            this.Sep2PanelControl.Name = "Sep2PanelControl";
            // 
            // StatusGroupControl
            // 
            this.StatusGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.StatusGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.StatusGroupControl.CaptionImage = resEdeConfigImages.Status1_24;
            this.StatusGroupControl.Controls.Add(this.PanelControlTitle);
            this.StatusGroupControl.Controls.Add(this.ToggleStatusline2OnOffSimpleButton);
            this.StatusGroupControl.Controls.Add(this.ToggleStatusline1OnOffSimpleButton);
            resources.ApplyResources(this.StatusGroupControl, "StatusGroupControl");
            this.StatusGroupControl.Name = "StatusGroupControl";
            // 
            // PanelControlTitle
            // 
            resources.ApplyResources(this.PanelControlTitle, "PanelControlTitle");
            this.PanelControlTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelControlTitle.Controls.Add(this.SimpleButtonTitle);
            this.PanelControlTitle.Controls.Add(this.LabelControlTitle);
            this.PanelControlTitle.Controls.Add(this.ToggleStatusline0OnOffSimpleButton);
            this.PanelControlTitle.Controls.Add(this.TextEditTitle);
            this.PanelControlTitle.Name = "PanelControlTitle";
            // 
            // SimpleButtonTitle
            // 
            this.SimpleButtonTitle.Image = resEdeConfigImages.check2;
            resources.ApplyResources(this.SimpleButtonTitle, "SimpleButtonTitle");
            this.SimpleButtonTitle.Name = "SimpleButtonTitle";
            this.SimpleButtonTitle.Click += new System.EventHandler(this.SimpleButtonTitle_Click);
            // 
            // LabelControlTitle
            // 
            resources.ApplyResources(this.LabelControlTitle, "LabelControlTitle");
            this.LabelControlTitle.Name = "LabelControlTitle";
            // 
            // ToggleStatusline0OnOffSimpleButton
            // 
            this.ToggleStatusline0OnOffSimpleButton.Image = resEdeConfigImages.Title_24;
            resources.ApplyResources(this.ToggleStatusline0OnOffSimpleButton, "ToggleStatusline0OnOffSimpleButton");
            this.ToggleStatusline0OnOffSimpleButton.Name = "ToggleStatusline0OnOffSimpleButton";
            this.ToggleStatusline0OnOffSimpleButton.Tag = "";
            this.ToggleStatusline0OnOffSimpleButton.Click += new System.EventHandler(this.ToggleStatusLine0OnOffSimpleButton_Click);
            // 
            // TextEditTitle
            // 
            resources.ApplyResources(this.TextEditTitle, "TextEditTitle");
            this.TextEditTitle.MenuManager = this.EdePSVTG2GSecondLevelConfigBarManager;
            this.TextEditTitle.Name = "TextEditTitle";
            // 
            // ToggleStatusline2OnOffSimpleButton
            // 
            this.ToggleStatusline2OnOffSimpleButton.Image = resEdeConfigImages.Status2_24;
            resources.ApplyResources(this.ToggleStatusline2OnOffSimpleButton, "ToggleStatusline2OnOffSimpleButton");
            this.ToggleStatusline2OnOffSimpleButton.Name = "ToggleStatusline2OnOffSimpleButton";
            this.ToggleStatusline2OnOffSimpleButton.Tag = "";
            this.ToggleStatusline2OnOffSimpleButton.Click += new System.EventHandler(this.ToggleStatusLine2OnOffSimpleButton_Click);
            // 
            // ToggleStatusline1OnOffSimpleButton
            // 
            this.ToggleStatusline1OnOffSimpleButton.Image = resEdeConfigImages.Status1_24;
            resources.ApplyResources(this.ToggleStatusline1OnOffSimpleButton, "ToggleStatusline1OnOffSimpleButton");
            this.ToggleStatusline1OnOffSimpleButton.Name = "ToggleStatusline1OnOffSimpleButton";
            this.ToggleStatusline1OnOffSimpleButton.Tag = "";
            this.ToggleStatusline1OnOffSimpleButton.Click += new System.EventHandler(this.ToggleStatusLine1OnOffSimpleButton_Click);
            // 
            // Sep1PanelControl
            // 
            this.Sep1PanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.Sep1PanelControl, "Sep1PanelControl");
            this.Sep1PanelControl.Name = "Sep1PanelControl";
            // 
            // GeneralGroupControl
            // 
            this.GeneralGroupControl.AppearanceCaption.Options.UseTextOptions = true;
            this.GeneralGroupControl.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GeneralGroupControl.CaptionImage = resEdeConfigImages.EinblendungMonitorGrau;
            this.GeneralGroupControl.Controls.Add(this.SimpleButtonDistanceToZero);
            this.GeneralGroupControl.Controls.Add(this.ToggleScreenOnOffSimpleButton);
            this.GeneralGroupControl.Controls.Add(this.ToggleBlinkOnOffSimpleButton);
            this.GeneralGroupControl.Controls.Add(this.ToggleCursorOnOffSimpleButton);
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
            // ToggleScreenOnOffSimpleButton
            // 
            this.ToggleScreenOnOffSimpleButton.Image = resEdeConfigImages.EinblendungMonitor3b;
            resources.ApplyResources(this.ToggleScreenOnOffSimpleButton, "ToggleScreenOnOffSimpleButton");
            this.ToggleScreenOnOffSimpleButton.Name = "ToggleScreenOnOffSimpleButton";
            this.ToggleScreenOnOffSimpleButton.Click += new System.EventHandler(this.ToggleScreenOnOffSimpleButton_Click);
            // 
            // ToggleBlinkOnOffSimpleButton
            // 
            this.ToggleBlinkOnOffSimpleButton.Image = resEdeConfigImages.Cursor_24;
            resources.ApplyResources(this.ToggleBlinkOnOffSimpleButton, "ToggleBlinkOnOffSimpleButton");
            this.ToggleBlinkOnOffSimpleButton.Name = "ToggleBlinkOnOffSimpleButton";
            this.ToggleBlinkOnOffSimpleButton.Click += new System.EventHandler(this.ToggleBlinkOnOffSimpleButton_Click);
            // 
            // ToggleCursorOnOffSimpleButton
            // 
            this.ToggleCursorOnOffSimpleButton.Image = resEdeConfigImages.Cursor_24;
            resources.ApplyResources(this.ToggleCursorOnOffSimpleButton, "ToggleCursorOnOffSimpleButton");
            this.ToggleCursorOnOffSimpleButton.Name = "ToggleCursorOnOffSimpleButton";
            this.ToggleCursorOnOffSimpleButton.Click += new System.EventHandler(this.ToggleCursorOnOffSimpleButton_Click);
            // 
            // SimpleButtonClearOverlay
            // 
            this.SimpleButtonClearOverlay.Image = resEdeConfigImages.EinblendungLoeschen;
            resources.ApplyResources(this.SimpleButtonClearOverlay, "SimpleButtonClearOverlay");
            this.SimpleButtonClearOverlay.Name = "SimpleButtonClearOverlay";
            this.SimpleButtonClearOverlay.Click += new System.EventHandler(this.SimpleButtonClearOverlay_Click);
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
            // ucEdePSVTG2540COL1SecondLevelConfig
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ucEdePSVTG2540COL1SecondLevelConfig.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucEdePSVTG2540COL1SecondLevelConfig";
            ((System.ComponentModel.ISupportInitialize)(this.EdeColorsImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdePSVTG2GSecondLevelConfigBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContentPanelControl)).EndInit();
            this.ContentPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SpecialGroupControl)).EndInit();
            this.SpecialGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Sep3PanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttributesGroupControl)).EndInit();
            this.AttributesGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Sep2PanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusGroupControl)).EndInit();
            this.StatusGroupControl.ResumeLayout(false);
            this.StatusGroupControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlTitle)).EndInit();
            this.PanelControlTitle.ResumeLayout(false);
            this.PanelControlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Sep1PanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GeneralGroupControl)).EndInit();
            this.GeneralGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.ImageCollection EdeColorsImageCollection;
        private DevExpress.XtraBars.BarManager EdePSVTG2GSecondLevelConfigBarManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton ConfigSystemDataSimpleButton;
        private DevExpress.XtraEditors.LabelControl ConfigSystemDataLabelControl;
        private DevExpress.XtraEditors.PanelControl ContentPanelControl;
        private DevExpress.XtraEditors.GroupControl GeneralGroupControl;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonClearOverlay;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonDistanceToZero;
        private DevExpress.XtraEditors.PanelControl PanelControlTitle;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonTitle;
        private DevExpress.XtraEditors.LabelControl LabelControlTitle;
        private DevExpress.XtraEditors.TextEdit TextEditTitle;
        private DevExpress.XtraEditors.SimpleButton ToggleCursorOnOffSimpleButton;
        private DevExpress.XtraEditors.SimpleButton ToggleScreenOnOffSimpleButton;
        private DevExpress.XtraEditors.SimpleButton ToggleStatusline2OnOffSimpleButton;
        private DevExpress.XtraEditors.SimpleButton ToggleStatusline0OnOffSimpleButton;
        private DevExpress.XtraEditors.SimpleButton ToggleStatusline1OnOffSimpleButton;
        private DevExpress.XtraEditors.PanelControl Sep2PanelControl;
        private DevExpress.XtraEditors.GroupControl AttributesGroupControl;
        private DevExpress.XtraEditors.SimpleButton ToggleStatusAttributeSimpleButton;
        private DevExpress.XtraEditors.SimpleButton ToggleColorModeSimpleButton;
        private DevExpress.XtraEditors.SimpleButton ToggleEditAttributeSimpleButton;
        private DevExpress.XtraEditors.SimpleButton ToggleBlinkOnOffSimpleButton;
        private DevExpress.XtraEditors.GroupControl StatusGroupControl;
        private DevExpress.XtraEditors.PanelControl Sep1PanelControl;
        private DevExpress.XtraEditors.GroupControl SpecialGroupControl;
        private DevExpress.XtraEditors.PanelControl Sep3PanelControl;
        private DevExpress.XtraEditors.SimpleButton StopRppScanSimpleButton;
        private DevExpress.XtraEditors.SimpleButton StartRppScanSimpleButton;
    }
}
