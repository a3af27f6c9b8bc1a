namespace MIRAVEL.Gui.DevExp.Ede.Device.PSVTG2G
{
    partial class ucEdePSVTG2GSecondLevelConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdePSVTG2GSecondLevelConfig));
            this.EdeColorsImageCollection = new DevExpress.Utils.ImageCollection();
            this.EdePSVTG2GSecondLevelConfigBarManager = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ConfigSystemDataSimpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ConfigSystemDataLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.ContentPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.GroupControlSpecialCommands = new DevExpress.XtraEditors.GroupControl();
            this.UcCheckBoxDelta = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.UcCheckBoxSpecialLengthCounter = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.GroupControlVideoSource = new DevExpress.XtraEditors.GroupControl();
            this.TTLHighButton = new DevExpress.XtraEditors.SimpleButton();
            this.TTLLowButton = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.GroupControlTextAppearance = new DevExpress.XtraEditors.GroupControl();
            this.SimpleButtonAlpha = new DevExpress.XtraEditors.SimpleButton();
            this.LabelControlFontColor = new DevExpress.XtraEditors.LabelControl();
            this.SimpleButtonTextAppearanceDefault = new DevExpress.XtraEditors.SimpleButton();
            this.LabelControlAlpha = new DevExpress.XtraEditors.LabelControl();
            this.TrackBarControlAlpha = new MIRAVEL.Gui.DevExp.Common.PointerEventTrackBarControl();
            this.DropDownButtonBackgroundSystemdata = new DevExpress.XtraEditors.DropDownButton();
            this.PopupControlContainerColorChooser = new DevExpress.XtraBars.PopupControlContainer();
            this.SimpleButtonFontColorWhite = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButtonFontColorYellow = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButtonFontColorOrange = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButtonFontColorGreen = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButtonFontColorDarkGreen = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButtonFontColorMagenta = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButtonFontColorDarkMagenta = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButtonFontColorRed = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButtonFontColorDarkRed = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButtonFontColorCyan = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButtonFontColorBlue = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButtonFontColorDarkBlue = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButtonFontColorLightGray = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButtonFontColorGray = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButtonFontColorDarkGray = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButtonFontColorBlack = new DevExpress.XtraEditors.SimpleButton();
            this.DropDownButtonFontColor = new DevExpress.XtraEditors.DropDownButton();
            this.DropDownButtonBackgroundText = new DevExpress.XtraEditors.DropDownButton();
            this.UcCheckBoxBackgroundSystemdata = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.UcCheckBoxBackgroundText = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.Sep1PanelControl = new DevExpress.XtraEditors.PanelControl();
            this.GroupControlGeneral = new DevExpress.XtraEditors.GroupControl();
            this.UcCheckBoxCursorVisible = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.UcCheckBoxOverlayVisible = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.UcCheckBoxStatus2Visible = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.UcCheckBoxStatus1Visible = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.PanelControlTitle = new DevExpress.XtraEditors.PanelControl();
            this.UcCheckBoxTitleVisible = new MIRAVEL.Gui.DevExp.Common.ucCheckBox();
            this.SimpleButtonTitle = new DevExpress.XtraEditors.SimpleButton();
            this.LabelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.TextEditTitle = new DevExpress.XtraEditors.TextEdit();
            this.SimpleButtonDistanceToZero = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButtonSatDistanceToZero = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButtonClearOverlay = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            ((System.ComponentModel.ISupportInitialize)(this.EdeColorsImageCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdePSVTG2GSecondLevelConfigBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContentPanelControl)).BeginInit();
            this.ContentPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControlSpecialCommands)).BeginInit();
            this.GroupControlSpecialCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControlVideoSource)).BeginInit();
            this.GroupControlVideoSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControlTextAppearance)).BeginInit();
            this.GroupControlTextAppearance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarControlAlpha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarControlAlpha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopupControlContainerColorChooser)).BeginInit();
            this.PopupControlContainerColorChooser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Sep1PanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControlGeneral)).BeginInit();
            this.GroupControlGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlTitle)).BeginInit();
            this.PanelControlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditTitle.Properties)).BeginInit();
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
            this.ContentPanelControl.Controls.Add(this.ConfigSystemDataSimpleButton);
            this.ContentPanelControl.Controls.Add(this.ConfigSystemDataLabelControl);
            this.ContentPanelControl.Controls.Add(this.panelControl3);
            this.ContentPanelControl.Controls.Add(this.GroupControlSpecialCommands);
            this.ContentPanelControl.Controls.Add(this.panelControl2);
            this.ContentPanelControl.Controls.Add(this.GroupControlVideoSource);
            this.ContentPanelControl.Controls.Add(this.panelControl4);
            this.ContentPanelControl.Controls.Add(this.GroupControlTextAppearance);
            this.ContentPanelControl.Controls.Add(this.Sep1PanelControl);
            this.ContentPanelControl.Controls.Add(this.GroupControlGeneral);
            this.ContentPanelControl.Name = "ContentPanelControl";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // GroupControlSpecialCommands
            // 
            this.GroupControlSpecialCommands.AppearanceCaption.Options.UseTextOptions = true;
            this.GroupControlSpecialCommands.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GroupControlSpecialCommands.CaptionImage = resEdeConfigImages.gear_add_24;
            this.GroupControlSpecialCommands.Controls.Add(this.UcCheckBoxDelta);
            this.GroupControlSpecialCommands.Controls.Add(this.UcCheckBoxSpecialLengthCounter);
            resources.ApplyResources(this.GroupControlSpecialCommands, "GroupControlSpecialCommands");
            this.GroupControlSpecialCommands.Name = "GroupControlSpecialCommands";
            // 
            // UcCheckBoxDelta
            // 
            resources.ApplyResources(this.UcCheckBoxDelta, "UcCheckBoxDelta");
            this.UcCheckBoxDelta.Checked = false;
            this.UcCheckBoxDelta.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.UcCheckBoxDelta.Name = "UcCheckBoxDelta";
            this.UcCheckBoxDelta.Picture = resEdeConfigImages.Delta;
            this.UcCheckBoxDelta.ToolTip = "DELTA-Modus aktivieren/deaktivieren";
            this.UcCheckBoxDelta.CheckedChanged += new System.EventHandler(this.UcCheckBoxDelta_CheckedChanged);
            // 
            // UcCheckBoxSpecialLengthCounter
            // 
            resources.ApplyResources(this.UcCheckBoxSpecialLengthCounter, "UcCheckBoxSpecialLengthCounter");
            this.UcCheckBoxSpecialLengthCounter.Checked = false;
            this.UcCheckBoxSpecialLengthCounter.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.UcCheckBoxSpecialLengthCounter.Name = "UcCheckBoxSpecialLengthCounter";
            this.UcCheckBoxSpecialLengthCounter.Picture = resEdeConfigImages.lc2;
            this.UcCheckBoxSpecialLengthCounter.ToolTip = "Spezial-Längenzähler aktivieren/deaktivieren";
            this.UcCheckBoxSpecialLengthCounter.CheckedChanged += new System.EventHandler(this.UcCheckBoxSpecialLengthCounter_CheckedChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // GroupControlVideoSource
            // 
            this.GroupControlVideoSource.AppearanceCaption.Options.UseTextOptions = true;
            this.GroupControlVideoSource.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GroupControlVideoSource.CaptionImage = resEdeConfigImages.videocamera;
            this.GroupControlVideoSource.Controls.Add(this.TTLHighButton);
            this.GroupControlVideoSource.Controls.Add(this.TTLLowButton);
            resources.ApplyResources(this.GroupControlVideoSource, "GroupControlVideoSource");
            this.GroupControlVideoSource.Name = "GroupControlVideoSource";
            // 
            // TTLHighButton
            // 
            resources.ApplyResources(this.TTLHighButton, "TTLHighButton");
            this.TTLHighButton.Image = resEdeConfigImages.SatellitenKamera;
            this.TTLHighButton.Name = "TTLHighButton";
            this.TTLHighButton.Click += new System.EventHandler(this.TTLHighButton_Click);
            // 
            // TTLLowButton
            // 
            resources.ApplyResources(this.TTLLowButton, "TTLLowButton");
            this.TTLLowButton.Image = resEdeConfigImages.KleineKamera;
            this.TTLLowButton.Name = "TTLLowButton";
            this.TTLLowButton.Click += new System.EventHandler(this.TTLLowButton_Click);
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.Name = "panelControl4";
            // 
            // GroupControlTextAppearance
            // 
            this.GroupControlTextAppearance.AppearanceCaption.Options.UseTextOptions = true;
            this.GroupControlTextAppearance.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GroupControlTextAppearance.CaptionImage = resEdeConfigImages.fcSchwarz;
            this.GroupControlTextAppearance.Controls.Add(this.SimpleButtonAlpha);
            this.GroupControlTextAppearance.Controls.Add(this.LabelControlFontColor);
            this.GroupControlTextAppearance.Controls.Add(this.SimpleButtonTextAppearanceDefault);
            this.GroupControlTextAppearance.Controls.Add(this.LabelControlAlpha);
            this.GroupControlTextAppearance.Controls.Add(this.TrackBarControlAlpha);
            this.GroupControlTextAppearance.Controls.Add(this.DropDownButtonBackgroundSystemdata);
            this.GroupControlTextAppearance.Controls.Add(this.DropDownButtonFontColor);
            this.GroupControlTextAppearance.Controls.Add(this.DropDownButtonBackgroundText);
            this.GroupControlTextAppearance.Controls.Add(this.UcCheckBoxBackgroundSystemdata);
            this.GroupControlTextAppearance.Controls.Add(this.UcCheckBoxBackgroundText);
            resources.ApplyResources(this.GroupControlTextAppearance, "GroupControlTextAppearance");
            this.GroupControlTextAppearance.Name = "GroupControlTextAppearance";
            // 
            // SimpleButtonAlpha
            // 
            this.SimpleButtonAlpha.Image = resEdeConfigImages.check2;
            resources.ApplyResources(this.SimpleButtonAlpha, "SimpleButtonAlpha");
            this.SimpleButtonAlpha.Name = "SimpleButtonAlpha";
            this.SimpleButtonAlpha.Click += new System.EventHandler(this.SimpleButtonAlpha_Click);
            // 
            // LabelControlFontColor
            // 
            resources.ApplyResources(this.LabelControlFontColor, "LabelControlFontColor");
            this.LabelControlFontColor.Name = "LabelControlFontColor";
            // 
            // SimpleButtonTextAppearanceDefault
            // 
            resources.ApplyResources(this.SimpleButtonTextAppearanceDefault, "SimpleButtonTextAppearanceDefault");
            this.SimpleButtonTextAppearanceDefault.Name = "SimpleButtonTextAppearanceDefault";
            this.SimpleButtonTextAppearanceDefault.Click += new System.EventHandler(this.SimpleButtonTextAppearanceDefault_Click);
            // 
            // LabelControlAlpha
            // 
            resources.ApplyResources(this.LabelControlAlpha, "LabelControlAlpha");
            this.LabelControlAlpha.Name = "LabelControlAlpha";
            // 
            // TrackBarControlAlpha
            // 
            resources.ApplyResources(this.TrackBarControlAlpha, "TrackBarControlAlpha");
            this.TrackBarControlAlpha.MenuManager = this.EdePSVTG2GSecondLevelConfigBarManager;
            this.TrackBarControlAlpha.Name = "TrackBarControlAlpha";
            this.TrackBarControlAlpha.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.TrackBarControlAlpha.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TrackBarControlAlpha.Properties.Maximum = 15;
            // 
            // DropDownButtonBackgroundSystemdata
            // 
            this.DropDownButtonBackgroundSystemdata.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DropDownButtonBackgroundSystemdata.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.DropDownButtonBackgroundSystemdata.DropDownControl = this.PopupControlContainerColorChooser;
            resources.ApplyResources(this.DropDownButtonBackgroundSystemdata, "DropDownButtonBackgroundSystemdata");
            this.DropDownButtonBackgroundSystemdata.Name = "DropDownButtonBackgroundSystemdata";
            this.DropDownButtonBackgroundSystemdata.Click += new System.EventHandler(this.DropDownButtonBackgroundSystemdata_Click);
            // 
            // PopupControlContainerColorChooser
            // 
            this.PopupControlContainerColorChooser.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PopupControlContainerColorChooser.Controls.Add(this.SimpleButtonFontColorWhite);
            this.PopupControlContainerColorChooser.Controls.Add(this.SimpleButtonFontColorYellow);
            this.PopupControlContainerColorChooser.Controls.Add(this.SimpleButtonFontColorOrange);
            this.PopupControlContainerColorChooser.Controls.Add(this.SimpleButtonFontColorGreen);
            this.PopupControlContainerColorChooser.Controls.Add(this.SimpleButtonFontColorDarkGreen);
            this.PopupControlContainerColorChooser.Controls.Add(this.SimpleButtonFontColorMagenta);
            this.PopupControlContainerColorChooser.Controls.Add(this.SimpleButtonFontColorDarkMagenta);
            this.PopupControlContainerColorChooser.Controls.Add(this.SimpleButtonFontColorRed);
            this.PopupControlContainerColorChooser.Controls.Add(this.SimpleButtonFontColorDarkRed);
            this.PopupControlContainerColorChooser.Controls.Add(this.SimpleButtonFontColorCyan);
            this.PopupControlContainerColorChooser.Controls.Add(this.SimpleButtonFontColorBlue);
            this.PopupControlContainerColorChooser.Controls.Add(this.SimpleButtonFontColorDarkBlue);
            this.PopupControlContainerColorChooser.Controls.Add(this.SimpleButtonFontColorLightGray);
            this.PopupControlContainerColorChooser.Controls.Add(this.SimpleButtonFontColorGray);
            this.PopupControlContainerColorChooser.Controls.Add(this.SimpleButtonFontColorDarkGray);
            this.PopupControlContainerColorChooser.Controls.Add(this.SimpleButtonFontColorBlack);
            resources.ApplyResources(this.PopupControlContainerColorChooser, "PopupControlContainerColorChooser");
            this.PopupControlContainerColorChooser.Manager = this.EdePSVTG2GSecondLevelConfigBarManager;
            this.PopupControlContainerColorChooser.Name = "PopupControlContainerColorChooser";
            // 
            // SimpleButtonFontColorWhite
            // 
            this.SimpleButtonFontColorWhite.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("SimpleButtonFontColorWhite.Appearance.BackColor")));
            this.SimpleButtonFontColorWhite.Appearance.Options.UseBackColor = true;
            this.SimpleButtonFontColorWhite.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.SimpleButtonFontColorWhite, "SimpleButtonFontColorWhite");
            this.SimpleButtonFontColorWhite.Name = "SimpleButtonFontColorWhite";
            this.SimpleButtonFontColorWhite.Tag = "15";
            this.SimpleButtonFontColorWhite.Click += new System.EventHandler(this.SimpleButtonFontColor_Click);
            // 
            // SimpleButtonFontColorYellow
            // 
            this.SimpleButtonFontColorYellow.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("SimpleButtonFontColorYellow.Appearance.BackColor")));
            this.SimpleButtonFontColorYellow.Appearance.Options.UseBackColor = true;
            this.SimpleButtonFontColorYellow.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.SimpleButtonFontColorYellow, "SimpleButtonFontColorYellow");
            this.SimpleButtonFontColorYellow.Name = "SimpleButtonFontColorYellow";
            this.SimpleButtonFontColorYellow.Tag = "14";
            this.SimpleButtonFontColorYellow.Click += new System.EventHandler(this.SimpleButtonFontColor_Click);
            // 
            // SimpleButtonFontColorOrange
            // 
            this.SimpleButtonFontColorOrange.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("SimpleButtonFontColorOrange.Appearance.BackColor")));
            this.SimpleButtonFontColorOrange.Appearance.Options.UseBackColor = true;
            this.SimpleButtonFontColorOrange.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.SimpleButtonFontColorOrange, "SimpleButtonFontColorOrange");
            this.SimpleButtonFontColorOrange.Name = "SimpleButtonFontColorOrange";
            this.SimpleButtonFontColorOrange.Tag = "13";
            this.SimpleButtonFontColorOrange.Click += new System.EventHandler(this.SimpleButtonFontColor_Click);
            // 
            // SimpleButtonFontColorGreen
            // 
            this.SimpleButtonFontColorGreen.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("SimpleButtonFontColorGreen.Appearance.BackColor")));
            this.SimpleButtonFontColorGreen.Appearance.Options.UseBackColor = true;
            this.SimpleButtonFontColorGreen.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.SimpleButtonFontColorGreen, "SimpleButtonFontColorGreen");
            this.SimpleButtonFontColorGreen.Name = "SimpleButtonFontColorGreen";
            this.SimpleButtonFontColorGreen.Tag = "12";
            this.SimpleButtonFontColorGreen.Click += new System.EventHandler(this.SimpleButtonFontColor_Click);
            // 
            // SimpleButtonFontColorDarkGreen
            // 
            this.SimpleButtonFontColorDarkGreen.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("SimpleButtonFontColorDarkGreen.Appearance.BackColor")));
            this.SimpleButtonFontColorDarkGreen.Appearance.Options.UseBackColor = true;
            this.SimpleButtonFontColorDarkGreen.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.SimpleButtonFontColorDarkGreen, "SimpleButtonFontColorDarkGreen");
            this.SimpleButtonFontColorDarkGreen.Name = "SimpleButtonFontColorDarkGreen";
            this.SimpleButtonFontColorDarkGreen.Tag = "11";
            this.SimpleButtonFontColorDarkGreen.Click += new System.EventHandler(this.SimpleButtonFontColor_Click);
            // 
            // SimpleButtonFontColorMagenta
            // 
            this.SimpleButtonFontColorMagenta.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("SimpleButtonFontColorMagenta.Appearance.BackColor")));
            this.SimpleButtonFontColorMagenta.Appearance.Options.UseBackColor = true;
            this.SimpleButtonFontColorMagenta.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.SimpleButtonFontColorMagenta, "SimpleButtonFontColorMagenta");
            this.SimpleButtonFontColorMagenta.Name = "SimpleButtonFontColorMagenta";
            this.SimpleButtonFontColorMagenta.Tag = "10";
            this.SimpleButtonFontColorMagenta.Click += new System.EventHandler(this.SimpleButtonFontColor_Click);
            // 
            // SimpleButtonFontColorDarkMagenta
            // 
            this.SimpleButtonFontColorDarkMagenta.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("SimpleButtonFontColorDarkMagenta.Appearance.BackColor")));
            this.SimpleButtonFontColorDarkMagenta.Appearance.Options.UseBackColor = true;
            this.SimpleButtonFontColorDarkMagenta.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.SimpleButtonFontColorDarkMagenta, "SimpleButtonFontColorDarkMagenta");
            this.SimpleButtonFontColorDarkMagenta.Name = "SimpleButtonFontColorDarkMagenta";
            this.SimpleButtonFontColorDarkMagenta.Tag = "9";
            this.SimpleButtonFontColorDarkMagenta.Click += new System.EventHandler(this.SimpleButtonFontColor_Click);
            // 
            // SimpleButtonFontColorRed
            // 
            this.SimpleButtonFontColorRed.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("SimpleButtonFontColorRed.Appearance.BackColor")));
            this.SimpleButtonFontColorRed.Appearance.Options.UseBackColor = true;
            this.SimpleButtonFontColorRed.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.SimpleButtonFontColorRed, "SimpleButtonFontColorRed");
            this.SimpleButtonFontColorRed.Name = "SimpleButtonFontColorRed";
            this.SimpleButtonFontColorRed.Tag = "8";
            this.SimpleButtonFontColorRed.Click += new System.EventHandler(this.SimpleButtonFontColor_Click);
            // 
            // SimpleButtonFontColorDarkRed
            // 
            this.SimpleButtonFontColorDarkRed.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("SimpleButtonFontColorDarkRed.Appearance.BackColor")));
            this.SimpleButtonFontColorDarkRed.Appearance.Options.UseBackColor = true;
            this.SimpleButtonFontColorDarkRed.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.SimpleButtonFontColorDarkRed, "SimpleButtonFontColorDarkRed");
            this.SimpleButtonFontColorDarkRed.Name = "SimpleButtonFontColorDarkRed";
            this.SimpleButtonFontColorDarkRed.Tag = "7";
            this.SimpleButtonFontColorDarkRed.Click += new System.EventHandler(this.SimpleButtonFontColor_Click);
            // 
            // SimpleButtonFontColorCyan
            // 
            this.SimpleButtonFontColorCyan.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("SimpleButtonFontColorCyan.Appearance.BackColor")));
            this.SimpleButtonFontColorCyan.Appearance.Options.UseBackColor = true;
            this.SimpleButtonFontColorCyan.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.SimpleButtonFontColorCyan, "SimpleButtonFontColorCyan");
            this.SimpleButtonFontColorCyan.Name = "SimpleButtonFontColorCyan";
            this.SimpleButtonFontColorCyan.Tag = "6";
            this.SimpleButtonFontColorCyan.Click += new System.EventHandler(this.SimpleButtonFontColor_Click);
            // 
            // SimpleButtonFontColorBlue
            // 
            this.SimpleButtonFontColorBlue.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("SimpleButtonFontColorBlue.Appearance.BackColor")));
            this.SimpleButtonFontColorBlue.Appearance.Options.UseBackColor = true;
            this.SimpleButtonFontColorBlue.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.SimpleButtonFontColorBlue, "SimpleButtonFontColorBlue");
            this.SimpleButtonFontColorBlue.Name = "SimpleButtonFontColorBlue";
            this.SimpleButtonFontColorBlue.Tag = "5";
            this.SimpleButtonFontColorBlue.Click += new System.EventHandler(this.SimpleButtonFontColor_Click);
            // 
            // SimpleButtonFontColorDarkBlue
            // 
            this.SimpleButtonFontColorDarkBlue.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("SimpleButtonFontColorDarkBlue.Appearance.BackColor")));
            this.SimpleButtonFontColorDarkBlue.Appearance.Options.UseBackColor = true;
            this.SimpleButtonFontColorDarkBlue.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.SimpleButtonFontColorDarkBlue, "SimpleButtonFontColorDarkBlue");
            this.SimpleButtonFontColorDarkBlue.Name = "SimpleButtonFontColorDarkBlue";
            this.SimpleButtonFontColorDarkBlue.Tag = "4";
            this.SimpleButtonFontColorDarkBlue.Click += new System.EventHandler(this.SimpleButtonFontColor_Click);
            // 
            // SimpleButtonFontColorLightGray
            // 
            this.SimpleButtonFontColorLightGray.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("SimpleButtonFontColorLightGray.Appearance.BackColor")));
            this.SimpleButtonFontColorLightGray.Appearance.Options.UseBackColor = true;
            this.SimpleButtonFontColorLightGray.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.SimpleButtonFontColorLightGray, "SimpleButtonFontColorLightGray");
            this.SimpleButtonFontColorLightGray.Name = "SimpleButtonFontColorLightGray";
            this.SimpleButtonFontColorLightGray.Tag = "3";
            this.SimpleButtonFontColorLightGray.Click += new System.EventHandler(this.SimpleButtonFontColor_Click);
            // 
            // SimpleButtonFontColorGray
            // 
            this.SimpleButtonFontColorGray.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("SimpleButtonFontColorGray.Appearance.BackColor")));
            this.SimpleButtonFontColorGray.Appearance.Options.UseBackColor = true;
            this.SimpleButtonFontColorGray.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.SimpleButtonFontColorGray, "SimpleButtonFontColorGray");
            this.SimpleButtonFontColorGray.Name = "SimpleButtonFontColorGray";
            this.SimpleButtonFontColorGray.Tag = "2";
            this.SimpleButtonFontColorGray.Click += new System.EventHandler(this.SimpleButtonFontColor_Click);
            // 
            // SimpleButtonFontColorDarkGray
            // 
            this.SimpleButtonFontColorDarkGray.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("SimpleButtonFontColorDarkGray.Appearance.BackColor")));
            this.SimpleButtonFontColorDarkGray.Appearance.Options.UseBackColor = true;
            this.SimpleButtonFontColorDarkGray.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.SimpleButtonFontColorDarkGray, "SimpleButtonFontColorDarkGray");
            this.SimpleButtonFontColorDarkGray.Name = "SimpleButtonFontColorDarkGray";
            this.SimpleButtonFontColorDarkGray.Tag = "1";
            this.SimpleButtonFontColorDarkGray.Click += new System.EventHandler(this.SimpleButtonFontColor_Click);
            // 
            // SimpleButtonFontColorBlack
            // 
            this.SimpleButtonFontColorBlack.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("SimpleButtonFontColorBlack.Appearance.BackColor")));
            this.SimpleButtonFontColorBlack.Appearance.Options.UseBackColor = true;
            this.SimpleButtonFontColorBlack.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            resources.ApplyResources(this.SimpleButtonFontColorBlack, "SimpleButtonFontColorBlack");
            this.SimpleButtonFontColorBlack.Name = "SimpleButtonFontColorBlack";
            this.SimpleButtonFontColorBlack.Tag = "0";
            this.SimpleButtonFontColorBlack.Click += new System.EventHandler(this.SimpleButtonFontColor_Click);
            // 
            // DropDownButtonFontColor
            // 
            this.DropDownButtonFontColor.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DropDownButtonFontColor.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.DropDownButtonFontColor.DropDownControl = this.PopupControlContainerColorChooser;
            resources.ApplyResources(this.DropDownButtonFontColor, "DropDownButtonFontColor");
            this.DropDownButtonFontColor.Name = "DropDownButtonFontColor";
            this.DropDownButtonFontColor.Click += new System.EventHandler(this.DropDownButtonFontColor_Click);
            // 
            // DropDownButtonBackgroundText
            // 
            this.DropDownButtonBackgroundText.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DropDownButtonBackgroundText.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.DropDownButtonBackgroundText.DropDownControl = this.PopupControlContainerColorChooser;
            resources.ApplyResources(this.DropDownButtonBackgroundText, "DropDownButtonBackgroundText");
            this.DropDownButtonBackgroundText.MenuManager = this.EdePSVTG2GSecondLevelConfigBarManager;
            this.DropDownButtonBackgroundText.Name = "DropDownButtonBackgroundText";
            this.DropDownButtonBackgroundText.Click += new System.EventHandler(this.DropDownButtonBackgroundText_Click);
            // 
            // UcCheckBoxBackgroundSystemdata
            // 
            resources.ApplyResources(this.UcCheckBoxBackgroundSystemdata, "UcCheckBoxBackgroundSystemdata");
            this.UcCheckBoxBackgroundSystemdata.Checked = false;
            this.UcCheckBoxBackgroundSystemdata.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.UcCheckBoxBackgroundSystemdata.Name = "UcCheckBoxBackgroundSystemdata";
            this.UcCheckBoxBackgroundSystemdata.Picture = resEdeConfigImages.EinblendungDatenzeile;
            this.UcCheckBoxBackgroundSystemdata.ToolTip = "";
            this.UcCheckBoxBackgroundSystemdata.CheckedChanged += new System.EventHandler(this.UcCheckBoxBackgroundSystemdata_CheckedChanged);
            // 
            // UcCheckBoxBackgroundText
            // 
            resources.ApplyResources(this.UcCheckBoxBackgroundText, "UcCheckBoxBackgroundText");
            this.UcCheckBoxBackgroundText.Checked = false;
            this.UcCheckBoxBackgroundText.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.UcCheckBoxBackgroundText.Name = "UcCheckBoxBackgroundText";
            this.UcCheckBoxBackgroundText.Picture = resEdeConfigImages.EinblendungMonitorHinterlegung;
            this.UcCheckBoxBackgroundText.ToolTip = "";
            this.UcCheckBoxBackgroundText.CheckedChanged += new System.EventHandler(this.UcCheckBoxBackgroundText_CheckedChanged);
            // 
            // Sep1PanelControl
            // 
            this.Sep1PanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.Sep1PanelControl, "Sep1PanelControl");
            this.Sep1PanelControl.Name = "Sep1PanelControl";
            // 
            // GroupControlGeneral
            // 
            this.GroupControlGeneral.AppearanceCaption.Options.UseTextOptions = true;
            this.GroupControlGeneral.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GroupControlGeneral.CaptionImage = resEdeConfigImages.EinblendungMonitorGrau;
            this.GroupControlGeneral.Controls.Add(this.UcCheckBoxCursorVisible);
            this.GroupControlGeneral.Controls.Add(this.UcCheckBoxOverlayVisible);
            this.GroupControlGeneral.Controls.Add(this.UcCheckBoxStatus2Visible);
            this.GroupControlGeneral.Controls.Add(this.PopupControlContainerColorChooser);
            this.GroupControlGeneral.Controls.Add(this.UcCheckBoxStatus1Visible);
            this.GroupControlGeneral.Controls.Add(this.PanelControlTitle);
            this.GroupControlGeneral.Controls.Add(this.SimpleButtonDistanceToZero);
            this.GroupControlGeneral.Controls.Add(this.SimpleButtonSatDistanceToZero);
            this.GroupControlGeneral.Controls.Add(this.SimpleButtonClearOverlay);
            resources.ApplyResources(this.GroupControlGeneral, "GroupControlGeneral");
            this.GroupControlGeneral.Name = "GroupControlGeneral";
            // 
            // UcCheckBoxCursorVisible
            // 
            resources.ApplyResources(this.UcCheckBoxCursorVisible, "UcCheckBoxCursorVisible");
            this.UcCheckBoxCursorVisible.Checked = true;
            this.UcCheckBoxCursorVisible.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.UcCheckBoxCursorVisible.Name = "UcCheckBoxCursorVisible";
            this.UcCheckBoxCursorVisible.Picture = resEdeConfigImages.Cursor_24;
            this.UcCheckBoxCursorVisible.ToolTip = "Cursor an-/ausschalten";
            this.UcCheckBoxCursorVisible.CheckedChanged += new System.EventHandler(this.UcCheckBoxCursorVisible_CheckedChanged);
            // 
            // UcCheckBoxOverlayVisible
            // 
            resources.ApplyResources(this.UcCheckBoxOverlayVisible, "UcCheckBoxOverlayVisible");
            this.UcCheckBoxOverlayVisible.Checked = true;
            this.UcCheckBoxOverlayVisible.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.UcCheckBoxOverlayVisible.Name = "UcCheckBoxOverlayVisible";
            this.UcCheckBoxOverlayVisible.Picture = resEdeConfigImages.EinblendungMonitor3b;
            this.UcCheckBoxOverlayVisible.ToolTip = "Einblendung an-/ausschalten";
            this.UcCheckBoxOverlayVisible.CheckedChanged += new System.EventHandler(this.UcCheckBoxOverlayVisible_CheckedChanged);
            // 
            // UcCheckBoxStatus2Visible
            // 
            resources.ApplyResources(this.UcCheckBoxStatus2Visible, "UcCheckBoxStatus2Visible");
            this.UcCheckBoxStatus2Visible.Checked = true;
            this.UcCheckBoxStatus2Visible.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.UcCheckBoxStatus2Visible.Name = "UcCheckBoxStatus2Visible";
            this.UcCheckBoxStatus2Visible.Picture = resEdeConfigImages.Status2_24;
            this.UcCheckBoxStatus2Visible.ToolTip = "Untere Statuszeile an-/ausschalten";
            this.UcCheckBoxStatus2Visible.CheckedChanged += new System.EventHandler(this.UcCheckBoxStatus2Visible_CheckedChanged);
            // 
            // UcCheckBoxStatus1Visible
            // 
            resources.ApplyResources(this.UcCheckBoxStatus1Visible, "UcCheckBoxStatus1Visible");
            this.UcCheckBoxStatus1Visible.Checked = true;
            this.UcCheckBoxStatus1Visible.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.UcCheckBoxStatus1Visible.Name = "UcCheckBoxStatus1Visible";
            this.UcCheckBoxStatus1Visible.Picture = resEdeConfigImages.Status1_24;
            this.UcCheckBoxStatus1Visible.ToolTip = "Obere Statuszeile an-/ausschalten";
            this.UcCheckBoxStatus1Visible.CheckedChanged += new System.EventHandler(this.UcCheckBoxStatus1Visible_CheckedChanged);
            // 
            // PanelControlTitle
            // 
            resources.ApplyResources(this.PanelControlTitle, "PanelControlTitle");
            this.PanelControlTitle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelControlTitle.Controls.Add(this.UcCheckBoxTitleVisible);
            this.PanelControlTitle.Controls.Add(this.SimpleButtonTitle);
            this.PanelControlTitle.Controls.Add(this.LabelControlTitle);
            this.PanelControlTitle.Controls.Add(this.TextEditTitle);
            this.PanelControlTitle.Name = "PanelControlTitle";
            // 
            // UcCheckBoxTitleVisible
            // 
            resources.ApplyResources(this.UcCheckBoxTitleVisible, "UcCheckBoxTitleVisible");
            this.UcCheckBoxTitleVisible.Checked = true;
            this.UcCheckBoxTitleVisible.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.UcCheckBoxTitleVisible.Name = "UcCheckBoxTitleVisible";
            this.UcCheckBoxTitleVisible.Picture = resEdeConfigImages.Title_24;
            this.UcCheckBoxTitleVisible.ToolTip = "Titelliste an-/ausschalten";
            this.UcCheckBoxTitleVisible.CheckedChanged += new System.EventHandler(this.UcCheckBoxTitleVisible_CheckedChanged);
            // 
            // SimpleButtonTitle
            // 
            resources.ApplyResources(this.SimpleButtonTitle, "SimpleButtonTitle");
            this.SimpleButtonTitle.Image = resEdeConfigImages.check2;
            this.SimpleButtonTitle.Name = "SimpleButtonTitle";
            this.SimpleButtonTitle.Click += new System.EventHandler(this.SimpleButtonTitle_Click);
            // 
            // LabelControlTitle
            // 
            resources.ApplyResources(this.LabelControlTitle, "LabelControlTitle");
            this.LabelControlTitle.Name = "LabelControlTitle";
            // 
            // TextEditTitle
            // 
            resources.ApplyResources(this.TextEditTitle, "TextEditTitle");
            this.TextEditTitle.MenuManager = this.EdePSVTG2GSecondLevelConfigBarManager;
            this.TextEditTitle.Name = "TextEditTitle";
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
            // ucEdePSVTG2GSecondLevelConfig
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ucEdePSVTG2GSecondLevelConfig.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ucEdePSVTG2GSecondLevelConfig";
            ((System.ComponentModel.ISupportInitialize)(this.EdeColorsImageCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdePSVTG2GSecondLevelConfigBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContentPanelControl)).EndInit();
            this.ContentPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControlSpecialCommands)).EndInit();
            this.GroupControlSpecialCommands.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControlVideoSource)).EndInit();
            this.GroupControlVideoSource.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControlTextAppearance)).EndInit();
            this.GroupControlTextAppearance.ResumeLayout(false);
            this.GroupControlTextAppearance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarControlAlpha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrackBarControlAlpha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PopupControlContainerColorChooser)).EndInit();
            this.PopupControlContainerColorChooser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Sep1PanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupControlGeneral)).EndInit();
            this.GroupControlGeneral.ResumeLayout(false);
            this.GroupControlGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlTitle)).EndInit();
            this.PanelControlTitle.ResumeLayout(false);
            this.PanelControlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TextEditTitle.Properties)).EndInit();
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
        private DevExpress.XtraEditors.GroupControl GroupControlGeneral;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonClearOverlay;
        private DevExpress.XtraEditors.GroupControl GroupControlTextAppearance;
        private DevExpress.XtraEditors.PanelControl Sep1PanelControl;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonSatDistanceToZero;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonDistanceToZero;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl PanelControlTitle;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonTitle;
        private DevExpress.XtraEditors.LabelControl LabelControlTitle;
        private DevExpress.XtraEditors.TextEdit TextEditTitle;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox UcCheckBoxTitleVisible;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox UcCheckBoxStatus2Visible;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox UcCheckBoxStatus1Visible;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox UcCheckBoxOverlayVisible;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox UcCheckBoxCursorVisible;
        private DevExpress.XtraEditors.GroupControl GroupControlSpecialCommands;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox UcCheckBoxDelta;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox UcCheckBoxSpecialLengthCounter;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox UcCheckBoxBackgroundText;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox UcCheckBoxBackgroundSystemdata;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraBars.PopupControlContainer PopupControlContainerColorChooser;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonFontColorWhite;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonFontColorYellow;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonFontColorOrange;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonFontColorGreen;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonFontColorDarkGreen;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonFontColorMagenta;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonFontColorDarkMagenta;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonFontColorRed;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonFontColorDarkRed;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonFontColorCyan;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonFontColorBlue;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonFontColorDarkBlue;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonFontColorLightGray;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonFontColorGray;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonFontColorDarkGray;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonFontColorBlack;
        private DevExpress.XtraEditors.DropDownButton DropDownButtonBackgroundText;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonTextAppearanceDefault;
        private DevExpress.XtraEditors.LabelControl LabelControlAlpha;
        private MIRAVEL.Gui.DevExp.Common.PointerEventTrackBarControl TrackBarControlAlpha;
        private DevExpress.XtraEditors.DropDownButton DropDownButtonBackgroundSystemdata;
        private DevExpress.XtraEditors.LabelControl LabelControlFontColor;
        private DevExpress.XtraEditors.DropDownButton DropDownButtonFontColor;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonAlpha;
        private DevExpress.XtraEditors.GroupControl GroupControlVideoSource;
        private DevExpress.XtraEditors.SimpleButton TTLHighButton;
        private DevExpress.XtraEditors.SimpleButton TTLLowButton;
        private DevExpress.XtraEditors.PanelControl panelControl4;
    }
}
