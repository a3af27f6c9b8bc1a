using DevExpress.Utils.Menu;
using MIRAVEL.Gui.DevExp.Common;

namespace MIRAVEL.Gui.DevExp.Bob
{
  partial class ucBp10ButtonPanel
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucBp10ButtonPanel));
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.bp10_popupControlContainer = new DevExpress.XtraBars.PopupControlContainer(this.components);
      this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
      this.dropDownButton_5 = new MIRAVEL.Gui.DevExp.Common.PointerEventDropDownButton(this.components);
      this.dropDownButton_2 = new MIRAVEL.Gui.DevExp.Common.PointerEventDropDownButton(this.components);
      this.dropDownButton_4 = new MIRAVEL.Gui.DevExp.Common.PointerEventDropDownButton(this.components);
      this.dropDownButton_6 = new MIRAVEL.Gui.DevExp.Common.PointerEventDropDownButton(this.components);
      this.dropDownButton_3 = new MIRAVEL.Gui.DevExp.Common.PointerEventDropDownButton(this.components);
      this.dropDownButton_1 = new MIRAVEL.Gui.DevExp.Common.PointerEventDropDownButton(this.components);
      this.labelControl_2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_4 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_6 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_1 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_3 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl_5 = new DevExpress.XtraEditors.LabelControl();
      this.ucPatternSelectionLoadSave = new MIRAVEL.Gui.DevExp.Common.ucPatternSelection();
      this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
      this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
      this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
      this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bp10_popupControlContainer)).BeginInit();
      this.bp10_popupControlContainer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
      this.panelControl3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
      this.panelControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
      this.groupControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
      this.groupControl1.SuspendLayout();
      this.SuspendLayout();
      // 
      // panelControl1
      // 
      this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl1.Controls.Add(this.bp10_popupControlContainer);
      this.panelControl1.Controls.Add(this.labelControl6);
      this.panelControl1.Controls.Add(this.labelControl5);
      this.panelControl1.Controls.Add(this.labelControl4);
      this.panelControl1.Controls.Add(this.labelControl3);
      this.panelControl1.Controls.Add(this.labelControl2);
      this.panelControl1.Controls.Add(this.labelControl8);
      this.panelControl1.Controls.Add(this.dropDownButton_5);
      this.panelControl1.Controls.Add(this.dropDownButton_2);
      this.panelControl1.Controls.Add(this.dropDownButton_4);
      this.panelControl1.Controls.Add(this.dropDownButton_6);
      this.panelControl1.Controls.Add(this.dropDownButton_3);
      this.panelControl1.Controls.Add(this.dropDownButton_1);
      this.panelControl1.Controls.Add(this.labelControl_2);
      this.panelControl1.Controls.Add(this.labelControl_4);
      this.panelControl1.Controls.Add(this.labelControl_6);
      this.panelControl1.Controls.Add(this.labelControl_1);
      this.panelControl1.Controls.Add(this.labelControl_3);
      this.panelControl1.Controls.Add(this.labelControl_5);
      resources.ApplyResources(this.panelControl1, "panelControl1");
      this.panelControl1.Name = "panelControl1";
      // 
      // bp10_popupControlContainer
      // 
      resources.ApplyResources(this.bp10_popupControlContainer, "bp10_popupControlContainer");
      this.bp10_popupControlContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.bp10_popupControlContainer.Controls.Add(this.panelControl3);
      this.bp10_popupControlContainer.Manager = this.barManager1;
      this.bp10_popupControlContainer.Name = "bp10_popupControlContainer";
      // 
      // panelControl3
      // 
      this.panelControl3.Controls.Add(this.labelControl1);
      resources.ApplyResources(this.panelControl3, "panelControl3");
      this.panelControl3.Name = "panelControl3";
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
      resources.ApplyResources(this.labelControl1, "labelControl1");
      this.labelControl1.Name = "labelControl1";
      // 
      // barManager1
      // 
      this.barManager1.DockControls.Add(this.barDockControlTop);
      this.barManager1.DockControls.Add(this.barDockControlBottom);
      this.barManager1.DockControls.Add(this.barDockControlLeft);
      this.barManager1.DockControls.Add(this.barDockControlRight);
      this.barManager1.Form = this;
      this.barManager1.MaxItemId = 0;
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
      // labelControl6
      // 
      resources.ApplyResources(this.labelControl6, "labelControl6");
      this.labelControl6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl6.Appearance.Font")));
      this.labelControl6.Appearance.Image = global::MIRAVEL.Gui.DevExp.resImagesBob.BP10RoundButton;
      this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.labelControl6.Name = "labelControl6";
      // 
      // labelControl5
      // 
      resources.ApplyResources(this.labelControl5, "labelControl5");
      this.labelControl5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl5.Appearance.Font")));
      this.labelControl5.Appearance.Image = global::MIRAVEL.Gui.DevExp.resImagesBob.BP10RoundButton;
      this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.labelControl5.Name = "labelControl5";
      // 
      // labelControl4
      // 
      resources.ApplyResources(this.labelControl4, "labelControl4");
      this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
      this.labelControl4.Appearance.Image = global::MIRAVEL.Gui.DevExp.resImagesBob.BP10RoundButton;
      this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.labelControl4.Name = "labelControl4";
      // 
      // labelControl3
      // 
      resources.ApplyResources(this.labelControl3, "labelControl3");
      this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
      this.labelControl3.Appearance.Image = global::MIRAVEL.Gui.DevExp.resImagesBob.BP10RoundButton;
      this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.labelControl3.Name = "labelControl3";
      // 
      // labelControl2
      // 
      resources.ApplyResources(this.labelControl2, "labelControl2");
      this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
      this.labelControl2.Appearance.Image = global::MIRAVEL.Gui.DevExp.resImagesBob.BP10RoundButton;
      this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.labelControl2.Name = "labelControl2";
      // 
      // labelControl8
      // 
      resources.ApplyResources(this.labelControl8, "labelControl8");
      this.labelControl8.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl8.Appearance.Font")));
      this.labelControl8.Appearance.Image = global::MIRAVEL.Gui.DevExp.resImagesBob.BP10RoundButton;
      this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.labelControl8.Name = "labelControl8";
      // 
      // dropDownButton_5
      // 
      this.dropDownButton_5.AllowFocus = false;
      resources.ApplyResources(this.dropDownButton_5, "dropDownButton_5");
      this.dropDownButton_5.DropDownControl = this.bp10_popupControlContainer;
      this.dropDownButton_5.ImageLocation = DevExpress.XtraEditors.ImageLocation.BeforeText;
      this.dropDownButton_5.MenuManager = this.barManager1;
      this.dropDownButton_5.Name = "dropDownButton_5";
      this.dropDownButton_5.PointerDown += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.dropDownButton_PointerDown);
      this.dropDownButton_5.PointerUp += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.dropDownButton_PointerUp);
      this.dropDownButton_5.ArrowButtonClick += new System.EventHandler(this.dropDownButton_ArrowButtonClick);
      this.dropDownButton_5.MouseDown += this.dropDownButton_MouseDown;
      this.dropDownButton_5.MouseUp += this.dropDownButton_MouseUp;
      // 
      // dropDownButton_2
      // 
      this.dropDownButton_2.AllowFocus = false;
      resources.ApplyResources(this.dropDownButton_2, "dropDownButton_2");
      this.dropDownButton_2.DropDownControl = this.bp10_popupControlContainer;
      this.dropDownButton_2.ImageLocation = DevExpress.XtraEditors.ImageLocation.BeforeText;
      this.dropDownButton_2.MenuManager = this.barManager1;
      this.dropDownButton_2.Name = "dropDownButton_2";
      this.dropDownButton_2.PointerDown += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.dropDownButton_PointerDown);
      this.dropDownButton_2.PointerUp += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.dropDownButton_PointerUp);
      this.dropDownButton_2.ArrowButtonClick += new System.EventHandler(this.dropDownButton_ArrowButtonClick);
      this.dropDownButton_2.MouseDown += this.dropDownButton_MouseDown;
      this.dropDownButton_2.MouseUp += this.dropDownButton_MouseUp;
      // 
      // dropDownButton_4
      // 
      this.dropDownButton_4.AllowFocus = false;
      resources.ApplyResources(this.dropDownButton_4, "dropDownButton_4");
      this.dropDownButton_4.DropDownControl = this.bp10_popupControlContainer;
      this.dropDownButton_4.ImageLocation = DevExpress.XtraEditors.ImageLocation.BeforeText;
      this.dropDownButton_4.MenuManager = this.barManager1;
      this.dropDownButton_4.Name = "dropDownButton_4";
      this.dropDownButton_4.PointerDown += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.dropDownButton_PointerDown);
      this.dropDownButton_4.PointerUp += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.dropDownButton_PointerUp);
      this.dropDownButton_4.ArrowButtonClick += new System.EventHandler(this.dropDownButton_ArrowButtonClick);
      this.dropDownButton_4.MouseDown += this.dropDownButton_MouseDown;
      this.dropDownButton_4.MouseUp += this.dropDownButton_MouseUp;
      // 
      // dropDownButton_6
      // 
      this.dropDownButton_6.AllowFocus = false;
      resources.ApplyResources(this.dropDownButton_6, "dropDownButton_6");
      this.dropDownButton_6.DropDownControl = this.bp10_popupControlContainer;
      this.dropDownButton_6.ImageLocation = DevExpress.XtraEditors.ImageLocation.BeforeText;
      this.dropDownButton_6.MenuManager = this.barManager1;
      this.dropDownButton_6.Name = "dropDownButton_6";
      this.dropDownButton_6.PointerDown += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.dropDownButton_PointerDown);
      this.dropDownButton_6.PointerUp += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.dropDownButton_PointerUp);
      this.dropDownButton_6.ArrowButtonClick += new System.EventHandler(this.dropDownButton_ArrowButtonClick);
      this.dropDownButton_6.MouseDown += this.dropDownButton_MouseDown;
      this.dropDownButton_6.MouseUp += this.dropDownButton_MouseUp;
      // 
      // dropDownButton_3
      // 
      this.dropDownButton_3.AllowFocus = false;
      resources.ApplyResources(this.dropDownButton_3, "dropDownButton_3");
      this.dropDownButton_3.DropDownControl = this.bp10_popupControlContainer;
      this.dropDownButton_3.ImageLocation = DevExpress.XtraEditors.ImageLocation.BeforeText;
      this.dropDownButton_3.MenuManager = this.barManager1;
      this.dropDownButton_3.Name = "dropDownButton_3";
      this.dropDownButton_3.PointerDown += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.dropDownButton_PointerDown);
      this.dropDownButton_3.PointerUp += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.dropDownButton_PointerUp);
      this.dropDownButton_3.ArrowButtonClick += new System.EventHandler(this.dropDownButton_ArrowButtonClick);
      this.dropDownButton_3.MouseDown += this.dropDownButton_MouseDown;
      this.dropDownButton_3.MouseUp += this.dropDownButton_MouseUp;
      // 
      // dropDownButton_1
      // 
      this.dropDownButton_1.AllowFocus = false;
      resources.ApplyResources(this.dropDownButton_1, "dropDownButton_1");
      this.dropDownButton_1.DropDownControl = this.bp10_popupControlContainer;
      this.dropDownButton_1.ImageLocation = DevExpress.XtraEditors.ImageLocation.BeforeText;
      this.dropDownButton_1.MenuManager = this.barManager1;
      this.dropDownButton_1.Name = "dropDownButton_1";
      this.dropDownButton_1.PointerDown += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.dropDownButton_PointerDown);
      this.dropDownButton_1.PointerUp += new MIRAVEL.Gui.DevExp.Common.EventHandlerWithHandled(this.dropDownButton_PointerUp);
      this.dropDownButton_1.ArrowButtonClick += new System.EventHandler(this.dropDownButton_ArrowButtonClick);
      this.dropDownButton_1.MouseDown += this.dropDownButton_MouseDown;
      this.dropDownButton_1.MouseUp += this.dropDownButton_MouseUp;
      // 
      // labelControl_2
      // 
      resources.ApplyResources(this.labelControl_2, "labelControl_2");
      this.labelControl_2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl_2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.labelControl_2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControl_2.Name = "labelControl_2";
      // 
      // labelControl_4
      // 
      resources.ApplyResources(this.labelControl_4, "labelControl_4");
      this.labelControl_4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl_4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.labelControl_4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControl_4.Name = "labelControl_4";
      // 
      // labelControl_6
      // 
      resources.ApplyResources(this.labelControl_6, "labelControl_6");
      this.labelControl_6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl_6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.labelControl_6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControl_6.Name = "labelControl_6";
      // 
      // labelControl_1
      // 
      resources.ApplyResources(this.labelControl_1, "labelControl_1");
      this.labelControl_1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl_1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.labelControl_1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControl_1.Name = "labelControl_1";
      // 
      // labelControl_3
      // 
      resources.ApplyResources(this.labelControl_3, "labelControl_3");
      this.labelControl_3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl_3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.labelControl_3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControl_3.Name = "labelControl_3";
      // 
      // labelControl_5
      // 
      resources.ApplyResources(this.labelControl_5, "labelControl_5");
      this.labelControl_5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl_5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.labelControl_5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControl_5.Name = "labelControl_5";
      // 
      // ucPatternSelectionLoadSave
      // 
      this.ucPatternSelectionLoadSave.CurrentPattern = "Vorlage1";
      resources.ApplyResources(this.ucPatternSelectionLoadSave, "ucPatternSelectionLoadSave");
      this.ucPatternSelectionLoadSave.DefaultPatternFileName = "default";
      this.ucPatternSelectionLoadSave.DefaultPatternProvided = true;
      this.ucPatternSelectionLoadSave.Name = "ucPatternSelectionLoadSave";
      this.ucPatternSelectionLoadSave.PatternFileExtension = ".config";
      this.ucPatternSelectionLoadSave.PatternText = "Vorlagen:";
      this.ucPatternSelectionLoadSave.ShowEmptyPatternInPatternList = false;
      this.ucPatternSelectionLoadSave.SomethingChanged = false;
      this.ucPatternSelectionLoadSave.OnChangedPattern += new MIRAVEL.Gui.DevExp.Common.ucPatternSelection.EventHandlerPatternName(this.ucPatternSelectionLoadSave_OnChangedPattern);
      this.ucPatternSelectionLoadSave.OnSavePattern += new MIRAVEL.Gui.DevExp.Common.ucPatternSelection.EventHandlerPatternName(this.ucPatternSelectionLoadSave_OnSaveAsPattern);
      this.ucPatternSelectionLoadSave.OnSaveAsPattern += new MIRAVEL.Gui.DevExp.Common.ucPatternSelection.EventHandlerPatternName(this.ucPatternSelectionLoadSave_OnSaveAsPattern);
      // 
      // panelControl2
      // 
      this.panelControl2.Controls.Add(this.groupControl2);
      this.panelControl2.Controls.Add(this.panelControl4);
      this.panelControl2.Controls.Add(this.groupControl1);
      resources.ApplyResources(this.panelControl2, "panelControl2");
      this.panelControl2.Name = "panelControl2";
      // 
      // groupControl2
      // 
      this.groupControl2.AppearanceCaption.Options.UseTextOptions = true;
      this.groupControl2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.groupControl2.Controls.Add(this.panelControl1);
      resources.ApplyResources(this.groupControl2, "groupControl2");
      this.groupControl2.Name = "groupControl2";
      // 
      // panelControl4
      // 
      this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      resources.ApplyResources(this.panelControl4, "panelControl4");
      this.panelControl4.Name = "panelControl4";
      // 
      // groupControl1
      // 
      this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
      this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.groupControl1.Controls.Add(this.ucPatternSelectionLoadSave);
      resources.ApplyResources(this.groupControl1, "groupControl1");
      this.groupControl1.Name = "groupControl1";
      // 
      // ucBp10ButtonPanel
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panelControl2);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "ucBp10ButtonPanel";
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.panelControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bp10_popupControlContainer)).EndInit();
      this.bp10_popupControlContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
      this.panelControl3.ResumeLayout(false);
      this.panelControl3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
      this.panelControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
      this.groupControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
      this.groupControl1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.PanelControl panelControl1;

    private DevExpress.XtraEditors.LabelControl labelControl_2;
    private DevExpress.XtraEditors.LabelControl labelControl_4;
    private DevExpress.XtraEditors.LabelControl labelControl_6;
    private DevExpress.XtraEditors.LabelControl labelControl_1;
    private DevExpress.XtraEditors.LabelControl labelControl_3;
    private DevExpress.XtraEditors.LabelControl labelControl_5;

    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraBars.PopupControlContainer bp10_popupControlContainer;
    private DevExpress.XtraEditors.PanelControl panelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private PointerEventDropDownButton dropDownButton_2;
    private PointerEventDropDownButton dropDownButton_4;
    private PointerEventDropDownButton dropDownButton_6;
    private PointerEventDropDownButton dropDownButton_3;
    private PointerEventDropDownButton dropDownButton_1;
    private PointerEventDropDownButton dropDownButton_5;
    private DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private MIRAVEL.Gui.DevExp.Common.ucPatternSelection ucPatternSelectionLoadSave;
    private DevExpress.XtraEditors.GroupControl groupControl2;
    private DevExpress.XtraEditors.PanelControl panelControl4;
    private DevExpress.XtraEditors.GroupControl groupControl1;
  }
}
