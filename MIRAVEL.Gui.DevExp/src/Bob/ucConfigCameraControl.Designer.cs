using MIRAVEL.Gui.DevExp.Common;

namespace MIRAVEL.Gui.DevExp.Bob
{
partial class ucConfigCameraControl
    {
    /// <summary>Erforderliche Designervariable.</summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>Verwendete Ressourcen bereinigen.</summary>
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

    private void InitializeComponent()
        {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucConfigCameraControl));
        this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
        this.checkEditUseAlternateJoystick2 = new DevExpress.XtraEditors.CheckEdit();
        this.dxVerySimpleTextboxCleaningDuration = new MIRAVEL.Gui.DevExp.Toolbox.DXVerySimpleTextbox();
        this.checkEditAutofocusAutomatic = new DevExpress.XtraEditors.CheckEdit();
        this.checkEditCameraButtonUnten = new DevExpress.XtraEditors.CheckEdit();
        this.checkEditCameraButtonRight = new DevExpress.XtraEditors.CheckEdit();
        this.rotateDirectionAuto_checkEdit = new DevExpress.XtraEditors.CheckEdit();
        this.rotationDirectionInverse_checkEdit = new DevExpress.XtraEditors.CheckEdit();
        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
        this.camCtrlActive_checkEdit = new DevExpress.XtraEditors.CheckEdit();
        this.panDirectionInverse_checkEdit = new DevExpress.XtraEditors.CheckEdit();
        this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
        this.camControlJoystick_panelControl = new DevExpress.XtraEditors.PanelControl();
        this.camCtrlCenter_checkEdit = new DevExpress.XtraEditors.CheckEdit();
        this.camCtrlWipe_checkEdit = new DevExpress.XtraEditors.CheckEdit();
        this.showCenterLayoutControl_checkEdit = new DevExpress.XtraEditors.CheckEdit();
        this.rectification_checkEdit = new DevExpress.XtraEditors.CheckEdit();
        this.checkEditUseAlternateJoystick = new DevExpress.XtraEditors.CheckEdit();
        this.checkEditSoftJoystickActive = new DevExpress.XtraEditors.CheckEdit();
        this.checkEdit_SoftJoystickBottomLeft = new DevExpress.XtraEditors.CheckEdit();
        this.checkEditCameraJoystickInvertUpDown = new DevExpress.XtraEditors.CheckEdit();
        this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
        this.debug_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlItemCameraButtonsRechts = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlItemCameraButtonsUnten = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
        this.camCtrlOff_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
        this.camCtrlActive_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
        this.camCtrlJoystick_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
        this.joystickSettings_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
        this.panDirectionInverse_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
        this.rotationDirectionInverse_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
        this.rotateDirectionAuto_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
        this.camCtrlCenter_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
        this.camCtrlWipe_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlCameraConfig = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlItemAutofocusAutomatic = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlItemCleaningDuration = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlItemCameraJoystickInvertUpDown = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlNanoGatorJoystickSetting = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlItemAlternateJoystick = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlItemAlternateJoystick2 = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlSoftJoystick = new DevExpress.XtraLayout.LayoutControlGroup();
        this.softJoystickActive_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
        this.SoftJoystickPosition_layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
        this.layoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditUseAlternateJoystick2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dxVerySimpleTextboxCleaningDuration.EditControl.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditAutofocusAutomatic.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditCameraButtonUnten.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditCameraButtonRight.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rotateDirectionAuto_checkEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rotationDirectionInverse_checkEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.camCtrlActive_checkEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panDirectionInverse_checkEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.camControlJoystick_panelControl)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.camCtrlCenter_checkEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.camCtrlWipe_checkEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.showCenterLayoutControl_checkEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rectification_checkEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditUseAlternateJoystick.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditSoftJoystickActive.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SoftJoystickBottomLeft.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditCameraJoystickInvertUpDown.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.debug_layoutControlGroup)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCameraButtonsRechts)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCameraButtonsUnten)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.camCtrlOff_layoutControlGroup)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.camCtrlActive_layoutControlItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.camCtrlJoystick_layoutControlGroup)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.joystickSettings_layoutControlGroup)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panDirectionInverse_layoutControlItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rotationDirectionInverse_layoutControlItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rotateDirectionAuto_layoutControlItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.camCtrlCenter_layoutControlGroup)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.camCtrlWipe_layoutControlGroup)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlCameraConfig)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAutofocusAutomatic)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCleaningDuration)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCameraJoystickInvertUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlNanoGatorJoystickSetting)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlternateJoystick)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlternateJoystick2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlSoftJoystick)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.softJoystickActive_layoutControlItem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.SoftJoystickPosition_layoutControlItem1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
        this.panelControl3.SuspendLayout();
        this.SuspendLayout();
        // 
        // layoutControl1
        // 
        this.layoutControl1.Controls.Add(this.checkEditUseAlternateJoystick2);
        this.layoutControl1.Controls.Add(this.dxVerySimpleTextboxCleaningDuration);
        this.layoutControl1.Controls.Add(this.checkEditAutofocusAutomatic);
        this.layoutControl1.Controls.Add(this.checkEditCameraButtonUnten);
        this.layoutControl1.Controls.Add(this.checkEditCameraButtonRight);
        this.layoutControl1.Controls.Add(this.rotateDirectionAuto_checkEdit);
        this.layoutControl1.Controls.Add(this.rotationDirectionInverse_checkEdit);
        this.layoutControl1.Controls.Add(this.panelControl1);
        this.layoutControl1.Controls.Add(this.camCtrlActive_checkEdit);
        this.layoutControl1.Controls.Add(this.panDirectionInverse_checkEdit);
        this.layoutControl1.Controls.Add(this.panelControl2);
        this.layoutControl1.Controls.Add(this.camControlJoystick_panelControl);
        this.layoutControl1.Controls.Add(this.camCtrlCenter_checkEdit);
        this.layoutControl1.Controls.Add(this.camCtrlWipe_checkEdit);
        this.layoutControl1.Controls.Add(this.showCenterLayoutControl_checkEdit);
        this.layoutControl1.Controls.Add(this.rectification_checkEdit);
        this.layoutControl1.Controls.Add(this.checkEditUseAlternateJoystick);
        this.layoutControl1.Controls.Add(this.checkEditSoftJoystickActive);
        this.layoutControl1.Controls.Add(this.checkEdit_SoftJoystickBottomLeft);
        this.layoutControl1.Controls.Add(this.checkEditCameraJoystickInvertUpDown);
        resources.ApplyResources(this.layoutControl1, "layoutControl1");
        this.layoutControl1.Name = "layoutControl1";
        this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1213, 292, 650, 400);
        this.layoutControl1.Root = this.layoutControlGroup1;
        // 
        // checkEditUseAlternateJoystick2
        // 
        this.checkEditUseAlternateJoystick2.AutoSizeInLayoutControl = true;
        resources.ApplyResources(this.checkEditUseAlternateJoystick2, "checkEditUseAlternateJoystick2");
        this.checkEditUseAlternateJoystick2.Name = "checkEditUseAlternateJoystick2";
        this.checkEditUseAlternateJoystick2.Properties.Caption = resources.GetString("checkEditUseAlternateJoystick2.Properties.Caption");
        this.checkEditUseAlternateJoystick2.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
        this.checkEditUseAlternateJoystick2.StyleController = this.layoutControl1;
        this.checkEditUseAlternateJoystick2.CheckedChanged += new System.EventHandler(this.checkEditUseAlternateJoystick2_CheckedChanged);
        // 
        // dxVerySimpleTextboxCleaningDuration
        // 
        this.dxVerySimpleTextboxCleaningDuration.ConfigErrorMessage = null;
        this.dxVerySimpleTextboxCleaningDuration.DialogOffset = new System.Drawing.Point(0, 0);
        this.dxVerySimpleTextboxCleaningDuration.EditControl.Location = ((System.Drawing.Point)(resources.GetObject("dxVerySimpleTextboxCleaningDuration.EditControl.Location")));
        this.dxVerySimpleTextboxCleaningDuration.EditControl.Name = "editControl";
        this.dxVerySimpleTextboxCleaningDuration.EditControl.TabIndex = ((int)(resources.GetObject("dxVerySimpleTextboxCleaningDuration.EditControl.TabIndex")));
        this.dxVerySimpleTextboxCleaningDuration.EditControlWidth = 76;
        this.dxVerySimpleTextboxCleaningDuration.EditValueChangedDelayedTime = 250;
        this.dxVerySimpleTextboxCleaningDuration.EditValueMaxVal = 99;
        this.dxVerySimpleTextboxCleaningDuration.EditValueMinVal = 1;
        this.dxVerySimpleTextboxCleaningDuration.EnableEdit = true;
        this.dxVerySimpleTextboxCleaningDuration.ErrorMessage = null;
        this.dxVerySimpleTextboxCleaningDuration.FractionDigits = null;
        this.dxVerySimpleTextboxCleaningDuration.InfoMessage = null;
        resources.ApplyResources(this.dxVerySimpleTextboxCleaningDuration, "dxVerySimpleTextboxCleaningDuration");
        this.dxVerySimpleTextboxCleaningDuration.LabelControl.Location = ((System.Drawing.Point)(resources.GetObject("dxVerySimpleTextboxCleaningDuration.LabelControl.Location")));
        this.dxVerySimpleTextboxCleaningDuration.LabelControl.Name = "label";
        this.dxVerySimpleTextboxCleaningDuration.LabelControl.Size = ((System.Drawing.Size)(resources.GetObject("dxVerySimpleTextboxCleaningDuration.LabelControl.Size")));
        this.dxVerySimpleTextboxCleaningDuration.LabelControl.TabIndex = ((int)(resources.GetObject("dxVerySimpleTextboxCleaningDuration.LabelControl.TabIndex")));
        this.dxVerySimpleTextboxCleaningDuration.LabelControl.Text = resources.GetString("dxVerySimpleTextboxCleaningDuration.LabelControl.Text");
        this.dxVerySimpleTextboxCleaningDuration.LabelControl.Visible = ((bool)(resources.GetObject("dxVerySimpleTextboxCleaningDuration.LabelControl.Visible")));
        this.dxVerySimpleTextboxCleaningDuration.MaxLength = 0;
        this.dxVerySimpleTextboxCleaningDuration.Name = "dxVerySimpleTextboxCleaningDuration";
        this.dxVerySimpleTextboxCleaningDuration.OkMessage = null;
        this.dxVerySimpleTextboxCleaningDuration.PreviousValuesGroup = null;
        this.dxVerySimpleTextboxCleaningDuration.PropertyRuleDataType = MIRAVEL.Gui.Interface.Toolbox.EDXDataType.Integer;
        this.dxVerySimpleTextboxCleaningDuration.ReadOnlyRunTime = false;
        this.dxVerySimpleTextboxCleaningDuration.ShowLabelCaption = false;
        this.dxVerySimpleTextboxCleaningDuration.TotalDigits = 2;
        this.dxVerySimpleTextboxCleaningDuration.Unit = "";
        this.dxVerySimpleTextboxCleaningDuration.UseVirtualKeyboardCallback = false;
        this.dxVerySimpleTextboxCleaningDuration.WarningMessage = null;
        this.dxVerySimpleTextboxCleaningDuration.EditValueChanged += new System.EventHandler(this.dxVerySimpleTextboxCleaningDuration_EditValueChanged);
        // 
        // checkEditAutofocusAutomatic
        // 
        this.checkEditAutofocusAutomatic.AutoSizeInLayoutControl = true;
        resources.ApplyResources(this.checkEditAutofocusAutomatic, "checkEditAutofocusAutomatic");
        this.checkEditAutofocusAutomatic.Name = "checkEditAutofocusAutomatic";
        this.checkEditAutofocusAutomatic.Properties.Caption = resources.GetString("checkEditAutofocusAutomatic.Properties.Caption");
        this.checkEditAutofocusAutomatic.StyleController = this.layoutControl1;
        this.checkEditAutofocusAutomatic.CheckedChanged += new System.EventHandler(this.checkEditAutofocusAutomatic_CheckedChanged);
        // 
        // checkEditCameraButtonUnten
        // 
        this.checkEditCameraButtonUnten.AutoSizeInLayoutControl = true;
        resources.ApplyResources(this.checkEditCameraButtonUnten, "checkEditCameraButtonUnten");
        this.checkEditCameraButtonUnten.Name = "checkEditCameraButtonUnten";
        this.checkEditCameraButtonUnten.Properties.Caption = resources.GetString("checkEditCameraButtonUnten.Properties.Caption");
        this.checkEditCameraButtonUnten.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
        this.checkEditCameraButtonUnten.StyleController = this.layoutControl1;
        this.checkEditCameraButtonUnten.CheckedChanged += new System.EventHandler(this.checkEditCameraButtonUnten_CheckedChanged);
        // 
        // checkEditCameraButtonRight
        // 
        this.checkEditCameraButtonRight.AutoSizeInLayoutControl = true;
        resources.ApplyResources(this.checkEditCameraButtonRight, "checkEditCameraButtonRight");
        this.checkEditCameraButtonRight.Name = "checkEditCameraButtonRight";
        this.checkEditCameraButtonRight.Properties.Caption = resources.GetString("checkEditCameraButtonRight.Properties.Caption");
        this.checkEditCameraButtonRight.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
        this.checkEditCameraButtonRight.StyleController = this.layoutControl1;
        this.checkEditCameraButtonRight.CheckedChanged += new System.EventHandler(this.checkEditCameraButtonRight_CheckedChanged);
        // 
        // rotateDirectionAuto_checkEdit
        // 
        this.rotateDirectionAuto_checkEdit.AutoSizeInLayoutControl = true;
        resources.ApplyResources(this.rotateDirectionAuto_checkEdit, "rotateDirectionAuto_checkEdit");
        this.rotateDirectionAuto_checkEdit.Name = "rotateDirectionAuto_checkEdit";
        this.rotateDirectionAuto_checkEdit.Properties.AllowFocused = false;
        this.rotateDirectionAuto_checkEdit.Properties.Caption = resources.GetString("rotateDirectionAuto_checkEdit.Properties.Caption");
        this.rotateDirectionAuto_checkEdit.StyleController = this.layoutControl1;
        this.rotateDirectionAuto_checkEdit.CheckedChanged += new System.EventHandler(this.rotateDirectionAuto_checkEdit_CheckedChanged);
        // 
        // rotationDirectionInverse_checkEdit
        // 
        this.rotationDirectionInverse_checkEdit.AutoSizeInLayoutControl = true;
        resources.ApplyResources(this.rotationDirectionInverse_checkEdit, "rotationDirectionInverse_checkEdit");
        this.rotationDirectionInverse_checkEdit.Name = "rotationDirectionInverse_checkEdit";
        this.rotationDirectionInverse_checkEdit.Properties.AllowFocused = false;
        this.rotationDirectionInverse_checkEdit.Properties.Caption = resources.GetString("rotationDirectionInverse_checkEdit.Properties.Caption");
        this.rotationDirectionInverse_checkEdit.StyleController = this.layoutControl1;
        this.rotationDirectionInverse_checkEdit.CheckedChanged += new System.EventHandler(this.rotationDirectionInverse_checkEdit_CheckedChanged);
        // 
        // panelControl1
        // 
        this.panelControl1.Appearance.BackColor = System.Drawing.SystemColors.Window;
        this.panelControl1.Appearance.Options.UseBackColor = true;
        this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl1.ContentImage = resImagesBob.Zentrieren_Kamerasteuerung;
        resources.ApplyResources(this.panelControl1, "panelControl1");
        this.panelControl1.Name = "panelControl1";
        this.panelControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelControl1_MouseClick);
        // 
        // camCtrlActive_checkEdit
        // 
        this.camCtrlActive_checkEdit.AutoSizeInLayoutControl = true;
        resources.ApplyResources(this.camCtrlActive_checkEdit, "camCtrlActive_checkEdit");
        this.camCtrlActive_checkEdit.Name = "camCtrlActive_checkEdit";
        this.camCtrlActive_checkEdit.Properties.AllowFocused = false;
        this.camCtrlActive_checkEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.camCtrlActive_checkEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.camCtrlActive_checkEdit.Properties.Caption = resources.GetString("camCtrlActive_checkEdit.Properties.Caption");
        this.camCtrlActive_checkEdit.Properties.CheckBoxOptions.Style = ((DevExpress.XtraEditors.Controls.CheckBoxStyle)(1));
        this.camCtrlActive_checkEdit.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
        this.camCtrlActive_checkEdit.StyleController = this.layoutControl1;
        this.camCtrlActive_checkEdit.TabStop = false;
        this.camCtrlActive_checkEdit.CheckedChanged += new System.EventHandler(this.camCtrlActive_checkEdit_CheckedChanged);
        // 
        // panDirectionInverse_checkEdit
        // 
        this.panDirectionInverse_checkEdit.AutoSizeInLayoutControl = true;
        resources.ApplyResources(this.panDirectionInverse_checkEdit, "panDirectionInverse_checkEdit");
        this.panDirectionInverse_checkEdit.Name = "panDirectionInverse_checkEdit";
        this.panDirectionInverse_checkEdit.Properties.Caption = resources.GetString("panDirectionInverse_checkEdit.Properties.Caption");
        this.panDirectionInverse_checkEdit.StyleController = this.layoutControl1;
        this.panDirectionInverse_checkEdit.CheckedChanged += new System.EventHandler(this.panDirectionInverse_checkEdit_CheckedChanged);
        // 
        // panelControl2
        // 
        this.panelControl2.Appearance.BackColor = System.Drawing.SystemColors.Window;
        this.panelControl2.Appearance.Options.UseBackColor = true;
        this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl2.ContentImage = resImagesBob.Ziehen_Kamerasteuerung;
        resources.ApplyResources(this.panelControl2, "panelControl2");
        this.panelControl2.Name = "panelControl2";
        this.panelControl2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelControl2_MouseClick);
        // 
        // camControlJoystick_panelControl
        // 
        this.camControlJoystick_panelControl.Appearance.BackColor = System.Drawing.SystemColors.Window;
        this.camControlJoystick_panelControl.Appearance.BorderColor = System.Drawing.Color.Transparent;
        this.camControlJoystick_panelControl.Appearance.Options.UseBackColor = true;
        this.camControlJoystick_panelControl.Appearance.Options.UseBorderColor = true;
        this.camControlJoystick_panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.camControlJoystick_panelControl.ContentImage = resImagesBob.Joysticksteuerung_01;
        resources.ApplyResources(this.camControlJoystick_panelControl, "camControlJoystick_panelControl");
        this.camControlJoystick_panelControl.Name = "camControlJoystick_panelControl";
        this.camControlJoystick_panelControl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.camControlJoystick_panelControl_MouseClick);
        // 
        // camCtrlCenter_checkEdit
        // 
        this.camCtrlCenter_checkEdit.AutoSizeInLayoutControl = true;
        resources.ApplyResources(this.camCtrlCenter_checkEdit, "camCtrlCenter_checkEdit");
        this.camCtrlCenter_checkEdit.Name = "camCtrlCenter_checkEdit";
        this.camCtrlCenter_checkEdit.Properties.AllowFocused = false;
        this.camCtrlCenter_checkEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.camCtrlCenter_checkEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.camCtrlCenter_checkEdit.Properties.Caption = resources.GetString("camCtrlCenter_checkEdit.Properties.Caption");
        this.camCtrlCenter_checkEdit.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
        this.camCtrlCenter_checkEdit.Properties.RadioGroupIndex = 1;
        this.camCtrlCenter_checkEdit.StyleController = this.layoutControl1;
        this.camCtrlCenter_checkEdit.TabStop = false;
        this.camCtrlCenter_checkEdit.CheckedChanged += new System.EventHandler(this.camCtrlCenter_checkEdit_CheckedChanged);
        // 
        // camCtrlWipe_checkEdit
        // 
        this.camCtrlWipe_checkEdit.AutoSizeInLayoutControl = true;
        resources.ApplyResources(this.camCtrlWipe_checkEdit, "camCtrlWipe_checkEdit");
        this.camCtrlWipe_checkEdit.Name = "camCtrlWipe_checkEdit";
        this.camCtrlWipe_checkEdit.Properties.AllowFocused = false;
        this.camCtrlWipe_checkEdit.Properties.Appearance.Options.UseTextOptions = true;
        this.camCtrlWipe_checkEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.camCtrlWipe_checkEdit.Properties.Caption = resources.GetString("camCtrlWipe_checkEdit.Properties.Caption");
        this.camCtrlWipe_checkEdit.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
        this.camCtrlWipe_checkEdit.Properties.RadioGroupIndex = 1;
        this.camCtrlWipe_checkEdit.StyleController = this.layoutControl1;
        this.camCtrlWipe_checkEdit.TabStop = false;
        this.camCtrlWipe_checkEdit.CheckedChanged += new System.EventHandler(this.camCtrlWipe_checkEdit_CheckedChanged);
        // 
        // showCenterLayoutControl_checkEdit
        // 
        resources.ApplyResources(this.showCenterLayoutControl_checkEdit, "showCenterLayoutControl_checkEdit");
        this.showCenterLayoutControl_checkEdit.Name = "showCenterLayoutControl_checkEdit";
        this.showCenterLayoutControl_checkEdit.Properties.Caption = resources.GetString("showCenterLayoutControl_checkEdit.Properties.Caption");
        this.showCenterLayoutControl_checkEdit.StyleController = this.layoutControl1;
        this.showCenterLayoutControl_checkEdit.CheckedChanged += new System.EventHandler(this.showCenterLayoutControl_checkEdit_CheckedChanged);
        // 
        // rectification_checkEdit
        // 
        resources.ApplyResources(this.rectification_checkEdit, "rectification_checkEdit");
        this.rectification_checkEdit.Name = "rectification_checkEdit";
        this.rectification_checkEdit.Properties.AllowFocused = false;
        this.rectification_checkEdit.Properties.Caption = resources.GetString("rectification_checkEdit.Properties.Caption");
        this.rectification_checkEdit.StyleController = this.layoutControl1;
        this.rectification_checkEdit.TabStop = false;
        this.rectification_checkEdit.CheckedChanged += new System.EventHandler(this.rectification_checkEdit_CheckedChanged);
        // 
        // checkEditUseAlternateJoystick
        // 
        this.checkEditUseAlternateJoystick.AutoSizeInLayoutControl = true;
        resources.ApplyResources(this.checkEditUseAlternateJoystick, "checkEditUseAlternateJoystick");
        this.checkEditUseAlternateJoystick.Name = "checkEditUseAlternateJoystick";
        this.checkEditUseAlternateJoystick.Properties.Caption = resources.GetString("checkEditUseAlternateJoystick.Properties.Caption");
        this.checkEditUseAlternateJoystick.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
        this.checkEditUseAlternateJoystick.StyleController = this.layoutControl1;
        this.checkEditUseAlternateJoystick.CheckedChanged += new System.EventHandler(this.checkEditUseAlternateJoystick_CheckedChanged);
        // 
        // checkEditSoftJoystickActive
        // 
        this.checkEditSoftJoystickActive.AutoSizeInLayoutControl = true;
        resources.ApplyResources(this.checkEditSoftJoystickActive, "checkEditSoftJoystickActive");
        this.checkEditSoftJoystickActive.Name = "checkEditSoftJoystickActive";
        this.checkEditSoftJoystickActive.Properties.AllowFocused = false;
        this.checkEditSoftJoystickActive.Properties.Appearance.Options.UseTextOptions = true;
        this.checkEditSoftJoystickActive.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.checkEditSoftJoystickActive.Properties.Caption = resources.GetString("checkEditSoftJoystickActive.Properties.Caption");
        this.checkEditSoftJoystickActive.Properties.CheckBoxOptions.Style = ((DevExpress.XtraEditors.Controls.CheckBoxStyle)(1));
        this.checkEditSoftJoystickActive.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
        this.checkEditSoftJoystickActive.StyleController = this.layoutControl1;
        this.checkEditSoftJoystickActive.TabStop = false;
        this.checkEditSoftJoystickActive.CheckStateChanged += new System.EventHandler(this.checkEditSoftJoystickActive_CheckStateChanged);
        // 
        // checkEdit_SoftJoystickBottomLeft
        // 
        this.checkEdit_SoftJoystickBottomLeft.AutoSizeInLayoutControl = true;
        resources.ApplyResources(this.checkEdit_SoftJoystickBottomLeft, "checkEdit_SoftJoystickBottomLeft");
        this.checkEdit_SoftJoystickBottomLeft.Name = "checkEdit_SoftJoystickBottomLeft";
        this.checkEdit_SoftJoystickBottomLeft.Properties.AllowFocused = false;
        this.checkEdit_SoftJoystickBottomLeft.Properties.Caption = resources.GetString("checkEdit_SoftJoystickBottomLeft.Properties.Caption");
        this.checkEdit_SoftJoystickBottomLeft.StyleController = this.layoutControl1;
        this.checkEdit_SoftJoystickBottomLeft.CheckedChanged += new System.EventHandler(this.checkEdit_SoftJoystickBottomLeft_CheckedChanged);
        // 
        // checkEditCameraJoystickInvertUpDown
        // 
        this.checkEditCameraJoystickInvertUpDown.AutoSizeInLayoutControl = true;
        resources.ApplyResources(this.checkEditCameraJoystickInvertUpDown, "checkEditCameraJoystickInvertUpDown");
        this.checkEditCameraJoystickInvertUpDown.Name = "checkEditCameraJoystickInvertUpDown";
        this.checkEditCameraJoystickInvertUpDown.Properties.Caption = resources.GetString("checkEditCameraJoystickInvertUpDown.Properties.Caption");
        this.checkEditCameraJoystickInvertUpDown.StyleController = this.layoutControl1;
        this.checkEditCameraJoystickInvertUpDown.CheckedChanged += new System.EventHandler(this.checkEditCameraJoystickInvertUpDown_CheckedChanged);
        // 
        // layoutControlGroup1
        // 
        resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
        this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.layoutControlGroup1.GroupBordersVisible = false;
        this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.debug_layoutControlGroup,
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlCameraConfig,
            this.layoutControlNanoGatorJoystickSetting,
            this.layoutControlSoftJoystick});
        this.layoutControlGroup1.Name = "Root";
        this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.layoutControlGroup1.Size = new System.Drawing.Size(305, 1205);
        this.layoutControlGroup1.TextVisible = false;
        // 
        // emptySpaceItem2
        // 
        this.emptySpaceItem2.AllowHotTrack = false;
        resources.ApplyResources(this.emptySpaceItem2, "emptySpaceItem2");
        this.emptySpaceItem2.Location = new System.Drawing.Point(0, 1195);
        this.emptySpaceItem2.Name = "emptySpaceItem2";
        this.emptySpaceItem2.Size = new System.Drawing.Size(305, 10);
        this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
        // 
        // debug_layoutControlGroup
        // 
        resources.ApplyResources(this.debug_layoutControlGroup, "debug_layoutControlGroup");
        this.debug_layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem11});
        this.debug_layoutControlGroup.Location = new System.Drawing.Point(0, 1123);
        this.debug_layoutControlGroup.Name = "debug_layoutControlGroup";
        this.debug_layoutControlGroup.Size = new System.Drawing.Size(305, 72);
        this.debug_layoutControlGroup.TextVisible = false;
        this.debug_layoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        // 
        // layoutControlItem5
        // 
        this.layoutControlItem5.Control = this.rectification_checkEdit;
        resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
        this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem5.Name = "layoutControlItem5";
        this.layoutControlItem5.Size = new System.Drawing.Size(281, 24);
        this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem5.TextVisible = false;
        // 
        // layoutControlItem11
        // 
        this.layoutControlItem11.Control = this.showCenterLayoutControl_checkEdit;
        resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
        this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
        this.layoutControlItem11.Name = "layoutControlItem11";
        this.layoutControlItem11.Size = new System.Drawing.Size(281, 24);
        this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem11.TextVisible = false;
        // 
        // layoutControlGroup2
        // 
        this.layoutControlGroup2.AppearanceGroup.Options.UseTextOptions = true;
        this.layoutControlGroup2.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
        this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemCameraButtonsRechts,
            this.layoutControlItemCameraButtonsUnten});
        this.layoutControlGroup2.Location = new System.Drawing.Point(0, 234);
        this.layoutControlGroup2.Name = "layoutControlGroup2";
        this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.layoutControlGroup2.Size = new System.Drawing.Size(305, 125);
        // 
        // layoutControlItemCameraButtonsRechts
        // 
        this.layoutControlItemCameraButtonsRechts.Control = this.checkEditCameraButtonRight;
        resources.ApplyResources(this.layoutControlItemCameraButtonsRechts, "layoutControlItemCameraButtonsRechts");
        this.layoutControlItemCameraButtonsRechts.ImageOptions.Image = resImagesBob.CameraCtrlDockRight;
        this.layoutControlItemCameraButtonsRechts.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItemCameraButtonsRechts.Name = "layoutControlItemCameraButtonsRechts";
        this.layoutControlItemCameraButtonsRechts.Size = new System.Drawing.Size(299, 49);
        this.layoutControlItemCameraButtonsRechts.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
        this.layoutControlItemCameraButtonsRechts.TextLocation = ((DevExpress.Utils.Locations)(2));
        this.layoutControlItemCameraButtonsRechts.TextSize = new System.Drawing.Size(207, 45);
        this.layoutControlItemCameraButtonsRechts.Click += new System.EventHandler(this.layoutControlItemCameraButtonsRechts_Click);
        // 
        // layoutControlItemCameraButtonsUnten
        // 
        this.layoutControlItemCameraButtonsUnten.Control = this.checkEditCameraButtonUnten;
        resources.ApplyResources(this.layoutControlItemCameraButtonsUnten, "layoutControlItemCameraButtonsUnten");
        this.layoutControlItemCameraButtonsUnten.ImageOptions.Image = resImagesBob.CameraCtrlDockBottom;
        this.layoutControlItemCameraButtonsUnten.Location = new System.Drawing.Point(0, 49);
        this.layoutControlItemCameraButtonsUnten.Name = "layoutControlItemCameraButtonsUnten";
        this.layoutControlItemCameraButtonsUnten.Size = new System.Drawing.Size(299, 49);
        this.layoutControlItemCameraButtonsUnten.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
        this.layoutControlItemCameraButtonsUnten.TextLocation = ((DevExpress.Utils.Locations)(2));
        this.layoutControlItemCameraButtonsUnten.TextSize = new System.Drawing.Size(207, 45);
        this.layoutControlItemCameraButtonsUnten.Click += new System.EventHandler(this.layoutControlItemCameraButtonsUnten_Click);
        // 
        // layoutControlGroup3
        // 
        this.layoutControlGroup3.AppearanceGroup.Options.UseTextOptions = true;
        this.layoutControlGroup3.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
        this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.camCtrlOff_layoutControlGroup,
            this.camCtrlJoystick_layoutControlGroup,
            this.camCtrlCenter_layoutControlGroup,
            this.camCtrlWipe_layoutControlGroup});
        this.layoutControlGroup3.Location = new System.Drawing.Point(0, 438);
        this.layoutControlGroup3.Name = "layoutControlGroup3";
        this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.layoutControlGroup3.Size = new System.Drawing.Size(305, 685);
        // 
        // camCtrlOff_layoutControlGroup
        // 
        resources.ApplyResources(this.camCtrlOff_layoutControlGroup, "camCtrlOff_layoutControlGroup");
        this.camCtrlOff_layoutControlGroup.GroupBordersVisible = false;
        this.camCtrlOff_layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.camCtrlActive_layoutControlItem});
        this.camCtrlOff_layoutControlGroup.Location = new System.Drawing.Point(0, 0);
        this.camCtrlOff_layoutControlGroup.Name = "camCtrlOff_layoutControlGroup";
        this.camCtrlOff_layoutControlGroup.Size = new System.Drawing.Size(299, 24);
        // 
        // camCtrlActive_layoutControlItem
        // 
        this.camCtrlActive_layoutControlItem.Control = this.camCtrlActive_checkEdit;
        resources.ApplyResources(this.camCtrlActive_layoutControlItem, "camCtrlActive_layoutControlItem");
        this.camCtrlActive_layoutControlItem.Location = new System.Drawing.Point(0, 0);
        this.camCtrlActive_layoutControlItem.Name = "camCtrlActive_layoutControlItem";
        this.camCtrlActive_layoutControlItem.Size = new System.Drawing.Size(299, 24);
        this.camCtrlActive_layoutControlItem.TextLocation = ((DevExpress.Utils.Locations)(2));
        this.camCtrlActive_layoutControlItem.TextSize = new System.Drawing.Size(207, 13);
        this.camCtrlActive_layoutControlItem.Click += new System.EventHandler(this.camCtrlActive_layoutControlItem_Click);
        // 
        // camCtrlJoystick_layoutControlGroup
        // 
        resources.ApplyResources(this.camCtrlJoystick_layoutControlGroup, "camCtrlJoystick_layoutControlGroup");
        this.camCtrlJoystick_layoutControlGroup.GroupBordersVisible = false;
        this.camCtrlJoystick_layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.joystickSettings_layoutControlGroup});
        this.camCtrlJoystick_layoutControlGroup.Location = new System.Drawing.Point(0, 24);
        this.camCtrlJoystick_layoutControlGroup.Name = "camCtrlJoystick_layoutControlGroup";
        this.camCtrlJoystick_layoutControlGroup.Size = new System.Drawing.Size(299, 290);
        // 
        // layoutControlItem6
        // 
        this.layoutControlItem6.Control = this.camControlJoystick_panelControl;
        resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
        this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem6.Name = "layoutControlItem6";
        this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.layoutControlItem6.Size = new System.Drawing.Size(299, 148);
        this.layoutControlItem6.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
        this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem6.TextVisible = false;
        // 
        // joystickSettings_layoutControlGroup
        // 
        resources.ApplyResources(this.joystickSettings_layoutControlGroup, "joystickSettings_layoutControlGroup");
        this.joystickSettings_layoutControlGroup.GroupBordersVisible = false;
        this.joystickSettings_layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.panDirectionInverse_layoutControlItem,
            this.rotationDirectionInverse_layoutControlItem,
            this.rotateDirectionAuto_layoutControlItem});
        this.joystickSettings_layoutControlGroup.Location = new System.Drawing.Point(0, 148);
        this.joystickSettings_layoutControlGroup.Name = "joystickSettings_layoutControlGroup";
        this.joystickSettings_layoutControlGroup.Size = new System.Drawing.Size(299, 142);
        // 
        // panDirectionInverse_layoutControlItem
        // 
        this.panDirectionInverse_layoutControlItem.Control = this.panDirectionInverse_checkEdit;
        resources.ApplyResources(this.panDirectionInverse_layoutControlItem, "panDirectionInverse_layoutControlItem");
        this.panDirectionInverse_layoutControlItem.ImageOptions.Image = resImagesBob.InvertSchwenk;
        this.panDirectionInverse_layoutControlItem.Location = new System.Drawing.Point(0, 0);
        this.panDirectionInverse_layoutControlItem.Name = "panDirectionInverse_layoutControlItem";
        this.panDirectionInverse_layoutControlItem.Size = new System.Drawing.Size(299, 36);
        this.panDirectionInverse_layoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
        this.panDirectionInverse_layoutControlItem.TextLocation = ((DevExpress.Utils.Locations)(2));
        this.panDirectionInverse_layoutControlItem.TextSize = new System.Drawing.Size(207, 32);
        this.panDirectionInverse_layoutControlItem.Click += new System.EventHandler(this.panDirectionInverse_layoutControlItem_Click);
        // 
        // rotationDirectionInverse_layoutControlItem
        // 
        this.rotationDirectionInverse_layoutControlItem.Control = this.rotationDirectionInverse_checkEdit;
        resources.ApplyResources(this.rotationDirectionInverse_layoutControlItem, "rotationDirectionInverse_layoutControlItem");
        this.rotationDirectionInverse_layoutControlItem.ImageOptions.Image = resImagesBob.InverDreh;
        this.rotationDirectionInverse_layoutControlItem.Location = new System.Drawing.Point(0, 36);
        this.rotationDirectionInverse_layoutControlItem.Name = "rotationDirectionInverse_layoutControlItem";
        this.rotationDirectionInverse_layoutControlItem.Size = new System.Drawing.Size(299, 70);
        this.rotationDirectionInverse_layoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
        this.rotationDirectionInverse_layoutControlItem.TextLocation = ((DevExpress.Utils.Locations)(2));
        this.rotationDirectionInverse_layoutControlItem.TextSize = new System.Drawing.Size(207, 66);
        this.rotationDirectionInverse_layoutControlItem.Click += new System.EventHandler(this.rotationDirectionInverse_layoutControlItem_Click);
        // 
        // rotateDirectionAuto_layoutControlItem
        // 
        this.rotateDirectionAuto_layoutControlItem.Control = this.rotateDirectionAuto_checkEdit;
        resources.ApplyResources(this.rotateDirectionAuto_layoutControlItem, "rotateDirectionAuto_layoutControlItem");
        this.rotateDirectionAuto_layoutControlItem.ImageOptions.Image = resImagesBob.DrehAutomatisch;
        this.rotateDirectionAuto_layoutControlItem.Location = new System.Drawing.Point(0, 106);
        this.rotateDirectionAuto_layoutControlItem.Name = "rotateDirectionAuto_layoutControlItem";
        this.rotateDirectionAuto_layoutControlItem.Size = new System.Drawing.Size(299, 36);
        this.rotateDirectionAuto_layoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
        this.rotateDirectionAuto_layoutControlItem.TextLocation = ((DevExpress.Utils.Locations)(2));
        this.rotateDirectionAuto_layoutControlItem.TextSize = new System.Drawing.Size(207, 32);
        this.rotateDirectionAuto_layoutControlItem.Click += new System.EventHandler(this.rotateDirectionAuto_layoutControlItem_Click);
        // 
        // camCtrlCenter_layoutControlGroup
        // 
        resources.ApplyResources(this.camCtrlCenter_layoutControlGroup, "camCtrlCenter_layoutControlGroup");
        this.camCtrlCenter_layoutControlGroup.GroupBordersVisible = false;
        this.camCtrlCenter_layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem7});
        this.camCtrlCenter_layoutControlGroup.Location = new System.Drawing.Point(0, 314);
        this.camCtrlCenter_layoutControlGroup.Name = "camCtrlCenter_layoutControlGroup";
        this.camCtrlCenter_layoutControlGroup.Size = new System.Drawing.Size(299, 172);
        this.camCtrlCenter_layoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        // 
        // layoutControlItem3
        // 
        this.layoutControlItem3.Control = this.camCtrlCenter_checkEdit;
        resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
        this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem3.Name = "layoutControlItem3";
        this.layoutControlItem3.OptionsToolTip.ToolTip = resources.GetString("resource.ToolTip");
        this.layoutControlItem3.Size = new System.Drawing.Size(299, 24);
        this.layoutControlItem3.TextLocation = ((DevExpress.Utils.Locations)(2));
        this.layoutControlItem3.TextSize = new System.Drawing.Size(207, 13);
        this.layoutControlItem3.Click += new System.EventHandler(this.layoutControlItem3_Click);
        // 
        // layoutControlItem7
        // 
        this.layoutControlItem7.Control = this.panelControl1;
        resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
        this.layoutControlItem7.Location = new System.Drawing.Point(0, 24);
        this.layoutControlItem7.Name = "layoutControlItem7";
        this.layoutControlItem7.Size = new System.Drawing.Size(299, 148);
        this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem7.TextVisible = false;
        // 
        // camCtrlWipe_layoutControlGroup
        // 
        resources.ApplyResources(this.camCtrlWipe_layoutControlGroup, "camCtrlWipe_layoutControlGroup");
        this.camCtrlWipe_layoutControlGroup.GroupBordersVisible = false;
        this.camCtrlWipe_layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem8});
        this.camCtrlWipe_layoutControlGroup.Location = new System.Drawing.Point(0, 486);
        this.camCtrlWipe_layoutControlGroup.Name = "camCtrlWipe_layoutControlGroup";
        this.camCtrlWipe_layoutControlGroup.Size = new System.Drawing.Size(299, 172);
        // 
        // layoutControlItem4
        // 
        this.layoutControlItem4.Control = this.camCtrlWipe_checkEdit;
        resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
        this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItem4.Name = "layoutControlItem4";
        this.layoutControlItem4.Size = new System.Drawing.Size(299, 24);
        this.layoutControlItem4.TextLocation = ((DevExpress.Utils.Locations)(2));
        this.layoutControlItem4.TextSize = new System.Drawing.Size(207, 13);
        this.layoutControlItem4.Click += new System.EventHandler(this.layoutControlItem4_Click);
        // 
        // layoutControlItem8
        // 
        this.layoutControlItem8.Control = this.panelControl2;
        resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
        this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
        this.layoutControlItem8.Name = "layoutControlItem8";
        this.layoutControlItem8.Size = new System.Drawing.Size(299, 148);
        this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem8.TextVisible = false;
        // 
        // layoutControlCameraConfig
        // 
        this.layoutControlCameraConfig.AppearanceGroup.Options.UseTextOptions = true;
        this.layoutControlCameraConfig.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.layoutControlCameraConfig, "layoutControlCameraConfig");
        this.layoutControlCameraConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAutofocusAutomatic,
            this.layoutControlItemCleaningDuration,
            this.layoutControlItemCameraJoystickInvertUpDown});
        this.layoutControlCameraConfig.Location = new System.Drawing.Point(0, 0);
        this.layoutControlCameraConfig.Name = "layoutControlCameraConfig";
        this.layoutControlCameraConfig.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.layoutControlCameraConfig.Size = new System.Drawing.Size(305, 135);
        // 
        // layoutControlItemAutofocusAutomatic
        // 
        this.layoutControlItemAutofocusAutomatic.Control = this.checkEditAutofocusAutomatic;
        resources.ApplyResources(this.layoutControlItemAutofocusAutomatic, "layoutControlItemAutofocusAutomatic");
        this.layoutControlItemAutofocusAutomatic.ImageOptions.Image = resImagesBob.AutoFocusAutomaticAktivOff32;
        this.layoutControlItemAutofocusAutomatic.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItemAutofocusAutomatic.Name = "layoutControlItemAutofocusAutomatic";
        this.layoutControlItemAutofocusAutomatic.Size = new System.Drawing.Size(299, 36);
        this.layoutControlItemAutofocusAutomatic.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
        this.layoutControlItemAutofocusAutomatic.TextLocation = ((DevExpress.Utils.Locations)(2));
        this.layoutControlItemAutofocusAutomatic.TextSize = new System.Drawing.Size(207, 32);
        this.layoutControlItemAutofocusAutomatic.Click += new System.EventHandler(this.layoutControlItem1_Click);
        // 
        // layoutControlItemCleaningDuration
        // 
        this.layoutControlItemCleaningDuration.Control = this.dxVerySimpleTextboxCleaningDuration;
        resources.ApplyResources(this.layoutControlItemCleaningDuration, "layoutControlItemCleaningDuration");
        this.layoutControlItemCleaningDuration.ImageOptions.Image = resImagesBob.CleaningCameraDuration;
        this.layoutControlItemCleaningDuration.Location = new System.Drawing.Point(0, 72);
        this.layoutControlItemCleaningDuration.Name = "layoutControlItemCleaningDuration";
        this.layoutControlItemCleaningDuration.Size = new System.Drawing.Size(299, 36);
        this.layoutControlItemCleaningDuration.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
        this.layoutControlItemCleaningDuration.TextLocation = ((DevExpress.Utils.Locations)(2));
        this.layoutControlItemCleaningDuration.TextSize = new System.Drawing.Size(207, 32);
        this.layoutControlItemCleaningDuration.Click += new System.EventHandler(this.layoutControlItemCleaningDuration_Click);
        // 
        // layoutControlItemCameraJoystickInvertUpDown
        // 
        this.layoutControlItemCameraJoystickInvertUpDown.Control = this.checkEditCameraJoystickInvertUpDown;
        resources.ApplyResources(this.layoutControlItemCameraJoystickInvertUpDown, "layoutControlItemCameraJoystickInvertUpDown");
        this.layoutControlItemCameraJoystickInvertUpDown.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItemCameraJoystickInvertUpDown.ImageOptions.Image")));
        this.layoutControlItemCameraJoystickInvertUpDown.Location = new System.Drawing.Point(0, 36);
        this.layoutControlItemCameraJoystickInvertUpDown.Name = "layoutControlItemCameraJoystickInvertUpDown";
        this.layoutControlItemCameraJoystickInvertUpDown.Size = new System.Drawing.Size(299, 36);
        this.layoutControlItemCameraJoystickInvertUpDown.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
        this.layoutControlItemCameraJoystickInvertUpDown.TextLocation = ((DevExpress.Utils.Locations)(2));
        this.layoutControlItemCameraJoystickInvertUpDown.TextSize = new System.Drawing.Size(207, 32);
        this.layoutControlItemCameraJoystickInvertUpDown.Click += new System.EventHandler(this.layoutControlItemCameraJoystickInvertUpDown_Click);
        // 
        // layoutControlNanoGatorJoystickSetting
        // 
        this.layoutControlNanoGatorJoystickSetting.AppearanceGroup.Options.UseTextOptions = true;
        this.layoutControlNanoGatorJoystickSetting.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.layoutControlNanoGatorJoystickSetting, "layoutControlNanoGatorJoystickSetting");
        this.layoutControlNanoGatorJoystickSetting.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemAlternateJoystick,
            this.layoutControlItemAlternateJoystick2});
        this.layoutControlNanoGatorJoystickSetting.Location = new System.Drawing.Point(0, 135);
        this.layoutControlNanoGatorJoystickSetting.Name = "layoutControlNanoGatorJoystickSetting";
        this.layoutControlNanoGatorJoystickSetting.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.layoutControlNanoGatorJoystickSetting.Size = new System.Drawing.Size(305, 99);
        // 
        // layoutControlItemAlternateJoystick
        // 
        this.layoutControlItemAlternateJoystick.Control = this.checkEditUseAlternateJoystick;
        resources.ApplyResources(this.layoutControlItemAlternateJoystick, "layoutControlItemAlternateJoystick");
        this.layoutControlItemAlternateJoystick.ImageOptions.Image = resImagesBob.joystickNanoGatorDrehen;
        this.layoutControlItemAlternateJoystick.Location = new System.Drawing.Point(0, 0);
        this.layoutControlItemAlternateJoystick.Name = "layoutControlItemAlternateJoystick";
        this.layoutControlItemAlternateJoystick.Size = new System.Drawing.Size(299, 36);
        this.layoutControlItemAlternateJoystick.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
        this.layoutControlItemAlternateJoystick.TextLocation = ((DevExpress.Utils.Locations)(2));
        this.layoutControlItemAlternateJoystick.TextSize = new System.Drawing.Size(207, 32);
        this.layoutControlItemAlternateJoystick.Click += new System.EventHandler(this.layoutControlItemAlternateJoystick_Click);
        // 
        // layoutControlItemAlternateJoystick2
        // 
        this.layoutControlItemAlternateJoystick2.Control = this.checkEditUseAlternateJoystick2;
        resources.ApplyResources(this.layoutControlItemAlternateJoystick2, "layoutControlItemAlternateJoystick2");
        this.layoutControlItemAlternateJoystick2.ImageOptions.Image = resImagesBob.joystickNanoGatorKippen;
        this.layoutControlItemAlternateJoystick2.Location = new System.Drawing.Point(0, 36);
        this.layoutControlItemAlternateJoystick2.Name = "layoutControlItemAlternateJoystick2";
        this.layoutControlItemAlternateJoystick2.Size = new System.Drawing.Size(299, 36);
        this.layoutControlItemAlternateJoystick2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
        this.layoutControlItemAlternateJoystick2.TextLocation = ((DevExpress.Utils.Locations)(2));
        this.layoutControlItemAlternateJoystick2.TextSize = new System.Drawing.Size(207, 32);
        this.layoutControlItemAlternateJoystick2.Click += new System.EventHandler(this.layoutControlItemAlternateJoystick2_Click);
        // 
        // layoutControlSoftJoystick
        // 
        this.layoutControlSoftJoystick.AppearanceGroup.Options.UseTextOptions = true;
        this.layoutControlSoftJoystick.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.layoutControlSoftJoystick, "layoutControlSoftJoystick");
        this.layoutControlSoftJoystick.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.softJoystickActive_layoutControlItem,
            this.SoftJoystickPosition_layoutControlItem1});
        this.layoutControlSoftJoystick.Location = new System.Drawing.Point(0, 359);
        this.layoutControlSoftJoystick.Name = "layoutControlSoftJoystick";
        this.layoutControlSoftJoystick.OptionsItemText.TextToControlDistance = 3;
        this.layoutControlSoftJoystick.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.layoutControlSoftJoystick.Size = new System.Drawing.Size(305, 79);
        // 
        // softJoystickActive_layoutControlItem
        // 
        this.softJoystickActive_layoutControlItem.Control = this.checkEditSoftJoystickActive;
        resources.ApplyResources(this.softJoystickActive_layoutControlItem, "softJoystickActive_layoutControlItem");
        this.softJoystickActive_layoutControlItem.Location = new System.Drawing.Point(0, 0);
        this.softJoystickActive_layoutControlItem.Name = "softJoystickActive_layoutControlItem";
        this.softJoystickActive_layoutControlItem.OptionsToolTip.ToolTip = resources.GetString("resource.ToolTip1");
        this.softJoystickActive_layoutControlItem.Size = new System.Drawing.Size(299, 24);
        this.softJoystickActive_layoutControlItem.TextLocation = ((DevExpress.Utils.Locations)(2));
        this.softJoystickActive_layoutControlItem.TextSize = new System.Drawing.Size(207, 13);
        this.softJoystickActive_layoutControlItem.Click += new System.EventHandler(this.softJoystickActive_layoutControlItem_Click);
        // 
        // SoftJoystickPosition_layoutControlItem1
        // 
        this.SoftJoystickPosition_layoutControlItem1.Control = this.checkEdit_SoftJoystickBottomLeft;
        resources.ApplyResources(this.SoftJoystickPosition_layoutControlItem1, "SoftJoystickPosition_layoutControlItem1");
        this.SoftJoystickPosition_layoutControlItem1.ImageOptions.Image = resImagesBob.layout_bottomleft;
        this.SoftJoystickPosition_layoutControlItem1.Location = new System.Drawing.Point(0, 24);
        this.SoftJoystickPosition_layoutControlItem1.Name = "SoftJoystickPosition_layoutControlItem1";
        this.SoftJoystickPosition_layoutControlItem1.Size = new System.Drawing.Size(299, 28);
        this.SoftJoystickPosition_layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
        this.SoftJoystickPosition_layoutControlItem1.TextLocation = ((DevExpress.Utils.Locations)(2));
        this.SoftJoystickPosition_layoutControlItem1.TextSize = new System.Drawing.Size(207, 24);
        this.SoftJoystickPosition_layoutControlItem1.Click += new System.EventHandler(this.SoftJoystickPosition_layoutControlItem1_Click);
        // 
        // panelControl3
        // 
        this.panelControl3.Controls.Add(this.layoutControl1);
        resources.ApplyResources(this.panelControl3, "panelControl3");
        this.panelControl3.Name = "panelControl3";
        // 
        // ucConfigCameraControl
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.panelControl3);
        this.Name = "ucConfigCameraControl";
        ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
        this.layoutControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.checkEditUseAlternateJoystick2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dxVerySimpleTextboxCleaningDuration.EditControl.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditAutofocusAutomatic.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditCameraButtonUnten.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditCameraButtonRight.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rotateDirectionAuto_checkEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rotationDirectionInverse_checkEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.camCtrlActive_checkEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panDirectionInverse_checkEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.camControlJoystick_panelControl)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.camCtrlCenter_checkEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.camCtrlWipe_checkEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.showCenterLayoutControl_checkEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rectification_checkEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditUseAlternateJoystick.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditSoftJoystickActive.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SoftJoystickBottomLeft.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEditCameraJoystickInvertUpDown.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.debug_layoutControlGroup)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCameraButtonsRechts)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCameraButtonsUnten)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.camCtrlOff_layoutControlGroup)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.camCtrlActive_layoutControlItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.camCtrlJoystick_layoutControlGroup)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.joystickSettings_layoutControlGroup)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panDirectionInverse_layoutControlItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rotationDirectionInverse_layoutControlItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rotateDirectionAuto_layoutControlItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.camCtrlCenter_layoutControlGroup)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.camCtrlWipe_layoutControlGroup)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlCameraConfig)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAutofocusAutomatic)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCleaningDuration)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCameraJoystickInvertUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlNanoGatorJoystickSetting)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlternateJoystick)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAlternateJoystick2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlSoftJoystick)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.softJoystickActive_layoutControlItem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.SoftJoystickPosition_layoutControlItem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
        this.panelControl3.ResumeLayout(false);
        this.ResumeLayout(false);
        }

    #endregion

    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraEditors.CheckEdit rectification_checkEdit;
    private DevExpress.XtraEditors.CheckEdit camCtrlActive_checkEdit;
    private DevExpress.XtraEditors.CheckEdit camCtrlWipe_checkEdit;
    private DevExpress.XtraEditors.CheckEdit camCtrlCenter_checkEdit;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.CheckEdit rotationDirectionInverse_checkEdit;
    private DevExpress.XtraEditors.CheckEdit rotateDirectionAuto_checkEdit;
    private DevExpress.XtraEditors.PanelControl camControlJoystick_panelControl;
    private DevExpress.XtraEditors.CheckEdit showCenterLayoutControl_checkEdit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    private DevExpress.XtraLayout.LayoutControlGroup debug_layoutControlGroup;
    private DevExpress.XtraEditors.CheckEdit panDirectionInverse_checkEdit;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraEditors.CheckEdit checkEditCameraButtonRight;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCameraButtonsRechts;
    private DevExpress.XtraEditors.CheckEdit checkEditCameraButtonUnten;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCameraButtonsUnten;
    private DevExpress.XtraLayout.LayoutControlItem camCtrlActive_layoutControlItem;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    private DevExpress.XtraLayout.LayoutControlGroup camCtrlOff_layoutControlGroup;
    private DevExpress.XtraLayout.LayoutControlGroup camCtrlJoystick_layoutControlGroup;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraLayout.LayoutControlItem panDirectionInverse_layoutControlItem;
    private DevExpress.XtraLayout.LayoutControlItem rotationDirectionInverse_layoutControlItem;
    private DevExpress.XtraLayout.LayoutControlItem rotateDirectionAuto_layoutControlItem;
    private DevExpress.XtraLayout.LayoutControlGroup camCtrlCenter_layoutControlGroup;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraLayout.LayoutControlGroup camCtrlWipe_layoutControlGroup;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private DevExpress.XtraLayout.LayoutControlGroup joystickSettings_layoutControlGroup;
    private DevExpress.XtraEditors.PanelControl panelControl3;
    private DevExpress.XtraEditors.CheckEdit checkEditAutofocusAutomatic;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlCameraConfig;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAutofocusAutomatic;
    private MIRAVEL.Gui.DevExp.Toolbox.DXVerySimpleTextbox dxVerySimpleTextboxCleaningDuration;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCleaningDuration;
    private DevExpress.XtraEditors.CheckEdit checkEditUseAlternateJoystick;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlNanoGatorJoystickSetting;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAlternateJoystick;
    private DevExpress.XtraEditors.CheckEdit checkEditUseAlternateJoystick2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAlternateJoystick2;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlSoftJoystick;
    private DevExpress.XtraEditors.CheckEdit checkEditSoftJoystickActive;
    private DevExpress.XtraLayout.LayoutControlItem softJoystickActive_layoutControlItem;
    private DevExpress.XtraEditors.CheckEdit checkEdit_SoftJoystickBottomLeft;
    private DevExpress.XtraLayout.LayoutControlItem SoftJoystickPosition_layoutControlItem1;
    private DevExpress.XtraEditors.CheckEdit checkEditCameraJoystickInvertUpDown;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCameraJoystickInvertUpDown;
    }
}
