namespace MIRAVEL.Gui.DevExp.Ede.Device.PSVTG2G
{
	partial class ucEdePSCVTG2SecondLevelConfig
	{
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gel√∂scht werden sollen; andernfalls False.</param>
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
		/// Erforderliche Methode f√ºr die Designerunterst√ºtzung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor ge√§ndert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucEdePSCVTG2SecondLevelConfig));
			this.EdeColorsImageCollection = new DevExpress.Utils.ImageCollection(this.components);
			this.EdePSVTG2GSecondLevelConfigBarManager = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.ConfigSystemDataSimpleButton = new DevExpress.XtraEditors.SimpleButton();
			this.ConfigSystemDataLabelControl = new DevExpress.XtraEditors.LabelControl();
			this.ContentPanelControl = new DevExpress.XtraEditors.PanelControl();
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
			this.SimpleButtonClearOverlay = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
			((System.ComponentModel.ISupportInitialize)(this.EdeColorsImageCollection)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EdePSVTG2GSecondLevelConfigBarManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ContentPanelControl)).BeginInit();
			this.ContentPanelControl.SuspendLayout();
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
			this.ConfigSystemDataSimpleButton.Image = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.EinblendungDatenzeileKonfigurieren;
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
			this.ContentPanelControl.Controls.Add(this.GroupControlGeneral);
			this.ContentPanelControl.Name = "ContentPanelControl";
			// 
			// GroupControlGeneral
			// 
			this.GroupControlGeneral.AppearanceCaption.Options.UseTextOptions = true;
			this.GroupControlGeneral.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.GroupControlGeneral.CaptionImage = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.EinblendungMonitorGrau;
			this.GroupControlGeneral.Controls.Add(this.UcCheckBoxCursorVisible);
			this.GroupControlGeneral.Controls.Add(this.UcCheckBoxOverlayVisible);
			this.GroupControlGeneral.Controls.Add(this.UcCheckBoxStatus2Visible);
			this.GroupControlGeneral.Controls.Add(this.UcCheckBoxStatus1Visible);
			this.GroupControlGeneral.Controls.Add(this.PanelControlTitle);
			this.GroupControlGeneral.Controls.Add(this.SimpleButtonDistanceToZero);
			this.GroupControlGeneral.Controls.Add(this.SimpleButtonClearOverlay);
			resources.ApplyResources(this.GroupControlGeneral, "GroupControlGeneral");
			this.GroupControlGeneral.Name = "GroupControlGeneral";
			// 
			// UcCheckBoxCursorVisible
			// 
			resources.ApplyResources(this.UcCheckBoxCursorVisible, "UcCheckBoxCursorVisible");
			this.UcCheckBoxCursorVisible.Checked = true;
			this.UcCheckBoxCursorVisible.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-2));
			this.UcCheckBoxCursorVisible.Name = "UcCheckBoxCursorVisible";
			this.UcCheckBoxCursorVisible.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.Cursor_24;
			this.UcCheckBoxCursorVisible.ToolTip = "Cursor an-/ausschalten";
			this.UcCheckBoxCursorVisible.CheckedChanged += new System.EventHandler(this.UcCheckBoxCursorVisible_CheckedChanged);
			// 
			// UcCheckBoxOverlayVisible
			// 
			resources.ApplyResources(this.UcCheckBoxOverlayVisible, "UcCheckBoxOverlayVisible");
			this.UcCheckBoxOverlayVisible.Checked = true;
			this.UcCheckBoxOverlayVisible.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-2));
			this.UcCheckBoxOverlayVisible.Name = "UcCheckBoxOverlayVisible";
			this.UcCheckBoxOverlayVisible.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.EinblendungMonitor3b;
			this.UcCheckBoxOverlayVisible.ToolTip = "Einblendung an-/ausschalten";
			this.UcCheckBoxOverlayVisible.CheckedChanged += new System.EventHandler(this.UcCheckBoxOverlayVisible_CheckedChanged);
			// 
			// UcCheckBoxStatus2Visible
			// 
			resources.ApplyResources(this.UcCheckBoxStatus2Visible, "UcCheckBoxStatus2Visible");
			this.UcCheckBoxStatus2Visible.Checked = true;
			this.UcCheckBoxStatus2Visible.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-2));
			this.UcCheckBoxStatus2Visible.Name = "UcCheckBoxStatus2Visible";
			this.UcCheckBoxStatus2Visible.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.Status2_24;
			this.UcCheckBoxStatus2Visible.ToolTip = "Untere Statuszeile an-/ausschalten";
			this.UcCheckBoxStatus2Visible.CheckedChanged += new System.EventHandler(this.UcCheckBoxStatus2Visible_CheckedChanged);
			// 
			// UcCheckBoxStatus1Visible
			// 
			resources.ApplyResources(this.UcCheckBoxStatus1Visible, "UcCheckBoxStatus1Visible");
			this.UcCheckBoxStatus1Visible.Checked = true;
			this.UcCheckBoxStatus1Visible.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-2));
			this.UcCheckBoxStatus1Visible.Name = "UcCheckBoxStatus1Visible";
			this.UcCheckBoxStatus1Visible.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.Status1_24;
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
			this.UcCheckBoxTitleVisible.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-2));
			this.UcCheckBoxTitleVisible.Name = "UcCheckBoxTitleVisible";
			this.UcCheckBoxTitleVisible.Picture = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.Title_24;
			this.UcCheckBoxTitleVisible.ToolTip = "Titelliste an-/ausschalten";
			this.UcCheckBoxTitleVisible.CheckedChanged += new System.EventHandler(this.UcCheckBoxTitleVisible_CheckedChanged);
			// 
			// SimpleButtonTitle
			// 
			resources.ApplyResources(this.SimpleButtonTitle, "SimpleButtonTitle");
			this.SimpleButtonTitle.Image = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.check2;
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
			this.SimpleButtonDistanceToZero.Image = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.DistanceToNull;
			resources.ApplyResources(this.SimpleButtonDistanceToZero, "SimpleButtonDistanceToZero");
			this.SimpleButtonDistanceToZero.Name = "SimpleButtonDistanceToZero";
			this.SimpleButtonDistanceToZero.Click += new System.EventHandler(this.SimpleButtonDistanceToZero_Click);
			// 
			// SimpleButtonClearOverlay
			// 
			this.SimpleButtonClearOverlay.Image = global::MIRAVEL.Gui.DevExp.resEdeConfigImages.EinblendungLoeschen;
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
			// ucEdePSCVTG2SecondLevelConfig
			// 
			this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("ucEdePSCVTG2SecondLevelConfig.Appearance.BackColor")));
			this.Appearance.Options.UseBackColor = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "ucEdePSCVTG2SecondLevelConfig";
			((System.ComponentModel.ISupportInitialize)(this.EdeColorsImageCollection)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EdePSVTG2GSecondLevelConfigBarManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ContentPanelControl)).EndInit();
			this.ContentPanelControl.ResumeLayout(false);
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
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonDistanceToZero;
        private DevExpress.XtraEditors.PanelControl PanelControlTitle;
        private DevExpress.XtraEditors.SimpleButton SimpleButtonTitle;
        private DevExpress.XtraEditors.LabelControl LabelControlTitle;
        private DevExpress.XtraEditors.TextEdit TextEditTitle;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox UcCheckBoxTitleVisible;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox UcCheckBoxStatus2Visible;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox UcCheckBoxStatus1Visible;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox UcCheckBoxOverlayVisible;
        private MIRAVEL.Gui.DevExp.Common.ucCheckBox UcCheckBoxCursorVisible;
    }
}
