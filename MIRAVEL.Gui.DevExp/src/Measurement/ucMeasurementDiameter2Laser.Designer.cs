namespace MIRAVEL.Gui.DevExp.Measurement
{
  partial class ucMeasurementDiameter2Laser
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MIRAVEL.Gui.DevExp.Measurement.ucMeasurementDiameter2Laser));
      this.layoutControl_Main = new DevExpress.XtraLayout.LayoutControl();
      this.panelControl_labelControl_CameraTest = new DevExpress.XtraEditors.PanelControl();
      this.labelControl_CameraTest = new DevExpress.XtraEditors.LabelControl();
      this.pc_DeformationReductionProcent = new MIRAVEL.Gui.DevExp.Toolbox.DXPanelControlToolTip();
      this.dxSimpleTextbox_GisobjectHeightInside = new MIRAVEL.Gui.DevExp.Toolbox.DXVerySimpleTextbox();
      this.dxSimpleTextbox_GisobjectWidthInside = new MIRAVEL.Gui.DevExp.Toolbox.DXVerySimpleTextbox();
      this.cbe_Profilart = new DevExpress.XtraEditors.ComboBoxEdit();
      this.pc_GisobjectHeightInside = new DevExpress.XtraEditors.PanelControl();
      this.pc_Height = new MIRAVEL.Gui.DevExp.Toolbox.DXPanelControlToolTip();
      this.pc_Ovality = new MIRAVEL.Gui.DevExp.Toolbox.DXPanelControlToolTip();
      this.pc_Querschnittsreduzierung = new MIRAVEL.Gui.DevExp.Toolbox.DXPanelControlToolTip();
      this.pc_Durchmesserreduzierung = new MIRAVEL.Gui.DevExp.Toolbox.DXPanelControlToolTip();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.Simulation_checkProfilArt = new DevExpress.XtraEditors.CheckEdit();
      this.interlaced_checkEdit = new DevExpress.XtraEditors.CheckEdit();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.Simulation_check = new DevExpress.XtraEditors.CheckEdit();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.delay_spinEdit = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.numRot_spinEdit = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.speed04_checkEdit = new DevExpress.XtraEditors.CheckEdit();
      this.speed03_checkEdit = new DevExpress.XtraEditors.CheckEdit();
      this.speed02_checkEdit = new DevExpress.XtraEditors.CheckEdit();
      this.speed01_checkEdit = new DevExpress.XtraEditors.CheckEdit();
      this.pc_Profilart = new DevExpress.XtraEditors.PanelControl();
      this.initZoom01_simpleButton = new DevExpress.XtraEditors.SimpleButton();
      this.pc_GisobjectWidthInside = new DevExpress.XtraEditors.PanelControl();
      this.pc_Width = new MIRAVEL.Gui.DevExp.Toolbox.DXPanelControlToolTip();
      this.pc_Circumference = new MIRAVEL.Gui.DevExp.Toolbox.DXPanelControlToolTip();
      this.initZoom00_simpleButton = new DevExpress.XtraEditors.SimpleButton();
      this.lc_HeightUnit = new DevExpress.XtraEditors.LabelControl();
      this.sb_HeightClipboard = new DevExpress.XtraEditors.SimpleButton();
      this.lc_HeightValue = new DevExpress.XtraEditors.LabelControl();
      this.buttonSavePicAndOK = new DevExpress.XtraEditors.SimpleButton();
      this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
      this.StartStop_simpleButton = new DevExpress.XtraEditors.SimpleButton();
      this.instructionImage_panelControl = new DevExpress.XtraEditors.PanelControl();
      this.labelControl_InstructionIcon = new DevExpress.XtraEditors.LabelControl();
      this.panelControl_Top_Anweisung = new DevExpress.XtraEditors.PanelControl();
      this.instructiuon_LabelControl = new DevExpress.XtraEditors.LabelControl();
      this.sb_OvalityClipboard = new DevExpress.XtraEditors.SimpleButton();
      this.lc_OvalityUnit = new DevExpress.XtraEditors.LabelControl();
      this.lc_OvalityValue = new DevExpress.XtraEditors.LabelControl();
      this.sb_CSAPClipboard = new DevExpress.XtraEditors.SimpleButton();
      this.lc_CSAPUnit = new DevExpress.XtraEditors.LabelControl();
      this.lc_CSAPValue = new DevExpress.XtraEditors.LabelControl();
      this.sb_DiameterReductionMMClipboard = new DevExpress.XtraEditors.SimpleButton();
      this.lc_DiameterReductionMMUnit = new DevExpress.XtraEditors.LabelControl();
      this.lc_DiameterReductionMMValue = new DevExpress.XtraEditors.LabelControl();
      this.sb_DiameterReductionProcentClipboard = new DevExpress.XtraEditors.SimpleButton();
      this.lc_DiameterReductionProcentUnit = new DevExpress.XtraEditors.LabelControl();
      this.lc_DiameterReductionProcentValue = new DevExpress.XtraEditors.LabelControl();
      this.lc_CircumferenceValue = new DevExpress.XtraEditors.LabelControl();
      this.lc_CircumferenceUnit = new DevExpress.XtraEditors.LabelControl();
      this.sb_CircumferenceClipboard = new DevExpress.XtraEditors.SimpleButton();
      this.lc_WidthValue = new DevExpress.XtraEditors.LabelControl();
      this.lc_WidthUnit = new DevExpress.XtraEditors.LabelControl();
      this.sb_WidthClipboard = new DevExpress.XtraEditors.SimpleButton();
      this.camraType_labelControl = new DevExpress.XtraEditors.LabelControl();
      this.calibrationDate_labelControl = new DevExpress.XtraEditors.LabelControl();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem_PanelControl_Top_Anweisung = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem_instructionImage_panelControl = new DevExpress.XtraLayout.LayoutControlItem();
      this.init_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.lcg_Messung = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem_StartStop_simpleButton = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlGroup_OKButons = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem_buttonSavePicAndOK = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem_buttonOK = new DevExpress.XtraLayout.LayoutControlItem();
      this.result_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
      this.lcg_Circumference = new DevExpress.XtraLayout.LayoutControlGroup();
      this.lci_CircumferenceValue = new DevExpress.XtraLayout.LayoutControlItem();
      this.lci_CircumferenceUnit = new DevExpress.XtraLayout.LayoutControlItem();
      this.lci_CircumferenceClipboard = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.lcg_Durchmesserreduktion = new DevExpress.XtraLayout.LayoutControlGroup();
      this.lci_OvalityValue1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.lci_OvalityUnit1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.lci_DiameterReductionMMClipboard = new DevExpress.XtraLayout.LayoutControlItem();
      this.lci_OvalityValue2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.lci_OvalityUnit2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.lci_DiameterReductionProcentClipboard = new DevExpress.XtraLayout.LayoutControlItem();
      this.lci_Measurement_DeformationReductionMM = new DevExpress.XtraLayout.LayoutControlItem();
      this.lci_Measurement_DeformationReductionProcent = new DevExpress.XtraLayout.LayoutControlItem();
      this.lcg_Querschnittsreduktion = new DevExpress.XtraLayout.LayoutControlGroup();
      this.lci_CSAPValue = new DevExpress.XtraLayout.LayoutControlItem();
      this.lci_CSAPUnit = new DevExpress.XtraLayout.LayoutControlItem();
      this.lci_CSAPClipboard = new DevExpress.XtraLayout.LayoutControlItem();
      this.lci_Measurement_DeformationCross = new DevExpress.XtraLayout.LayoutControlItem();
      this.lcg_Ovality = new DevExpress.XtraLayout.LayoutControlGroup();
      this.lci_OvalityValue = new DevExpress.XtraLayout.LayoutControlItem();
      this.lci_OvalityUnit = new DevExpress.XtraLayout.LayoutControlItem();
      this.lci_OvalityClipboard = new DevExpress.XtraLayout.LayoutControlItem();
      this.lci_Measurement_DeformationOvality = new DevExpress.XtraLayout.LayoutControlItem();
      this.lcg_BSplineDiameter = new DevExpress.XtraLayout.LayoutControlGroup();
      this.lcg_BSplineDiameter_Width = new DevExpress.XtraLayout.LayoutControlGroup();
      this.lci_WidthValue = new DevExpress.XtraLayout.LayoutControlItem();
      this.lci_WidthUnit = new DevExpress.XtraLayout.LayoutControlItem();
      this.lci_WidthClipboard = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
      this.lcg_BSplineDiameter_Height = new DevExpress.XtraLayout.LayoutControlGroup();
      this.lci_HeightClipboard = new DevExpress.XtraLayout.LayoutControlItem();
      this.lci_HeightlUnit = new DevExpress.XtraLayout.LayoutControlItem();
      this.lci_HeightValue = new DevExpress.XtraLayout.LayoutControlItem();
      this.lci_BSplineDiameter_Width = new DevExpress.XtraLayout.LayoutControlItem();
      this.lcg_Referencecontour = new DevExpress.XtraLayout.LayoutControlGroup();
      this.lcg_GisobjectDiameter = new DevExpress.XtraLayout.LayoutControlGroup();
      this.lcg_GisobjectDiameter_Width = new DevExpress.XtraLayout.LayoutControlGroup();
      this.lci_GisobjectWhidthInside = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.lcg_GisobjectDiameter_Height = new DevExpress.XtraLayout.LayoutControlGroup();
      this.lci_GisobjectHeightInside = new DevExpress.XtraLayout.LayoutControlItem();
      this.lci_BSplineDiameter_Height = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.lcg_Profilart = new DevExpress.XtraLayout.LayoutControlGroup();
      this.lci_ProfilartChombobox = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlItem_panelControl_CameraTest = new DevExpress.XtraLayout.LayoutControlItem();
      this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
      this.layoutControlGroup_DEBUG = new DevExpress.XtraLayout.LayoutControlGroup();
      this.debug_layoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
      this.cameraInfo_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
      this.toolTipController_View = new DevExpress.Utils.ToolTipController(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Main)).BeginInit();
      this.layoutControl_Main.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl_labelControl_CameraTest)).BeginInit();
      this.panelControl_labelControl_CameraTest.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pc_DeformationReductionProcent)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dxSimpleTextbox_GisobjectHeightInside.EditControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dxSimpleTextbox_GisobjectWidthInside.EditControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbe_Profilart.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pc_GisobjectHeightInside)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pc_Height)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pc_Ovality)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pc_Querschnittsreduzierung)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pc_Durchmesserreduzierung)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Simulation_checkProfilArt.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.interlaced_checkEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Simulation_check.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.delay_spinEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numRot_spinEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.speed04_checkEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.speed03_checkEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.speed02_checkEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.speed01_checkEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pc_Profilart)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pc_GisobjectWidthInside)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pc_Width)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pc_Circumference)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.instructionImage_panelControl)).BeginInit();
      this.instructionImage_panelControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top_Anweisung)).BeginInit();
      this.panelControl_Top_Anweisung.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PanelControl_Top_Anweisung)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_instructionImage_panelControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.init_layoutControlGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_Messung)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_StartStop_simpleButton)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_OKButons)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_buttonSavePicAndOK)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_buttonOK)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.result_layoutControlGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_Circumference)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_CircumferenceValue)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_CircumferenceUnit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_CircumferenceClipboard)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_Durchmesserreduktion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_OvalityValue1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_OvalityUnit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_DiameterReductionMMClipboard)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_OvalityValue2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_OvalityUnit2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_DiameterReductionProcentClipboard)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_Measurement_DeformationReductionMM)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_Measurement_DeformationReductionProcent)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_Querschnittsreduktion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_CSAPValue)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_CSAPUnit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_CSAPClipboard)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_Measurement_DeformationCross)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_Ovality)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_OvalityValue)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_OvalityUnit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_OvalityClipboard)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_Measurement_DeformationOvality)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_BSplineDiameter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_BSplineDiameter_Width)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_WidthValue)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_WidthUnit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_WidthClipboard)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_BSplineDiameter_Height)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_HeightClipboard)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_HeightlUnit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_HeightValue)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_BSplineDiameter_Width)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_Referencecontour)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_GisobjectDiameter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_GisobjectDiameter_Width)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_GisobjectWhidthInside)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_GisobjectDiameter_Height)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_GisobjectHeightInside)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_BSplineDiameter_Height)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_Profilart)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_ProfilartChombobox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_panelControl_CameraTest)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_DEBUG)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.debug_layoutControlItem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cameraInfo_layoutControlGroup)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
      this.SuspendLayout();
      // 
      // layoutControl_Main
      // 
      this.layoutControl_Main.Controls.Add(this.panelControl_labelControl_CameraTest);
      this.layoutControl_Main.Controls.Add(this.pc_DeformationReductionProcent);
      this.layoutControl_Main.Controls.Add(this.dxSimpleTextbox_GisobjectHeightInside);
      this.layoutControl_Main.Controls.Add(this.dxSimpleTextbox_GisobjectWidthInside);
      this.layoutControl_Main.Controls.Add(this.cbe_Profilart);
      this.layoutControl_Main.Controls.Add(this.pc_GisobjectHeightInside);
      this.layoutControl_Main.Controls.Add(this.pc_Height);
      this.layoutControl_Main.Controls.Add(this.pc_Ovality);
      this.layoutControl_Main.Controls.Add(this.pc_Querschnittsreduzierung);
      this.layoutControl_Main.Controls.Add(this.pc_Durchmesserreduzierung);
      this.layoutControl_Main.Controls.Add(this.panelControl1);
      this.layoutControl_Main.Controls.Add(this.initZoom01_simpleButton);
      this.layoutControl_Main.Controls.Add(this.pc_GisobjectWidthInside);
      this.layoutControl_Main.Controls.Add(this.pc_Width);
      this.layoutControl_Main.Controls.Add(this.pc_Circumference);
      this.layoutControl_Main.Controls.Add(this.initZoom00_simpleButton);
      this.layoutControl_Main.Controls.Add(this.lc_HeightUnit);
      this.layoutControl_Main.Controls.Add(this.sb_HeightClipboard);
      this.layoutControl_Main.Controls.Add(this.lc_HeightValue);
      this.layoutControl_Main.Controls.Add(this.buttonSavePicAndOK);
      this.layoutControl_Main.Controls.Add(this.buttonOK);
      this.layoutControl_Main.Controls.Add(this.StartStop_simpleButton);
      this.layoutControl_Main.Controls.Add(this.instructionImage_panelControl);
      this.layoutControl_Main.Controls.Add(this.panelControl_Top_Anweisung);
      this.layoutControl_Main.Controls.Add(this.sb_OvalityClipboard);
      this.layoutControl_Main.Controls.Add(this.lc_OvalityUnit);
      this.layoutControl_Main.Controls.Add(this.lc_OvalityValue);
      this.layoutControl_Main.Controls.Add(this.sb_CSAPClipboard);
      this.layoutControl_Main.Controls.Add(this.lc_CSAPUnit);
      this.layoutControl_Main.Controls.Add(this.lc_CSAPValue);
      this.layoutControl_Main.Controls.Add(this.sb_DiameterReductionMMClipboard);
      this.layoutControl_Main.Controls.Add(this.lc_DiameterReductionMMUnit);
      this.layoutControl_Main.Controls.Add(this.lc_DiameterReductionMMValue);
      this.layoutControl_Main.Controls.Add(this.sb_DiameterReductionProcentClipboard);
      this.layoutControl_Main.Controls.Add(this.lc_DiameterReductionProcentUnit);
      this.layoutControl_Main.Controls.Add(this.lc_DiameterReductionProcentValue);
      this.layoutControl_Main.Controls.Add(this.lc_CircumferenceValue);
      this.layoutControl_Main.Controls.Add(this.lc_CircumferenceUnit);
      this.layoutControl_Main.Controls.Add(this.sb_CircumferenceClipboard);
      this.layoutControl_Main.Controls.Add(this.lc_WidthValue);
      this.layoutControl_Main.Controls.Add(this.lc_WidthUnit);
      this.layoutControl_Main.Controls.Add(this.sb_WidthClipboard);
      this.layoutControl_Main.Controls.Add(this.camraType_labelControl);
      this.layoutControl_Main.Controls.Add(this.calibrationDate_labelControl);
      resources.ApplyResources(this.layoutControl_Main, "layoutControl_Main");
      this.layoutControl_Main.Name = "layoutControl_Main";
      this.layoutControl_Main.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1160, 555, 768, 574);
      this.layoutControl_Main.Root = this.Root;
      // 
      // panelControl_labelControl_CameraTest
      // 
      this.panelControl_labelControl_CameraTest.Controls.Add(this.labelControl_CameraTest);
      resources.ApplyResources(this.panelControl_labelControl_CameraTest, "panelControl_labelControl_CameraTest");
      this.panelControl_labelControl_CameraTest.Name = "panelControl_labelControl_CameraTest";
      // 
      // labelControl_CameraTest
      // 
      this.labelControl_CameraTest.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl_CameraTest.Appearance.Font")));
      this.labelControl_CameraTest.Appearance.Options.UseFont = true;
      this.labelControl_CameraTest.Appearance.Options.UseTextOptions = true;
      this.labelControl_CameraTest.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.labelControl_CameraTest.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
      this.labelControl_CameraTest.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      resources.ApplyResources(this.labelControl_CameraTest, "labelControl_CameraTest");
      this.labelControl_CameraTest.Name = "labelControl_CameraTest";
      // 
      // pc_DeformationReductionProcent
      // 
      this.pc_DeformationReductionProcent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pc_DeformationReductionProcent.ContentImage = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.DeformationDN;
      this.pc_DeformationReductionProcent.Duration = 5000;
      this.pc_DeformationReductionProcent.Hint = null;
      resources.ApplyResources(this.pc_DeformationReductionProcent, "pc_DeformationReductionProcent");
      this.pc_DeformationReductionProcent.Name = "pc_DeformationReductionProcent";
      this.pc_DeformationReductionProcent.Title = null;
      // 
      // dxSimpleTextbox_GisobjectHeightInside
      // 
      this.dxSimpleTextbox_GisobjectHeightInside.ConfigErrorMessage = null;
      this.dxSimpleTextbox_GisobjectHeightInside.DialogOffset = new System.Drawing.Point(0, 0);
      this.dxSimpleTextbox_GisobjectHeightInside.EditControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dxSimpleTextbox_GisobjectHeightInside.EditControl.Dock")));
      this.dxSimpleTextbox_GisobjectHeightInside.EditControl.Location = ((System.Drawing.Point)(resources.GetObject("dxSimpleTextbox_GisobjectHeightInside.EditControl.Location")));
      this.dxSimpleTextbox_GisobjectHeightInside.EditControl.Name = "editControl";
      this.dxSimpleTextbox_GisobjectHeightInside.EditControl.Size = ((System.Drawing.Size)(resources.GetObject("dxSimpleTextbox_GisobjectHeightInside.EditControl.Size")));
      this.dxSimpleTextbox_GisobjectHeightInside.EditControl.TabIndex = ((int)(resources.GetObject("dxSimpleTextbox_GisobjectHeightInside.EditControl.TabIndex")));
      this.dxSimpleTextbox_GisobjectHeightInside.EditControlWidth = 70;
      this.dxSimpleTextbox_GisobjectHeightInside.EditValueChangedDelayedTime = 250;
      this.dxSimpleTextbox_GisobjectHeightInside.EditValueMaxVal = null;
      this.dxSimpleTextbox_GisobjectHeightInside.EditValueMinVal = 0;
      this.dxSimpleTextbox_GisobjectHeightInside.EnableEdit = true;
      this.dxSimpleTextbox_GisobjectHeightInside.ErrorMessage = null;
      this.dxSimpleTextbox_GisobjectHeightInside.FractionDigits = 0;
      this.dxSimpleTextbox_GisobjectHeightInside.InfoMessage = null;
      resources.ApplyResources(this.dxSimpleTextbox_GisobjectHeightInside, "dxSimpleTextbox_GisobjectHeightInside");
      this.dxSimpleTextbox_GisobjectHeightInside.LabelControl.Location = ((System.Drawing.Point)(resources.GetObject("dxSimpleTextbox_GisobjectHeightInside.LabelControl.Location")));
      this.dxSimpleTextbox_GisobjectHeightInside.LabelControl.Name = "label";
      this.dxSimpleTextbox_GisobjectHeightInside.LabelControl.Size = ((System.Drawing.Size)(resources.GetObject("dxSimpleTextbox_GisobjectHeightInside.LabelControl.Size")));
      this.dxSimpleTextbox_GisobjectHeightInside.LabelControl.TabIndex = ((int)(resources.GetObject("dxSimpleTextbox_GisobjectHeightInside.LabelControl.TabIndex")));
      this.dxSimpleTextbox_GisobjectHeightInside.LabelControl.Text = resources.GetString("dxSimpleTextbox_GisobjectHeightInside.LabelControl.Text");
      this.dxSimpleTextbox_GisobjectHeightInside.LabelControl.Visible = ((bool)(resources.GetObject("dxSimpleTextbox_GisobjectHeightInside.LabelControl.Visible")));
      this.dxSimpleTextbox_GisobjectHeightInside.MaxLength = 0;
      this.dxSimpleTextbox_GisobjectHeightInside.Name = "dxSimpleTextbox_GisobjectHeightInside";
      this.dxSimpleTextbox_GisobjectHeightInside.OkMessage = null;
      this.dxSimpleTextbox_GisobjectHeightInside.PreviousValuesGroup = null;
      this.dxSimpleTextbox_GisobjectHeightInside.PropertyRuleDataType = MIRAVEL.Gui.Interface.Toolbox.EDXDataType.Integer;
      this.dxSimpleTextbox_GisobjectHeightInside.ReadOnlyRunTime = false;
      this.dxSimpleTextbox_GisobjectHeightInside.ShowLabelCaption = false;
      this.dxSimpleTextbox_GisobjectHeightInside.TotalDigits = 18;
      this.dxSimpleTextbox_GisobjectHeightInside.Unit = "";
      this.dxSimpleTextbox_GisobjectHeightInside.UseVirtualKeyboardCallback = false;
      this.dxSimpleTextbox_GisobjectHeightInside.WarningMessage = null;
      this.dxSimpleTextbox_GisobjectHeightInside.EditValueChanged += new System.EventHandler(this.dxSimpleTextbox_GisobjectHeightInside_EditControl_EditValueChanged);
      // 
      // dxSimpleTextbox_GisobjectWidthInside
      // 
      this.dxSimpleTextbox_GisobjectWidthInside.ConfigErrorMessage = null;
      this.dxSimpleTextbox_GisobjectWidthInside.DialogOffset = new System.Drawing.Point(0, 0);
      this.dxSimpleTextbox_GisobjectWidthInside.EditControl.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dxSimpleTextbox_GisobjectWidthInside.EditControl.Dock")));
      this.dxSimpleTextbox_GisobjectWidthInside.EditControl.Location = ((System.Drawing.Point)(resources.GetObject("dxSimpleTextbox_GisobjectWidthInside.EditControl.Location")));
      this.dxSimpleTextbox_GisobjectWidthInside.EditControl.Name = "editControl";
      this.dxSimpleTextbox_GisobjectWidthInside.EditControl.Size = ((System.Drawing.Size)(resources.GetObject("dxSimpleTextbox_GisobjectWidthInside.EditControl.Size")));
      this.dxSimpleTextbox_GisobjectWidthInside.EditControl.TabIndex = ((int)(resources.GetObject("dxSimpleTextbox_GisobjectWidthInside.EditControl.TabIndex")));
      this.dxSimpleTextbox_GisobjectWidthInside.EditControlWidth = 70;
      this.dxSimpleTextbox_GisobjectWidthInside.EditValueChangedDelayedTime = 250;
      this.dxSimpleTextbox_GisobjectWidthInside.EditValueMaxVal = null;
      this.dxSimpleTextbox_GisobjectWidthInside.EditValueMinVal = 0;
      this.dxSimpleTextbox_GisobjectWidthInside.EnableEdit = true;
      this.dxSimpleTextbox_GisobjectWidthInside.ErrorMessage = null;
      this.dxSimpleTextbox_GisobjectWidthInside.FractionDigits = 0;
      this.dxSimpleTextbox_GisobjectWidthInside.InfoMessage = null;
      resources.ApplyResources(this.dxSimpleTextbox_GisobjectWidthInside, "dxSimpleTextbox_GisobjectWidthInside");
      this.dxSimpleTextbox_GisobjectWidthInside.LabelControl.Location = ((System.Drawing.Point)(resources.GetObject("dxSimpleTextbox_GisobjectWidthInside.LabelControl.Location")));
      this.dxSimpleTextbox_GisobjectWidthInside.LabelControl.Name = "label";
      this.dxSimpleTextbox_GisobjectWidthInside.LabelControl.Size = ((System.Drawing.Size)(resources.GetObject("dxSimpleTextbox_GisobjectWidthInside.LabelControl.Size")));
      this.dxSimpleTextbox_GisobjectWidthInside.LabelControl.TabIndex = ((int)(resources.GetObject("dxSimpleTextbox_GisobjectWidthInside.LabelControl.TabIndex")));
      this.dxSimpleTextbox_GisobjectWidthInside.LabelControl.Text = resources.GetString("dxSimpleTextbox_GisobjectWidthInside.LabelControl.Text");
      this.dxSimpleTextbox_GisobjectWidthInside.LabelControl.Visible = ((bool)(resources.GetObject("dxSimpleTextbox_GisobjectWidthInside.LabelControl.Visible")));
      this.dxSimpleTextbox_GisobjectWidthInside.MaxLength = 0;
      this.dxSimpleTextbox_GisobjectWidthInside.Name = "dxSimpleTextbox_GisobjectWidthInside";
      this.dxSimpleTextbox_GisobjectWidthInside.OkMessage = null;
      this.dxSimpleTextbox_GisobjectWidthInside.PreviousValuesGroup = null;
      this.dxSimpleTextbox_GisobjectWidthInside.PropertyRuleDataType = MIRAVEL.Gui.Interface.Toolbox.EDXDataType.Integer;
      this.dxSimpleTextbox_GisobjectWidthInside.ReadOnlyRunTime = false;
      this.dxSimpleTextbox_GisobjectWidthInside.ShowLabelCaption = false;
      this.dxSimpleTextbox_GisobjectWidthInside.TotalDigits = 18;
      this.dxSimpleTextbox_GisobjectWidthInside.Unit = "";
      this.dxSimpleTextbox_GisobjectWidthInside.UseVirtualKeyboardCallback = false;
      this.dxSimpleTextbox_GisobjectWidthInside.WarningMessage = null;
      this.dxSimpleTextbox_GisobjectWidthInside.EditValueChanged += new System.EventHandler(this.dxSimpleTextbox_GisobjectWidthInside_EditControl_EditValueChanged);
      // 
      // cbe_Profilart
      // 
      resources.ApplyResources(this.cbe_Profilart, "cbe_Profilart");
      this.cbe_Profilart.Name = "cbe_Profilart";
      this.cbe_Profilart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbe_Profilart.Properties.Buttons"))))});
      this.cbe_Profilart.StyleController = this.layoutControl_Main;
      this.cbe_Profilart.SelectedIndexChanged += new System.EventHandler(this.cbe_Profilart_SelectedIndexChanged);
      // 
      // pc_GisobjectHeightInside
      // 
      this.pc_GisobjectHeightInside.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pc_GisobjectHeightInside.ContentImage = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.DNBestimmungHeight24;
      resources.ApplyResources(this.pc_GisobjectHeightInside, "pc_GisobjectHeightInside");
      this.pc_GisobjectHeightInside.Name = "pc_GisobjectHeightInside";
      // 
      // pc_Height
      // 
      this.pc_Height.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pc_Height.ContentImage = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.DNBestimmungHeight24;
      this.pc_Height.Duration = 5000;
      this.pc_Height.Hint = null;
      resources.ApplyResources(this.pc_Height, "pc_Height");
      this.pc_Height.Name = "pc_Height";
      this.pc_Height.Title = null;
      // 
      // pc_Ovality
      // 
      this.pc_Ovality.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pc_Ovality.ContentImage = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.DeformationErgebnis;
      this.pc_Ovality.Duration = 5000;
      this.pc_Ovality.Hint = null;
      resources.ApplyResources(this.pc_Ovality, "pc_Ovality");
      this.pc_Ovality.Name = "pc_Ovality";
      this.pc_Ovality.Title = null;
      // 
      // pc_Querschnittsreduzierung
      // 
      this.pc_Querschnittsreduzierung.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pc_Querschnittsreduzierung.ContentImage = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.DeformationQuerschnitt;
      this.pc_Querschnittsreduzierung.Duration = 5000;
      this.pc_Querschnittsreduzierung.Hint = null;
      resources.ApplyResources(this.pc_Querschnittsreduzierung, "pc_Querschnittsreduzierung");
      this.pc_Querschnittsreduzierung.Name = "pc_Querschnittsreduzierung";
      this.pc_Querschnittsreduzierung.Title = null;
      // 
      // pc_Durchmesserreduzierung
      // 
      this.pc_Durchmesserreduzierung.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pc_Durchmesserreduzierung.ContentImage = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.DeformationDN;
      this.pc_Durchmesserreduzierung.Duration = 5000;
      this.pc_Durchmesserreduzierung.Hint = null;
      resources.ApplyResources(this.pc_Durchmesserreduzierung, "pc_Durchmesserreduzierung");
      this.pc_Durchmesserreduzierung.Name = "pc_Durchmesserreduzierung";
      this.pc_Durchmesserreduzierung.Title = null;
      // 
      // panelControl1
      // 
      this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl1.Controls.Add(this.Simulation_checkProfilArt);
      this.panelControl1.Controls.Add(this.interlaced_checkEdit);
      this.panelControl1.Controls.Add(this.labelControl5);
      this.panelControl1.Controls.Add(this.Simulation_check);
      this.panelControl1.Controls.Add(this.labelControl4);
      this.panelControl1.Controls.Add(this.delay_spinEdit);
      this.panelControl1.Controls.Add(this.labelControl3);
      this.panelControl1.Controls.Add(this.labelControl2);
      this.panelControl1.Controls.Add(this.numRot_spinEdit);
      this.panelControl1.Controls.Add(this.labelControl1);
      this.panelControl1.Controls.Add(this.speed04_checkEdit);
      this.panelControl1.Controls.Add(this.speed03_checkEdit);
      this.panelControl1.Controls.Add(this.speed02_checkEdit);
      this.panelControl1.Controls.Add(this.speed01_checkEdit);
      this.panelControl1.Controls.Add(this.pc_Profilart);
      resources.ApplyResources(this.panelControl1, "panelControl1");
      this.panelControl1.Name = "panelControl1";
      // 
      // Simulation_checkProfilArt
      // 
      resources.ApplyResources(this.Simulation_checkProfilArt, "Simulation_checkProfilArt");
      this.Simulation_checkProfilArt.Name = "Simulation_checkProfilArt";
      this.Simulation_checkProfilArt.Properties.Caption = resources.GetString("Simulation_checkProfilArt.Properties.Caption");
      this.Simulation_checkProfilArt.CheckedChanged += new System.EventHandler(this.Simulation_checkProfilArt_CheckedChanged);
      // 
      // interlaced_checkEdit
      // 
      resources.ApplyResources(this.interlaced_checkEdit, "interlaced_checkEdit");
      this.interlaced_checkEdit.Name = "interlaced_checkEdit";
      this.interlaced_checkEdit.Properties.Caption = resources.GetString("interlaced_checkEdit.Properties.Caption");
      // 
      // labelControl5
      // 
      this.labelControl5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl5.Appearance.Font")));
      this.labelControl5.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.labelControl5, "labelControl5");
      this.labelControl5.Name = "labelControl5";
      // 
      // Simulation_check
      // 
      resources.ApplyResources(this.Simulation_check, "Simulation_check");
      this.Simulation_check.Name = "Simulation_check";
      this.Simulation_check.Properties.Caption = resources.GetString("Simulation_check.Properties.Caption");
      this.Simulation_check.CheckedChanged += new System.EventHandler(this.Simulation_check_CheckedChanged);
      // 
      // labelControl4
      // 
      resources.ApplyResources(this.labelControl4, "labelControl4");
      this.labelControl4.Name = "labelControl4";
      // 
      // delay_spinEdit
      // 
      resources.ApplyResources(this.delay_spinEdit, "delay_spinEdit");
      this.delay_spinEdit.Name = "delay_spinEdit";
      this.delay_spinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("delay_spinEdit.Properties.Buttons"))))});
      this.delay_spinEdit.Properties.IsFloatValue = false;
      this.delay_spinEdit.Properties.Mask.EditMask = resources.GetString("delay_spinEdit.Properties.Mask.EditMask");
      this.delay_spinEdit.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
      this.delay_spinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // labelControl3
      // 
      this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
      this.labelControl3.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.labelControl3, "labelControl3");
      this.labelControl3.Name = "labelControl3";
      // 
      // labelControl2
      // 
      this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
      this.labelControl2.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.labelControl2, "labelControl2");
      this.labelControl2.Name = "labelControl2";
      // 
      // numRot_spinEdit
      // 
      resources.ApplyResources(this.numRot_spinEdit, "numRot_spinEdit");
      this.numRot_spinEdit.Name = "numRot_spinEdit";
      this.numRot_spinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("numRot_spinEdit.Properties.Buttons"))))});
      this.numRot_spinEdit.Properties.IsFloatValue = false;
      this.numRot_spinEdit.Properties.Mask.EditMask = resources.GetString("numRot_spinEdit.Properties.Mask.EditMask");
      this.numRot_spinEdit.Properties.MaxValue = new decimal(new int[] {
            50,
            0,
            0,
            0});
      this.numRot_spinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
      this.labelControl1.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.labelControl1, "labelControl1");
      this.labelControl1.Name = "labelControl1";
      // 
      // speed04_checkEdit
      // 
      resources.ApplyResources(this.speed04_checkEdit, "speed04_checkEdit");
      this.speed04_checkEdit.Name = "speed04_checkEdit";
      this.speed04_checkEdit.Properties.Caption = resources.GetString("speed04_checkEdit.Properties.Caption");
      this.speed04_checkEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
      this.speed04_checkEdit.Properties.RadioGroupIndex = 1;
      // 
      // speed03_checkEdit
      // 
      resources.ApplyResources(this.speed03_checkEdit, "speed03_checkEdit");
      this.speed03_checkEdit.Name = "speed03_checkEdit";
      this.speed03_checkEdit.Properties.Caption = resources.GetString("speed03_checkEdit.Properties.Caption");
      this.speed03_checkEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
      this.speed03_checkEdit.Properties.RadioGroupIndex = 1;
      this.speed03_checkEdit.TabStop = false;
      // 
      // speed02_checkEdit
      // 
      resources.ApplyResources(this.speed02_checkEdit, "speed02_checkEdit");
      this.speed02_checkEdit.Name = "speed02_checkEdit";
      this.speed02_checkEdit.Properties.Caption = resources.GetString("speed02_checkEdit.Properties.Caption");
      this.speed02_checkEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
      this.speed02_checkEdit.Properties.RadioGroupIndex = 1;
      this.speed02_checkEdit.TabStop = false;
      // 
      // speed01_checkEdit
      // 
      resources.ApplyResources(this.speed01_checkEdit, "speed01_checkEdit");
      this.speed01_checkEdit.Name = "speed01_checkEdit";
      this.speed01_checkEdit.Properties.Caption = resources.GetString("speed01_checkEdit.Properties.Caption");
      this.speed01_checkEdit.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
      this.speed01_checkEdit.Properties.RadioGroupIndex = 1;
      this.speed01_checkEdit.TabStop = false;
      // 
      // pc_Profilart
      // 
      this.pc_Profilart.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      resources.ApplyResources(this.pc_Profilart, "pc_Profilart");
      this.pc_Profilart.Name = "pc_Profilart";
      // 
      // initZoom01_simpleButton
      // 
      this.initZoom01_simpleButton.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.DNBestimmungOrpheus2GrosDN;
      resources.ApplyResources(this.initZoom01_simpleButton, "initZoom01_simpleButton");
      this.initZoom01_simpleButton.Name = "initZoom01_simpleButton";
      this.initZoom01_simpleButton.StyleController = this.layoutControl_Main;
      this.initZoom01_simpleButton.Click += new System.EventHandler(this.initZoom01_simpleButton_Click);
      // 
      // pc_GisobjectWidthInside
      // 
      this.pc_GisobjectWidthInside.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pc_GisobjectWidthInside.ContentImage = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.DNBestimmungWidth24;
      resources.ApplyResources(this.pc_GisobjectWidthInside, "pc_GisobjectWidthInside");
      this.pc_GisobjectWidthInside.Name = "pc_GisobjectWidthInside";
      // 
      // pc_Width
      // 
      this.pc_Width.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pc_Width.ContentImage = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.DNBestimmungWidth24;
      this.pc_Width.Duration = 5000;
      this.pc_Width.Hint = null;
      resources.ApplyResources(this.pc_Width, "pc_Width");
      this.pc_Width.Name = "pc_Width";
      this.pc_Width.Title = null;
      // 
      // pc_Circumference
      // 
      this.pc_Circumference.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pc_Circumference.ContentImage = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.UmfangErgebnis;
      this.pc_Circumference.Duration = 5000;
      this.pc_Circumference.Hint = null;
      resources.ApplyResources(this.pc_Circumference, "pc_Circumference");
      this.pc_Circumference.Name = "pc_Circumference";
      this.pc_Circumference.Title = null;
      // 
      // initZoom00_simpleButton
      // 
      this.initZoom00_simpleButton.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.DNBestimmungOrpheus2KleinDN;
      resources.ApplyResources(this.initZoom00_simpleButton, "initZoom00_simpleButton");
      this.initZoom00_simpleButton.Name = "initZoom00_simpleButton";
      this.initZoom00_simpleButton.StyleController = this.layoutControl_Main;
      this.initZoom00_simpleButton.Click += new System.EventHandler(this.initZoom00_simpleButton_Click);
      // 
      // lc_HeightUnit
      // 
      resources.ApplyResources(this.lc_HeightUnit, "lc_HeightUnit");
      this.lc_HeightUnit.Name = "lc_HeightUnit";
      this.lc_HeightUnit.StyleController = this.layoutControl_Main;
      // 
      // sb_HeightClipboard
      // 
      this.sb_HeightClipboard.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.copy;
      this.sb_HeightClipboard.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      resources.ApplyResources(this.sb_HeightClipboard, "sb_HeightClipboard");
      this.sb_HeightClipboard.Name = "sb_HeightClipboard";
      this.sb_HeightClipboard.StyleController = this.layoutControl_Main;
      this.sb_HeightClipboard.Click += new System.EventHandler(this.sb_HeightClipboard_Click);
      // 
      // lc_HeightValue
      // 
      this.lc_HeightValue.Appearance.Options.UseTextOptions = true;
      this.lc_HeightValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.lc_HeightValue, "lc_HeightValue");
      this.lc_HeightValue.Name = "lc_HeightValue";
      this.lc_HeightValue.StyleController = this.layoutControl_Main;
      // 
      // buttonSavePicAndOK
      // 
      this.buttonSavePicAndOK.Appearance.Options.UseTextOptions = true;
      this.buttonSavePicAndOK.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      resources.ApplyResources(this.buttonSavePicAndOK, "buttonSavePicAndOK");
      this.buttonSavePicAndOK.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.SavePicAndOk24;
      this.buttonSavePicAndOK.Name = "buttonSavePicAndOK";
      this.buttonSavePicAndOK.StyleController = this.layoutControl_Main;
      this.buttonSavePicAndOK.Click += new System.EventHandler(this.buttonSavePicAndOK_Click);
      // 
      // buttonOK
      // 
      this.buttonOK.Appearance.Options.UseTextOptions = true;
      this.buttonOK.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      resources.ApplyResources(this.buttonOK, "buttonOK");
      this.buttonOK.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.Ok24;
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.StyleController = this.layoutControl_Main;
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      // 
      // StartStop_simpleButton
      // 
      this.StartStop_simpleButton.Appearance.Options.UseTextOptions = true;
      this.StartStop_simpleButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.StartStop_simpleButton.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.DNBestimmungOrpheus2Start;
      this.StartStop_simpleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      resources.ApplyResources(this.StartStop_simpleButton, "StartStop_simpleButton");
      this.StartStop_simpleButton.Name = "StartStop_simpleButton";
      this.StartStop_simpleButton.StyleController = this.layoutControl_Main;
      this.StartStop_simpleButton.Click += new System.EventHandler(this.StartStop_simpleButton_Click);
      // 
      // instructionImage_panelControl
      // 
      this.instructionImage_panelControl.Controls.Add(this.labelControl_InstructionIcon);
      resources.ApplyResources(this.instructionImage_panelControl, "instructionImage_panelControl");
      this.instructionImage_panelControl.Name = "instructionImage_panelControl";
      // 
      // labelControl_InstructionIcon
      // 
      resources.ApplyResources(this.labelControl_InstructionIcon, "labelControl_InstructionIcon");
      this.labelControl_InstructionIcon.Appearance.Image = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.DNBestimmungOrpheus2Hilfe1;
      this.labelControl_InstructionIcon.Appearance.Options.UseImage = true;
      this.labelControl_InstructionIcon.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.labelControl_InstructionIcon.Name = "labelControl_InstructionIcon";
      // 
      // panelControl_Top_Anweisung
      // 
      this.panelControl_Top_Anweisung.Controls.Add(this.instructiuon_LabelControl);
      resources.ApplyResources(this.panelControl_Top_Anweisung, "panelControl_Top_Anweisung");
      this.panelControl_Top_Anweisung.Name = "panelControl_Top_Anweisung";
      // 
      // instructiuon_LabelControl
      // 
      this.instructiuon_LabelControl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("instructiuon_LabelControl.Appearance.Font")));
      this.instructiuon_LabelControl.Appearance.Options.UseFont = true;
      this.instructiuon_LabelControl.Appearance.Options.UseTextOptions = true;
      this.instructiuon_LabelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.instructiuon_LabelControl.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.instructiuon_LabelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      resources.ApplyResources(this.instructiuon_LabelControl, "instructiuon_LabelControl");
      this.instructiuon_LabelControl.Name = "instructiuon_LabelControl";
      // 
      // sb_OvalityClipboard
      // 
      resources.ApplyResources(this.sb_OvalityClipboard, "sb_OvalityClipboard");
      this.sb_OvalityClipboard.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.copy;
      this.sb_OvalityClipboard.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      this.sb_OvalityClipboard.Name = "sb_OvalityClipboard";
      this.sb_OvalityClipboard.StyleController = this.layoutControl_Main;
      this.sb_OvalityClipboard.Click += new System.EventHandler(this.sb_OvalityClipboard_Click);
      // 
      // lc_OvalityUnit
      // 
      resources.ApplyResources(this.lc_OvalityUnit, "lc_OvalityUnit");
      this.lc_OvalityUnit.Name = "lc_OvalityUnit";
      this.lc_OvalityUnit.StyleController = this.layoutControl_Main;
      // 
      // lc_OvalityValue
      // 
      this.lc_OvalityValue.Appearance.Options.UseTextOptions = true;
      this.lc_OvalityValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.lc_OvalityValue, "lc_OvalityValue");
      this.lc_OvalityValue.Name = "lc_OvalityValue";
      this.lc_OvalityValue.StyleController = this.layoutControl_Main;
      // 
      // sb_CSAPClipboard
      // 
      resources.ApplyResources(this.sb_CSAPClipboard, "sb_CSAPClipboard");
      this.sb_CSAPClipboard.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.copy;
      this.sb_CSAPClipboard.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      this.sb_CSAPClipboard.Name = "sb_CSAPClipboard";
      this.sb_CSAPClipboard.StyleController = this.layoutControl_Main;
      this.sb_CSAPClipboard.Click += new System.EventHandler(this.sb_CSAPClipboard_Click);
      // 
      // lc_CSAPUnit
      // 
      resources.ApplyResources(this.lc_CSAPUnit, "lc_CSAPUnit");
      this.lc_CSAPUnit.Name = "lc_CSAPUnit";
      this.lc_CSAPUnit.StyleController = this.layoutControl_Main;
      // 
      // lc_CSAPValue
      // 
      this.lc_CSAPValue.Appearance.Options.UseTextOptions = true;
      this.lc_CSAPValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.lc_CSAPValue, "lc_CSAPValue");
      this.lc_CSAPValue.Name = "lc_CSAPValue";
      this.lc_CSAPValue.StyleController = this.layoutControl_Main;
      // 
      // sb_DiameterReductionMMClipboard
      // 
      resources.ApplyResources(this.sb_DiameterReductionMMClipboard, "sb_DiameterReductionMMClipboard");
      this.sb_DiameterReductionMMClipboard.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.copy;
      this.sb_DiameterReductionMMClipboard.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      this.sb_DiameterReductionMMClipboard.Name = "sb_DiameterReductionMMClipboard";
      this.sb_DiameterReductionMMClipboard.StyleController = this.layoutControl_Main;
      this.sb_DiameterReductionMMClipboard.Click += new System.EventHandler(this.sb_DiameterReductionMMClipboard_Click);
      // 
      // lc_DiameterReductionMMUnit
      // 
      resources.ApplyResources(this.lc_DiameterReductionMMUnit, "lc_DiameterReductionMMUnit");
      this.lc_DiameterReductionMMUnit.Name = "lc_DiameterReductionMMUnit";
      this.lc_DiameterReductionMMUnit.StyleController = this.layoutControl_Main;
      // 
      // lc_DiameterReductionMMValue
      // 
      this.lc_DiameterReductionMMValue.Appearance.Options.UseTextOptions = true;
      this.lc_DiameterReductionMMValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.lc_DiameterReductionMMValue, "lc_DiameterReductionMMValue");
      this.lc_DiameterReductionMMValue.Name = "lc_DiameterReductionMMValue";
      this.lc_DiameterReductionMMValue.StyleController = this.layoutControl_Main;
      // 
      // sb_DiameterReductionProcentClipboard
      // 
      resources.ApplyResources(this.sb_DiameterReductionProcentClipboard, "sb_DiameterReductionProcentClipboard");
      this.sb_DiameterReductionProcentClipboard.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.copy;
      this.sb_DiameterReductionProcentClipboard.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      this.sb_DiameterReductionProcentClipboard.Name = "sb_DiameterReductionProcentClipboard";
      this.sb_DiameterReductionProcentClipboard.StyleController = this.layoutControl_Main;
      this.sb_DiameterReductionProcentClipboard.Click += new System.EventHandler(this.sb_DiameterReductionProcentClipboard_Click);
      // 
      // lc_DiameterReductionProcentUnit
      // 
      resources.ApplyResources(this.lc_DiameterReductionProcentUnit, "lc_DiameterReductionProcentUnit");
      this.lc_DiameterReductionProcentUnit.Name = "lc_DiameterReductionProcentUnit";
      this.lc_DiameterReductionProcentUnit.StyleController = this.layoutControl_Main;
      // 
      // lc_DiameterReductionProcentValue
      // 
      this.lc_DiameterReductionProcentValue.Appearance.Options.UseTextOptions = true;
      this.lc_DiameterReductionProcentValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.lc_DiameterReductionProcentValue, "lc_DiameterReductionProcentValue");
      this.lc_DiameterReductionProcentValue.Name = "lc_DiameterReductionProcentValue";
      this.lc_DiameterReductionProcentValue.StyleController = this.layoutControl_Main;
      // 
      // lc_CircumferenceValue
      // 
      this.lc_CircumferenceValue.Appearance.Options.UseTextOptions = true;
      this.lc_CircumferenceValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.lc_CircumferenceValue, "lc_CircumferenceValue");
      this.lc_CircumferenceValue.Name = "lc_CircumferenceValue";
      this.lc_CircumferenceValue.StyleController = this.layoutControl_Main;
      // 
      // lc_CircumferenceUnit
      // 
      resources.ApplyResources(this.lc_CircumferenceUnit, "lc_CircumferenceUnit");
      this.lc_CircumferenceUnit.Name = "lc_CircumferenceUnit";
      this.lc_CircumferenceUnit.StyleController = this.layoutControl_Main;
      // 
      // sb_CircumferenceClipboard
      // 
      resources.ApplyResources(this.sb_CircumferenceClipboard, "sb_CircumferenceClipboard");
      this.sb_CircumferenceClipboard.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.copy;
      this.sb_CircumferenceClipboard.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      this.sb_CircumferenceClipboard.Name = "sb_CircumferenceClipboard";
      this.sb_CircumferenceClipboard.StyleController = this.layoutControl_Main;
      this.sb_CircumferenceClipboard.Click += new System.EventHandler(this.sb_CircumferenceClipboard_Click);
      // 
      // lc_WidthValue
      // 
      this.lc_WidthValue.Appearance.Options.UseTextOptions = true;
      this.lc_WidthValue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.lc_WidthValue, "lc_WidthValue");
      this.lc_WidthValue.Name = "lc_WidthValue";
      this.lc_WidthValue.StyleController = this.layoutControl_Main;
      // 
      // lc_WidthUnit
      // 
      resources.ApplyResources(this.lc_WidthUnit, "lc_WidthUnit");
      this.lc_WidthUnit.Name = "lc_WidthUnit";
      this.lc_WidthUnit.StyleController = this.layoutControl_Main;
      // 
      // sb_WidthClipboard
      // 
      this.sb_WidthClipboard.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.Measurement.resMeasurementPictures.copy;
      this.sb_WidthClipboard.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      resources.ApplyResources(this.sb_WidthClipboard, "sb_WidthClipboard");
      this.sb_WidthClipboard.Name = "sb_WidthClipboard";
      this.sb_WidthClipboard.StyleController = this.layoutControl_Main;
      this.sb_WidthClipboard.Click += new System.EventHandler(this.sb_WidthClipboard_Click);
      // 
      // camraType_labelControl
      // 
      resources.ApplyResources(this.camraType_labelControl, "camraType_labelControl");
      this.camraType_labelControl.Name = "camraType_labelControl";
      this.camraType_labelControl.StyleController = this.layoutControl_Main;
      // 
      // calibrationDate_labelControl
      // 
      this.calibrationDate_labelControl.Appearance.Options.UseTextOptions = true;
      this.calibrationDate_labelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.calibrationDate_labelControl, "calibrationDate_labelControl");
      this.calibrationDate_labelControl.Name = "calibrationDate_labelControl";
      this.calibrationDate_labelControl.StyleController = this.layoutControl_Main;
      // 
      // Root
      // 
      this.Root.CaptionImageOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 1, 2);
      resources.ApplyResources(this.Root, "Root");
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_PanelControl_Top_Anweisung,
            this.layoutControlItem_instructionImage_panelControl,
            this.init_layoutControlGroup,
            this.lcg_Messung,
            this.layoutControlGroup_DEBUG,
            this.cameraInfo_layoutControlGroup});
      this.Root.Name = "Root";
      this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
      this.Root.Size = new System.Drawing.Size(285, 1223);
      this.Root.TextVisible = false;
      // 
      // layoutControlItem_PanelControl_Top_Anweisung
      // 
      this.layoutControlItem_PanelControl_Top_Anweisung.Control = this.panelControl_Top_Anweisung;
      resources.ApplyResources(this.layoutControlItem_PanelControl_Top_Anweisung, "layoutControlItem_PanelControl_Top_Anweisung");
      this.layoutControlItem_PanelControl_Top_Anweisung.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem_PanelControl_Top_Anweisung.MaxSize = new System.Drawing.Size(0, 50);
      this.layoutControlItem_PanelControl_Top_Anweisung.MinSize = new System.Drawing.Size(1, 50);
      this.layoutControlItem_PanelControl_Top_Anweisung.Name = "layoutControlItem_PanelControl_Top_Anweisung";
      this.layoutControlItem_PanelControl_Top_Anweisung.Size = new System.Drawing.Size(281, 50);
      this.layoutControlItem_PanelControl_Top_Anweisung.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem_PanelControl_Top_Anweisung.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_PanelControl_Top_Anweisung.TextVisible = false;
      // 
      // layoutControlItem_instructionImage_panelControl
      // 
      this.layoutControlItem_instructionImage_panelControl.Control = this.instructionImage_panelControl;
      resources.ApplyResources(this.layoutControlItem_instructionImage_panelControl, "layoutControlItem_instructionImage_panelControl");
      this.layoutControlItem_instructionImage_panelControl.Location = new System.Drawing.Point(0, 50);
      this.layoutControlItem_instructionImage_panelControl.MaxSize = new System.Drawing.Size(0, 90);
      this.layoutControlItem_instructionImage_panelControl.MinSize = new System.Drawing.Size(1, 90);
      this.layoutControlItem_instructionImage_panelControl.Name = "layoutControlItem_instructionImage_panelControl";
      this.layoutControlItem_instructionImage_panelControl.Size = new System.Drawing.Size(281, 90);
      this.layoutControlItem_instructionImage_panelControl.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem_instructionImage_panelControl.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_instructionImage_panelControl.TextVisible = false;
      // 
      // init_layoutControlGroup
      // 
      this.init_layoutControlGroup.AppearanceGroup.Options.UseTextOptions = true;
      this.init_layoutControlGroup.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      resources.ApplyResources(this.init_layoutControlGroup, "init_layoutControlGroup");
      this.init_layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
      this.init_layoutControlGroup.Location = new System.Drawing.Point(0, 205);
      this.init_layoutControlGroup.Name = "init_layoutControlGroup";
      this.init_layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
      this.init_layoutControlGroup.Size = new System.Drawing.Size(281, 71);
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.initZoom00_simpleButton;
      resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(130, 40);
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextVisible = false;
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.initZoom01_simpleButton;
      resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
      this.layoutControlItem2.Location = new System.Drawing.Point(130, 0);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(141, 40);
      this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem2.TextVisible = false;
      // 
      // lcg_Messung
      // 
      this.lcg_Messung.AppearanceGroup.Options.UseTextOptions = true;
      this.lcg_Messung.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      resources.ApplyResources(this.lcg_Messung, "lcg_Messung");
      this.lcg_Messung.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_StartStop_simpleButton,
            this.layoutControlGroup_OKButons,
            this.result_layoutControlGroup,
            this.lcg_Referencecontour,
            this.layoutControlItem_panelControl_CameraTest,
            this.emptySpaceItem4});
      this.lcg_Messung.Location = new System.Drawing.Point(0, 276);
      this.lcg_Messung.Name = "lcg_Messung";
      this.lcg_Messung.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
      this.lcg_Messung.Size = new System.Drawing.Size(281, 693);
      // 
      // layoutControlItem_StartStop_simpleButton
      // 
      this.layoutControlItem_StartStop_simpleButton.Control = this.StartStop_simpleButton;
      resources.ApplyResources(this.layoutControlItem_StartStop_simpleButton, "layoutControlItem_StartStop_simpleButton");
      this.layoutControlItem_StartStop_simpleButton.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem_StartStop_simpleButton.Name = "layoutControlItem_StartStop_simpleButton";
      this.layoutControlItem_StartStop_simpleButton.Size = new System.Drawing.Size(271, 40);
      this.layoutControlItem_StartStop_simpleButton.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_StartStop_simpleButton.TextVisible = false;
      // 
      // layoutControlGroup_OKButons
      // 
      resources.ApplyResources(this.layoutControlGroup_OKButons, "layoutControlGroup_OKButons");
      this.layoutControlGroup_OKButons.GroupBordersVisible = false;
      this.layoutControlGroup_OKButons.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_buttonSavePicAndOK,
            this.layoutControlItem_buttonOK});
      this.layoutControlGroup_OKButons.Location = new System.Drawing.Point(0, 432);
      this.layoutControlGroup_OKButons.Name = "layoutControlGroup_OKButons";
      this.layoutControlGroup_OKButons.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.layoutControlGroup_OKButons.Size = new System.Drawing.Size(271, 36);
      // 
      // layoutControlItem_buttonSavePicAndOK
      // 
      this.layoutControlItem_buttonSavePicAndOK.Control = this.buttonSavePicAndOK;
      resources.ApplyResources(this.layoutControlItem_buttonSavePicAndOK, "layoutControlItem_buttonSavePicAndOK");
      this.layoutControlItem_buttonSavePicAndOK.Location = new System.Drawing.Point(137, 0);
      this.layoutControlItem_buttonSavePicAndOK.MaxSize = new System.Drawing.Size(0, 36);
      this.layoutControlItem_buttonSavePicAndOK.MinSize = new System.Drawing.Size(1, 36);
      this.layoutControlItem_buttonSavePicAndOK.Name = "layoutControlItem_buttonSavePicAndOK";
      this.layoutControlItem_buttonSavePicAndOK.Size = new System.Drawing.Size(134, 36);
      this.layoutControlItem_buttonSavePicAndOK.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem_buttonSavePicAndOK.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_buttonSavePicAndOK.TextVisible = false;
      // 
      // layoutControlItem_buttonOK
      // 
      this.layoutControlItem_buttonOK.Control = this.buttonOK;
      resources.ApplyResources(this.layoutControlItem_buttonOK, "layoutControlItem_buttonOK");
      this.layoutControlItem_buttonOK.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem_buttonOK.MaxSize = new System.Drawing.Size(0, 36);
      this.layoutControlItem_buttonOK.MinSize = new System.Drawing.Size(1, 36);
      this.layoutControlItem_buttonOK.Name = "layoutControlItem_buttonOK";
      this.layoutControlItem_buttonOK.Size = new System.Drawing.Size(137, 36);
      this.layoutControlItem_buttonOK.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem_buttonOK.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_buttonOK.TextVisible = false;
      // 
      // result_layoutControlGroup
      // 
      resources.ApplyResources(this.result_layoutControlGroup, "result_layoutControlGroup");
      this.result_layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_Circumference,
            this.lcg_Durchmesserreduktion,
            this.lcg_Querschnittsreduktion,
            this.lcg_Ovality,
            this.lcg_BSplineDiameter});
      this.result_layoutControlGroup.Location = new System.Drawing.Point(0, 163);
      this.result_layoutControlGroup.Name = "result_layoutControlGroup";
      this.result_layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
      this.result_layoutControlGroup.Size = new System.Drawing.Size(271, 269);
      // 
      // lcg_Circumference
      // 
      this.lcg_Circumference.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("lcg_Circumference.AppearanceGroup.Font")));
      this.lcg_Circumference.AppearanceGroup.Options.UseFont = true;
      this.lcg_Circumference.AppearanceGroup.Options.UseTextOptions = true;
      this.lcg_Circumference.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      resources.ApplyResources(this.lcg_Circumference, "lcg_Circumference");
      this.lcg_Circumference.GroupBordersVisible = false;
      this.lcg_Circumference.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_CircumferenceValue,
            this.lci_CircumferenceUnit,
            this.lci_CircumferenceClipboard,
            this.layoutControlItem3});
      this.lcg_Circumference.Location = new System.Drawing.Point(0, 68);
      this.lcg_Circumference.Name = "lcg_Circumference";
      this.lcg_Circumference.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
      this.lcg_Circumference.Size = new System.Drawing.Size(259, 34);
      // 
      // lci_CircumferenceValue
      // 
      this.lci_CircumferenceValue.Control = this.lc_CircumferenceValue;
      resources.ApplyResources(this.lci_CircumferenceValue, "lci_CircumferenceValue");
      this.lci_CircumferenceValue.Location = new System.Drawing.Point(122, 0);
      this.lci_CircumferenceValue.MaxSize = new System.Drawing.Size(45, 34);
      this.lci_CircumferenceValue.MinSize = new System.Drawing.Size(45, 34);
      this.lci_CircumferenceValue.Name = "lci_CircumferenceValue";
      this.lci_CircumferenceValue.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.lci_CircumferenceValue.Size = new System.Drawing.Size(45, 34);
      this.lci_CircumferenceValue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_CircumferenceValue.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 5, 0, 0);
      this.lci_CircumferenceValue.TextSize = new System.Drawing.Size(0, 0);
      this.lci_CircumferenceValue.TextVisible = false;
      // 
      // lci_CircumferenceUnit
      // 
      this.lci_CircumferenceUnit.Control = this.lc_CircumferenceUnit;
      resources.ApplyResources(this.lci_CircumferenceUnit, "lci_CircumferenceUnit");
      this.lci_CircumferenceUnit.Location = new System.Drawing.Point(167, 0);
      this.lci_CircumferenceUnit.MaxSize = new System.Drawing.Size(20, 34);
      this.lci_CircumferenceUnit.MinSize = new System.Drawing.Size(20, 34);
      this.lci_CircumferenceUnit.Name = "lci_CircumferenceUnit";
      this.lci_CircumferenceUnit.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.lci_CircumferenceUnit.Size = new System.Drawing.Size(20, 34);
      this.lci_CircumferenceUnit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_CircumferenceUnit.TextSize = new System.Drawing.Size(0, 0);
      this.lci_CircumferenceUnit.TextVisible = false;
      // 
      // lci_CircumferenceClipboard
      // 
      this.lci_CircumferenceClipboard.Control = this.sb_CircumferenceClipboard;
      resources.ApplyResources(this.lci_CircumferenceClipboard, "lci_CircumferenceClipboard");
      this.lci_CircumferenceClipboard.Location = new System.Drawing.Point(187, 0);
      this.lci_CircumferenceClipboard.MaxSize = new System.Drawing.Size(60, 0);
      this.lci_CircumferenceClipboard.MinSize = new System.Drawing.Size(60, 1);
      this.lci_CircumferenceClipboard.Name = "lci_CircumferenceClipboard";
      this.lci_CircumferenceClipboard.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
      this.lci_CircumferenceClipboard.Size = new System.Drawing.Size(72, 34);
      this.lci_CircumferenceClipboard.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_CircumferenceClipboard.TextSize = new System.Drawing.Size(0, 0);
      this.lci_CircumferenceClipboard.TextVisible = false;
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = this.pc_Circumference;
      resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
      this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new System.Drawing.Size(122, 34);
      this.layoutControlItem3.TextSize = new System.Drawing.Size(62, 13);
      // 
      // lcg_Durchmesserreduktion
      // 
      this.lcg_Durchmesserreduktion.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("lcg_Durchmesserreduktion.AppearanceGroup.Font")));
      this.lcg_Durchmesserreduktion.AppearanceGroup.Options.UseFont = true;
      this.lcg_Durchmesserreduktion.AppearanceGroup.Options.UseTextOptions = true;
      this.lcg_Durchmesserreduktion.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      resources.ApplyResources(this.lcg_Durchmesserreduktion, "lcg_Durchmesserreduktion");
      this.lcg_Durchmesserreduktion.GroupBordersVisible = false;
      this.lcg_Durchmesserreduktion.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_OvalityValue1,
            this.lci_OvalityUnit1,
            this.lci_DiameterReductionMMClipboard,
            this.lci_OvalityValue2,
            this.lci_OvalityUnit2,
            this.lci_DiameterReductionProcentClipboard,
            this.lci_Measurement_DeformationReductionMM,
            this.lci_Measurement_DeformationReductionProcent});
      this.lcg_Durchmesserreduktion.Location = new System.Drawing.Point(0, 102);
      this.lcg_Durchmesserreduktion.Name = "lcg_Durchmesserreduktion";
      this.lcg_Durchmesserreduktion.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
      this.lcg_Durchmesserreduktion.Size = new System.Drawing.Size(259, 68);
      // 
      // lci_OvalityValue1
      // 
      this.lci_OvalityValue1.Control = this.lc_DiameterReductionMMValue;
      resources.ApplyResources(this.lci_OvalityValue1, "lci_OvalityValue1");
      this.lci_OvalityValue1.Location = new System.Drawing.Point(122, 0);
      this.lci_OvalityValue1.MaxSize = new System.Drawing.Size(45, 34);
      this.lci_OvalityValue1.MinSize = new System.Drawing.Size(45, 34);
      this.lci_OvalityValue1.Name = "lci_OvalityValue1";
      this.lci_OvalityValue1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.lci_OvalityValue1.Size = new System.Drawing.Size(45, 34);
      this.lci_OvalityValue1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_OvalityValue1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 5, 0, 0);
      this.lci_OvalityValue1.TextSize = new System.Drawing.Size(0, 0);
      this.lci_OvalityValue1.TextVisible = false;
      // 
      // lci_OvalityUnit1
      // 
      this.lci_OvalityUnit1.Control = this.lc_DiameterReductionMMUnit;
      resources.ApplyResources(this.lci_OvalityUnit1, "lci_OvalityUnit1");
      this.lci_OvalityUnit1.Location = new System.Drawing.Point(167, 0);
      this.lci_OvalityUnit1.MaxSize = new System.Drawing.Size(20, 34);
      this.lci_OvalityUnit1.MinSize = new System.Drawing.Size(20, 34);
      this.lci_OvalityUnit1.Name = "lci_OvalityUnit1";
      this.lci_OvalityUnit1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.lci_OvalityUnit1.Size = new System.Drawing.Size(20, 34);
      this.lci_OvalityUnit1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_OvalityUnit1.TextSize = new System.Drawing.Size(0, 0);
      this.lci_OvalityUnit1.TextVisible = false;
      // 
      // lci_DiameterReductionMMClipboard
      // 
      this.lci_DiameterReductionMMClipboard.Control = this.sb_DiameterReductionMMClipboard;
      resources.ApplyResources(this.lci_DiameterReductionMMClipboard, "lci_DiameterReductionMMClipboard");
      this.lci_DiameterReductionMMClipboard.Location = new System.Drawing.Point(187, 0);
      this.lci_DiameterReductionMMClipboard.MaxSize = new System.Drawing.Size(60, 0);
      this.lci_DiameterReductionMMClipboard.MinSize = new System.Drawing.Size(60, 1);
      this.lci_DiameterReductionMMClipboard.Name = "lci_DiameterReductionMMClipboard";
      this.lci_DiameterReductionMMClipboard.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
      this.lci_DiameterReductionMMClipboard.Size = new System.Drawing.Size(72, 34);
      this.lci_DiameterReductionMMClipboard.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_DiameterReductionMMClipboard.TextSize = new System.Drawing.Size(0, 0);
      this.lci_DiameterReductionMMClipboard.TextVisible = false;
      // 
      // lci_OvalityValue2
      // 
      this.lci_OvalityValue2.Control = this.lc_DiameterReductionProcentValue;
      resources.ApplyResources(this.lci_OvalityValue2, "lci_OvalityValue2");
      this.lci_OvalityValue2.Location = new System.Drawing.Point(122, 34);
      this.lci_OvalityValue2.MaxSize = new System.Drawing.Size(45, 34);
      this.lci_OvalityValue2.MinSize = new System.Drawing.Size(45, 34);
      this.lci_OvalityValue2.Name = "lci_OvalityValue2";
      this.lci_OvalityValue2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.lci_OvalityValue2.Size = new System.Drawing.Size(45, 34);
      this.lci_OvalityValue2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_OvalityValue2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 5, 0, 0);
      this.lci_OvalityValue2.TextSize = new System.Drawing.Size(0, 0);
      this.lci_OvalityValue2.TextVisible = false;
      // 
      // lci_OvalityUnit2
      // 
      this.lci_OvalityUnit2.Control = this.lc_DiameterReductionProcentUnit;
      resources.ApplyResources(this.lci_OvalityUnit2, "lci_OvalityUnit2");
      this.lci_OvalityUnit2.Location = new System.Drawing.Point(167, 34);
      this.lci_OvalityUnit2.MaxSize = new System.Drawing.Size(20, 34);
      this.lci_OvalityUnit2.MinSize = new System.Drawing.Size(20, 34);
      this.lci_OvalityUnit2.Name = "lci_OvalityUnit2";
      this.lci_OvalityUnit2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.lci_OvalityUnit2.Size = new System.Drawing.Size(20, 34);
      this.lci_OvalityUnit2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_OvalityUnit2.TextSize = new System.Drawing.Size(0, 0);
      this.lci_OvalityUnit2.TextVisible = false;
      // 
      // lci_DiameterReductionProcentClipboard
      // 
      this.lci_DiameterReductionProcentClipboard.Control = this.sb_DiameterReductionProcentClipboard;
      resources.ApplyResources(this.lci_DiameterReductionProcentClipboard, "lci_DiameterReductionProcentClipboard");
      this.lci_DiameterReductionProcentClipboard.Location = new System.Drawing.Point(187, 34);
      this.lci_DiameterReductionProcentClipboard.MaxSize = new System.Drawing.Size(60, 0);
      this.lci_DiameterReductionProcentClipboard.MinSize = new System.Drawing.Size(60, 1);
      this.lci_DiameterReductionProcentClipboard.Name = "lci_DiameterReductionProcentClipboard";
      this.lci_DiameterReductionProcentClipboard.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
      this.lci_DiameterReductionProcentClipboard.Size = new System.Drawing.Size(72, 34);
      this.lci_DiameterReductionProcentClipboard.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_DiameterReductionProcentClipboard.TextSize = new System.Drawing.Size(0, 0);
      this.lci_DiameterReductionProcentClipboard.TextVisible = false;
      // 
      // lci_Measurement_DeformationReductionMM
      // 
      this.lci_Measurement_DeformationReductionMM.Control = this.pc_Durchmesserreduzierung;
      resources.ApplyResources(this.lci_Measurement_DeformationReductionMM, "lci_Measurement_DeformationReductionMM");
      this.lci_Measurement_DeformationReductionMM.Location = new System.Drawing.Point(0, 0);
      this.lci_Measurement_DeformationReductionMM.Name = "lci_Measurement_DeformationReductionMM";
      this.lci_Measurement_DeformationReductionMM.Size = new System.Drawing.Size(122, 34);
      this.lci_Measurement_DeformationReductionMM.TextSize = new System.Drawing.Size(62, 13);
      // 
      // lci_Measurement_DeformationReductionProcent
      // 
      this.lci_Measurement_DeformationReductionProcent.Control = this.pc_DeformationReductionProcent;
      resources.ApplyResources(this.lci_Measurement_DeformationReductionProcent, "lci_Measurement_DeformationReductionProcent");
      this.lci_Measurement_DeformationReductionProcent.Location = new System.Drawing.Point(0, 34);
      this.lci_Measurement_DeformationReductionProcent.Name = "lci_Measurement_DeformationReductionProcent";
      this.lci_Measurement_DeformationReductionProcent.Size = new System.Drawing.Size(122, 34);
      this.lci_Measurement_DeformationReductionProcent.TextSize = new System.Drawing.Size(62, 13);
      // 
      // lcg_Querschnittsreduktion
      // 
      this.lcg_Querschnittsreduktion.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("lcg_Querschnittsreduktion.AppearanceGroup.Font")));
      this.lcg_Querschnittsreduktion.AppearanceGroup.Options.UseFont = true;
      this.lcg_Querschnittsreduktion.AppearanceGroup.Options.UseTextOptions = true;
      this.lcg_Querschnittsreduktion.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      resources.ApplyResources(this.lcg_Querschnittsreduktion, "lcg_Querschnittsreduktion");
      this.lcg_Querschnittsreduktion.GroupBordersVisible = false;
      this.lcg_Querschnittsreduktion.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_CSAPValue,
            this.lci_CSAPUnit,
            this.lci_CSAPClipboard,
            this.lci_Measurement_DeformationCross});
      this.lcg_Querschnittsreduktion.Location = new System.Drawing.Point(0, 170);
      this.lcg_Querschnittsreduktion.Name = "lcg_Querschnittsreduktion";
      this.lcg_Querschnittsreduktion.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
      this.lcg_Querschnittsreduktion.Size = new System.Drawing.Size(259, 34);
      // 
      // lci_CSAPValue
      // 
      this.lci_CSAPValue.Control = this.lc_CSAPValue;
      resources.ApplyResources(this.lci_CSAPValue, "lci_CSAPValue");
      this.lci_CSAPValue.Location = new System.Drawing.Point(122, 0);
      this.lci_CSAPValue.MaxSize = new System.Drawing.Size(45, 34);
      this.lci_CSAPValue.MinSize = new System.Drawing.Size(45, 34);
      this.lci_CSAPValue.Name = "lci_CSAPValue";
      this.lci_CSAPValue.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.lci_CSAPValue.Size = new System.Drawing.Size(45, 34);
      this.lci_CSAPValue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_CSAPValue.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 5, 0, 0);
      this.lci_CSAPValue.TextSize = new System.Drawing.Size(0, 0);
      this.lci_CSAPValue.TextVisible = false;
      // 
      // lci_CSAPUnit
      // 
      this.lci_CSAPUnit.Control = this.lc_CSAPUnit;
      resources.ApplyResources(this.lci_CSAPUnit, "lci_CSAPUnit");
      this.lci_CSAPUnit.Location = new System.Drawing.Point(167, 0);
      this.lci_CSAPUnit.MaxSize = new System.Drawing.Size(20, 34);
      this.lci_CSAPUnit.MinSize = new System.Drawing.Size(20, 34);
      this.lci_CSAPUnit.Name = "lci_CSAPUnit";
      this.lci_CSAPUnit.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.lci_CSAPUnit.Size = new System.Drawing.Size(20, 34);
      this.lci_CSAPUnit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_CSAPUnit.TextSize = new System.Drawing.Size(0, 0);
      this.lci_CSAPUnit.TextVisible = false;
      // 
      // lci_CSAPClipboard
      // 
      this.lci_CSAPClipboard.Control = this.sb_CSAPClipboard;
      resources.ApplyResources(this.lci_CSAPClipboard, "lci_CSAPClipboard");
      this.lci_CSAPClipboard.Location = new System.Drawing.Point(187, 0);
      this.lci_CSAPClipboard.MaxSize = new System.Drawing.Size(60, 0);
      this.lci_CSAPClipboard.MinSize = new System.Drawing.Size(60, 1);
      this.lci_CSAPClipboard.Name = "lci_CSAPClipboard";
      this.lci_CSAPClipboard.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
      this.lci_CSAPClipboard.Size = new System.Drawing.Size(72, 34);
      this.lci_CSAPClipboard.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_CSAPClipboard.TextSize = new System.Drawing.Size(0, 0);
      this.lci_CSAPClipboard.TextVisible = false;
      // 
      // lci_Measurement_DeformationCross
      // 
      this.lci_Measurement_DeformationCross.Control = this.pc_Querschnittsreduzierung;
      resources.ApplyResources(this.lci_Measurement_DeformationCross, "lci_Measurement_DeformationCross");
      this.lci_Measurement_DeformationCross.Location = new System.Drawing.Point(0, 0);
      this.lci_Measurement_DeformationCross.Name = "lci_Measurement_DeformationCross";
      this.lci_Measurement_DeformationCross.Size = new System.Drawing.Size(122, 34);
      this.lci_Measurement_DeformationCross.TextSize = new System.Drawing.Size(62, 13);
      // 
      // lcg_Ovality
      // 
      this.lcg_Ovality.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("lcg_Ovality.AppearanceGroup.Font")));
      this.lcg_Ovality.AppearanceGroup.Options.UseFont = true;
      this.lcg_Ovality.AppearanceGroup.Options.UseTextOptions = true;
      this.lcg_Ovality.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      resources.ApplyResources(this.lcg_Ovality, "lcg_Ovality");
      this.lcg_Ovality.GroupBordersVisible = false;
      this.lcg_Ovality.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_OvalityValue,
            this.lci_OvalityUnit,
            this.lci_OvalityClipboard,
            this.lci_Measurement_DeformationOvality});
      this.lcg_Ovality.Location = new System.Drawing.Point(0, 204);
      this.lcg_Ovality.Name = "lcg_Ovality";
      this.lcg_Ovality.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
      this.lcg_Ovality.Size = new System.Drawing.Size(259, 34);
      // 
      // lci_OvalityValue
      // 
      this.lci_OvalityValue.Control = this.lc_OvalityValue;
      resources.ApplyResources(this.lci_OvalityValue, "lci_OvalityValue");
      this.lci_OvalityValue.Location = new System.Drawing.Point(122, 0);
      this.lci_OvalityValue.MaxSize = new System.Drawing.Size(45, 34);
      this.lci_OvalityValue.MinSize = new System.Drawing.Size(45, 34);
      this.lci_OvalityValue.Name = "lci_OvalityValue";
      this.lci_OvalityValue.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.lci_OvalityValue.Size = new System.Drawing.Size(45, 34);
      this.lci_OvalityValue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_OvalityValue.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 5, 0, 0);
      this.lci_OvalityValue.TextSize = new System.Drawing.Size(0, 0);
      this.lci_OvalityValue.TextVisible = false;
      // 
      // lci_OvalityUnit
      // 
      this.lci_OvalityUnit.Control = this.lc_OvalityUnit;
      resources.ApplyResources(this.lci_OvalityUnit, "lci_OvalityUnit");
      this.lci_OvalityUnit.Location = new System.Drawing.Point(167, 0);
      this.lci_OvalityUnit.MaxSize = new System.Drawing.Size(20, 34);
      this.lci_OvalityUnit.MinSize = new System.Drawing.Size(20, 34);
      this.lci_OvalityUnit.Name = "lci_OvalityUnit";
      this.lci_OvalityUnit.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.lci_OvalityUnit.Size = new System.Drawing.Size(20, 34);
      this.lci_OvalityUnit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_OvalityUnit.TextSize = new System.Drawing.Size(0, 0);
      this.lci_OvalityUnit.TextVisible = false;
      // 
      // lci_OvalityClipboard
      // 
      this.lci_OvalityClipboard.Control = this.sb_OvalityClipboard;
      resources.ApplyResources(this.lci_OvalityClipboard, "lci_OvalityClipboard");
      this.lci_OvalityClipboard.Location = new System.Drawing.Point(187, 0);
      this.lci_OvalityClipboard.MaxSize = new System.Drawing.Size(60, 0);
      this.lci_OvalityClipboard.MinSize = new System.Drawing.Size(60, 1);
      this.lci_OvalityClipboard.Name = "lci_OvalityClipboard";
      this.lci_OvalityClipboard.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
      this.lci_OvalityClipboard.Size = new System.Drawing.Size(72, 34);
      this.lci_OvalityClipboard.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_OvalityClipboard.TextSize = new System.Drawing.Size(0, 0);
      this.lci_OvalityClipboard.TextVisible = false;
      // 
      // lci_Measurement_DeformationOvality
      // 
      this.lci_Measurement_DeformationOvality.Control = this.pc_Ovality;
      resources.ApplyResources(this.lci_Measurement_DeformationOvality, "lci_Measurement_DeformationOvality");
      this.lci_Measurement_DeformationOvality.Location = new System.Drawing.Point(0, 0);
      this.lci_Measurement_DeformationOvality.Name = "lci_Measurement_DeformationOvality";
      this.lci_Measurement_DeformationOvality.Size = new System.Drawing.Size(122, 34);
      this.lci_Measurement_DeformationOvality.TextSize = new System.Drawing.Size(62, 13);
      // 
      // lcg_BSplineDiameter
      // 
      this.lcg_BSplineDiameter.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("lcg_BSplineDiameter.AppearanceGroup.Font")));
      this.lcg_BSplineDiameter.AppearanceGroup.Options.UseFont = true;
      this.lcg_BSplineDiameter.AppearanceGroup.Options.UseTextOptions = true;
      this.lcg_BSplineDiameter.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      resources.ApplyResources(this.lcg_BSplineDiameter, "lcg_BSplineDiameter");
      this.lcg_BSplineDiameter.GroupBordersVisible = false;
      this.lcg_BSplineDiameter.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_BSplineDiameter_Width,
            this.lcg_BSplineDiameter_Height});
      this.lcg_BSplineDiameter.Location = new System.Drawing.Point(0, 0);
      this.lcg_BSplineDiameter.Name = "lcg_BSplineDiameter";
      this.lcg_BSplineDiameter.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
      this.lcg_BSplineDiameter.Size = new System.Drawing.Size(259, 68);
      // 
      // lcg_BSplineDiameter_Width
      // 
      resources.ApplyResources(this.lcg_BSplineDiameter_Width, "lcg_BSplineDiameter_Width");
      this.lcg_BSplineDiameter_Width.GroupBordersVisible = false;
      this.lcg_BSplineDiameter_Width.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_WidthValue,
            this.lci_WidthUnit,
            this.lci_WidthClipboard,
            this.layoutControlItem7});
      this.lcg_BSplineDiameter_Width.Location = new System.Drawing.Point(0, 34);
      this.lcg_BSplineDiameter_Width.Name = "lcg_BSplineDiameter_Width";
      this.lcg_BSplineDiameter_Width.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.lcg_BSplineDiameter_Width.Size = new System.Drawing.Size(259, 34);
      this.lcg_BSplineDiameter_Width.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      // 
      // lci_WidthValue
      // 
      this.lci_WidthValue.Control = this.lc_WidthValue;
      resources.ApplyResources(this.lci_WidthValue, "lci_WidthValue");
      this.lci_WidthValue.Location = new System.Drawing.Point(122, 0);
      this.lci_WidthValue.MaxSize = new System.Drawing.Size(45, 34);
      this.lci_WidthValue.MinSize = new System.Drawing.Size(45, 34);
      this.lci_WidthValue.Name = "lci_WidthValue";
      this.lci_WidthValue.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.lci_WidthValue.Size = new System.Drawing.Size(45, 34);
      this.lci_WidthValue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_WidthValue.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 5, 0, 0);
      this.lci_WidthValue.TextSize = new System.Drawing.Size(0, 0);
      this.lci_WidthValue.TextVisible = false;
      // 
      // lci_WidthUnit
      // 
      this.lci_WidthUnit.Control = this.lc_WidthUnit;
      resources.ApplyResources(this.lci_WidthUnit, "lci_WidthUnit");
      this.lci_WidthUnit.Location = new System.Drawing.Point(167, 0);
      this.lci_WidthUnit.MaxSize = new System.Drawing.Size(20, 34);
      this.lci_WidthUnit.MinSize = new System.Drawing.Size(20, 34);
      this.lci_WidthUnit.Name = "lci_WidthUnit";
      this.lci_WidthUnit.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.lci_WidthUnit.Size = new System.Drawing.Size(20, 34);
      this.lci_WidthUnit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_WidthUnit.TextSize = new System.Drawing.Size(0, 0);
      this.lci_WidthUnit.TextVisible = false;
      // 
      // lci_WidthClipboard
      // 
      this.lci_WidthClipboard.Control = this.sb_WidthClipboard;
      resources.ApplyResources(this.lci_WidthClipboard, "lci_WidthClipboard");
      this.lci_WidthClipboard.Location = new System.Drawing.Point(187, 0);
      this.lci_WidthClipboard.MaxSize = new System.Drawing.Size(60, 0);
      this.lci_WidthClipboard.MinSize = new System.Drawing.Size(60, 1);
      this.lci_WidthClipboard.Name = "lci_WidthClipboard";
      this.lci_WidthClipboard.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
      this.lci_WidthClipboard.Size = new System.Drawing.Size(72, 34);
      this.lci_WidthClipboard.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_WidthClipboard.TextSize = new System.Drawing.Size(0, 0);
      this.lci_WidthClipboard.TextVisible = false;
      // 
      // layoutControlItem7
      // 
      this.layoutControlItem7.Control = this.pc_Width;
      resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
      this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem7.Name = "layoutControlItem7";
      this.layoutControlItem7.Size = new System.Drawing.Size(122, 34);
      this.layoutControlItem7.TextSize = new System.Drawing.Size(62, 13);
      // 
      // lcg_BSplineDiameter_Height
      // 
      resources.ApplyResources(this.lcg_BSplineDiameter_Height, "lcg_BSplineDiameter_Height");
      this.lcg_BSplineDiameter_Height.GroupBordersVisible = false;
      this.lcg_BSplineDiameter_Height.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_HeightClipboard,
            this.lci_HeightlUnit,
            this.lci_HeightValue,
            this.lci_BSplineDiameter_Width});
      this.lcg_BSplineDiameter_Height.Location = new System.Drawing.Point(0, 0);
      this.lcg_BSplineDiameter_Height.Name = "lcg_BSplineDiameter_Height";
      this.lcg_BSplineDiameter_Height.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.lcg_BSplineDiameter_Height.Size = new System.Drawing.Size(259, 34);
      this.lcg_BSplineDiameter_Height.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      // 
      // lci_HeightClipboard
      // 
      this.lci_HeightClipboard.Control = this.sb_HeightClipboard;
      resources.ApplyResources(this.lci_HeightClipboard, "lci_HeightClipboard");
      this.lci_HeightClipboard.Location = new System.Drawing.Point(187, 0);
      this.lci_HeightClipboard.MaxSize = new System.Drawing.Size(60, 0);
      this.lci_HeightClipboard.MinSize = new System.Drawing.Size(60, 1);
      this.lci_HeightClipboard.Name = "lci_HeightClipboard";
      this.lci_HeightClipboard.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 2, 2);
      this.lci_HeightClipboard.Size = new System.Drawing.Size(72, 34);
      this.lci_HeightClipboard.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_HeightClipboard.TextSize = new System.Drawing.Size(0, 0);
      this.lci_HeightClipboard.TextVisible = false;
      // 
      // lci_HeightlUnit
      // 
      this.lci_HeightlUnit.Control = this.lc_HeightUnit;
      resources.ApplyResources(this.lci_HeightlUnit, "lci_HeightlUnit");
      this.lci_HeightlUnit.Location = new System.Drawing.Point(167, 0);
      this.lci_HeightlUnit.MaxSize = new System.Drawing.Size(20, 34);
      this.lci_HeightlUnit.MinSize = new System.Drawing.Size(20, 34);
      this.lci_HeightlUnit.Name = "lci_HeightlUnit";
      this.lci_HeightlUnit.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.lci_HeightlUnit.Size = new System.Drawing.Size(20, 34);
      this.lci_HeightlUnit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_HeightlUnit.TextSize = new System.Drawing.Size(0, 0);
      this.lci_HeightlUnit.TextVisible = false;
      // 
      // lci_HeightValue
      // 
      this.lci_HeightValue.BestFitWeight = 30;
      this.lci_HeightValue.Control = this.lc_HeightValue;
      resources.ApplyResources(this.lci_HeightValue, "lci_HeightValue");
      this.lci_HeightValue.Location = new System.Drawing.Point(122, 0);
      this.lci_HeightValue.MaxSize = new System.Drawing.Size(45, 34);
      this.lci_HeightValue.MinSize = new System.Drawing.Size(45, 34);
      this.lci_HeightValue.Name = "lci_HeightValue";
      this.lci_HeightValue.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.lci_HeightValue.Size = new System.Drawing.Size(45, 34);
      this.lci_HeightValue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_HeightValue.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 5, 0, 0);
      this.lci_HeightValue.TextSize = new System.Drawing.Size(0, 0);
      this.lci_HeightValue.TextVisible = false;
      // 
      // lci_BSplineDiameter_Width
      // 
      this.lci_BSplineDiameter_Width.Control = this.pc_Height;
      resources.ApplyResources(this.lci_BSplineDiameter_Width, "lci_BSplineDiameter_Width");
      this.lci_BSplineDiameter_Width.Location = new System.Drawing.Point(0, 0);
      this.lci_BSplineDiameter_Width.Name = "lci_BSplineDiameter_Width";
      this.lci_BSplineDiameter_Width.Size = new System.Drawing.Size(122, 34);
      this.lci_BSplineDiameter_Width.TextSize = new System.Drawing.Size(62, 13);
      // 
      // lcg_Referencecontour
      // 
      resources.ApplyResources(this.lcg_Referencecontour, "lcg_Referencecontour");
      this.lcg_Referencecontour.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_GisobjectDiameter,
            this.lcg_Profilart});
      this.lcg_Referencecontour.Location = new System.Drawing.Point(0, 40);
      this.lcg_Referencecontour.Name = "lcg_Referencecontour";
      this.lcg_Referencecontour.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 2, 2, 2);
      this.lcg_Referencecontour.Size = new System.Drawing.Size(271, 123);
      // 
      // lcg_GisobjectDiameter
      // 
      this.lcg_GisobjectDiameter.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("lcg_GisobjectDiameter.AppearanceGroup.Font")));
      this.lcg_GisobjectDiameter.AppearanceGroup.Options.UseFont = true;
      this.lcg_GisobjectDiameter.AppearanceGroup.Options.UseTextOptions = true;
      this.lcg_GisobjectDiameter.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      resources.ApplyResources(this.lcg_GisobjectDiameter, "lcg_GisobjectDiameter");
      this.lcg_GisobjectDiameter.GroupBordersVisible = false;
      this.lcg_GisobjectDiameter.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_GisobjectDiameter_Width,
            this.lcg_GisobjectDiameter_Height});
      this.lcg_GisobjectDiameter.Location = new System.Drawing.Point(0, 24);
      this.lcg_GisobjectDiameter.Name = "lcg_GisobjectDiameter";
      this.lcg_GisobjectDiameter.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
      this.lcg_GisobjectDiameter.Size = new System.Drawing.Size(259, 68);
      // 
      // lcg_GisobjectDiameter_Width
      // 
      resources.ApplyResources(this.lcg_GisobjectDiameter_Width, "lcg_GisobjectDiameter_Width");
      this.lcg_GisobjectDiameter_Width.GroupBordersVisible = false;
      this.lcg_GisobjectDiameter_Width.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_GisobjectWhidthInside,
            this.layoutControlItem9,
            this.emptySpaceItem1});
      this.lcg_GisobjectDiameter_Width.Location = new System.Drawing.Point(0, 34);
      this.lcg_GisobjectDiameter_Width.Name = "lcg_GisobjectDiameter_Width";
      this.lcg_GisobjectDiameter_Width.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.lcg_GisobjectDiameter_Width.Size = new System.Drawing.Size(259, 34);
      this.lcg_GisobjectDiameter_Width.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      // 
      // lci_GisobjectWhidthInside
      // 
      this.lci_GisobjectWhidthInside.Control = this.dxSimpleTextbox_GisobjectWidthInside;
      resources.ApplyResources(this.lci_GisobjectWhidthInside, "lci_GisobjectWhidthInside");
      this.lci_GisobjectWhidthInside.Location = new System.Drawing.Point(122, 0);
      this.lci_GisobjectWhidthInside.MaxSize = new System.Drawing.Size(70, 0);
      this.lci_GisobjectWhidthInside.MinSize = new System.Drawing.Size(70, 34);
      this.lci_GisobjectWhidthInside.Name = "lci_GisobjectWhidthInside";
      this.lci_GisobjectWhidthInside.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 7, 7);
      this.lci_GisobjectWhidthInside.Size = new System.Drawing.Size(70, 34);
      this.lci_GisobjectWhidthInside.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_GisobjectWhidthInside.TextSize = new System.Drawing.Size(0, 0);
      this.lci_GisobjectWhidthInside.TextVisible = false;
      // 
      // layoutControlItem9
      // 
      this.layoutControlItem9.Control = this.pc_GisobjectWidthInside;
      resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
      this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem9.Name = "layoutControlItem9";
      this.layoutControlItem9.Size = new System.Drawing.Size(122, 34);
      this.layoutControlItem9.TextSize = new System.Drawing.Size(62, 13);
      // 
      // emptySpaceItem1
      // 
      this.emptySpaceItem1.AllowHotTrack = false;
      resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
      this.emptySpaceItem1.Location = new System.Drawing.Point(192, 0);
      this.emptySpaceItem1.Name = "emptySpaceItem1";
      this.emptySpaceItem1.Size = new System.Drawing.Size(67, 34);
      this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
      // 
      // lcg_GisobjectDiameter_Height
      // 
      resources.ApplyResources(this.lcg_GisobjectDiameter_Height, "lcg_GisobjectDiameter_Height");
      this.lcg_GisobjectDiameter_Height.GroupBordersVisible = false;
      this.lcg_GisobjectDiameter_Height.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_GisobjectHeightInside,
            this.lci_BSplineDiameter_Height,
            this.emptySpaceItem2});
      this.lcg_GisobjectDiameter_Height.Location = new System.Drawing.Point(0, 0);
      this.lcg_GisobjectDiameter_Height.Name = "lcg_GisobjectDiameter_Height";
      this.lcg_GisobjectDiameter_Height.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.lcg_GisobjectDiameter_Height.Size = new System.Drawing.Size(259, 34);
      this.lcg_GisobjectDiameter_Height.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      // 
      // lci_GisobjectHeightInside
      // 
      this.lci_GisobjectHeightInside.Control = this.dxSimpleTextbox_GisobjectHeightInside;
      resources.ApplyResources(this.lci_GisobjectHeightInside, "lci_GisobjectHeightInside");
      this.lci_GisobjectHeightInside.Location = new System.Drawing.Point(122, 0);
      this.lci_GisobjectHeightInside.MaxSize = new System.Drawing.Size(70, 0);
      this.lci_GisobjectHeightInside.MinSize = new System.Drawing.Size(70, 34);
      this.lci_GisobjectHeightInside.Name = "lci_GisobjectHeightInside";
      this.lci_GisobjectHeightInside.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 7, 7);
      this.lci_GisobjectHeightInside.Size = new System.Drawing.Size(70, 34);
      this.lci_GisobjectHeightInside.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_GisobjectHeightInside.TextSize = new System.Drawing.Size(0, 0);
      this.lci_GisobjectHeightInside.TextVisible = false;
      // 
      // lci_BSplineDiameter_Height
      // 
      this.lci_BSplineDiameter_Height.Control = this.pc_GisobjectHeightInside;
      resources.ApplyResources(this.lci_BSplineDiameter_Height, "lci_BSplineDiameter_Height");
      this.lci_BSplineDiameter_Height.Location = new System.Drawing.Point(0, 0);
      this.lci_BSplineDiameter_Height.Name = "lci_BSplineDiameter_Height";
      this.lci_BSplineDiameter_Height.Size = new System.Drawing.Size(122, 34);
      this.lci_BSplineDiameter_Height.TextSize = new System.Drawing.Size(62, 13);
      // 
      // emptySpaceItem2
      // 
      this.emptySpaceItem2.AllowHotTrack = false;
      resources.ApplyResources(this.emptySpaceItem2, "emptySpaceItem2");
      this.emptySpaceItem2.Location = new System.Drawing.Point(192, 0);
      this.emptySpaceItem2.Name = "emptySpaceItem2";
      this.emptySpaceItem2.Size = new System.Drawing.Size(67, 34);
      this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
      // 
      // lcg_Profilart
      // 
      this.lcg_Profilart.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("lcg_Profilart.AppearanceGroup.Font")));
      this.lcg_Profilart.AppearanceGroup.Options.UseFont = true;
      this.lcg_Profilart.AppearanceGroup.Options.UseTextOptions = true;
      this.lcg_Profilart.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      resources.ApplyResources(this.lcg_Profilart, "lcg_Profilart");
      this.lcg_Profilart.GroupBordersVisible = false;
      this.lcg_Profilart.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_ProfilartChombobox,
            this.emptySpaceItem3});
      this.lcg_Profilart.Location = new System.Drawing.Point(0, 0);
      this.lcg_Profilart.Name = "lcg_Profilart";
      this.lcg_Profilart.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
      this.lcg_Profilart.Size = new System.Drawing.Size(259, 24);
      // 
      // lci_ProfilartChombobox
      // 
      this.lci_ProfilartChombobox.Control = this.cbe_Profilart;
      resources.ApplyResources(this.lci_ProfilartChombobox, "lci_ProfilartChombobox");
      this.lci_ProfilartChombobox.Location = new System.Drawing.Point(0, 0);
      this.lci_ProfilartChombobox.MaxSize = new System.Drawing.Size(192, 24);
      this.lci_ProfilartChombobox.MinSize = new System.Drawing.Size(192, 24);
      this.lci_ProfilartChombobox.Name = "lci_ProfilartChombobox";
      this.lci_ProfilartChombobox.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
      this.lci_ProfilartChombobox.Size = new System.Drawing.Size(192, 24);
      this.lci_ProfilartChombobox.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lci_ProfilartChombobox.TextSize = new System.Drawing.Size(62, 13);
      // 
      // emptySpaceItem3
      // 
      this.emptySpaceItem3.AllowHotTrack = false;
      resources.ApplyResources(this.emptySpaceItem3, "emptySpaceItem3");
      this.emptySpaceItem3.Location = new System.Drawing.Point(192, 0);
      this.emptySpaceItem3.Name = "emptySpaceItem3";
      this.emptySpaceItem3.Size = new System.Drawing.Size(67, 24);
      this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem_panelControl_CameraTest
      // 
      this.layoutControlItem_panelControl_CameraTest.Control = this.panelControl_labelControl_CameraTest;
      this.layoutControlItem_panelControl_CameraTest.Location = new System.Drawing.Point(0, 468);
      this.layoutControlItem_panelControl_CameraTest.MinSize = new System.Drawing.Size(124, 73);
      this.layoutControlItem_panelControl_CameraTest.Name = "layoutControlItem_panelControl_CameraTest";
      this.layoutControlItem_panelControl_CameraTest.Size = new System.Drawing.Size(271, 180);
      this.layoutControlItem_panelControl_CameraTest.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem_panelControl_CameraTest.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_panelControl_CameraTest.TextVisible = false;
      // 
      // emptySpaceItem4
      // 
      this.emptySpaceItem4.AllowHotTrack = false;
      this.emptySpaceItem4.Location = new System.Drawing.Point(0, 648);
      this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 14);
      this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 14);
      this.emptySpaceItem4.Name = "emptySpaceItem4";
      this.emptySpaceItem4.Size = new System.Drawing.Size(271, 14);
      this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlGroup_DEBUG
      // 
      resources.ApplyResources(this.layoutControlGroup_DEBUG, "layoutControlGroup_DEBUG");
      this.layoutControlGroup_DEBUG.ExpandButtonVisible = true;
      this.layoutControlGroup_DEBUG.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.debug_layoutControlItem});
      this.layoutControlGroup_DEBUG.Location = new System.Drawing.Point(0, 969);
      this.layoutControlGroup_DEBUG.Name = "layoutControlGroup_DEBUG";
      this.layoutControlGroup_DEBUG.Size = new System.Drawing.Size(281, 250);
      // 
      // debug_layoutControlItem
      // 
      this.debug_layoutControlItem.Control = this.panelControl1;
      resources.ApplyResources(this.debug_layoutControlItem, "debug_layoutControlItem");
      this.debug_layoutControlItem.Location = new System.Drawing.Point(0, 0);
      this.debug_layoutControlItem.Name = "debug_layoutControlItem";
      this.debug_layoutControlItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      this.debug_layoutControlItem.Size = new System.Drawing.Size(257, 205);
      this.debug_layoutControlItem.TextLocation = DevExpress.Utils.Locations.Right;
      this.debug_layoutControlItem.TextSize = new System.Drawing.Size(0, 0);
      this.debug_layoutControlItem.TextVisible = false;
      // 
      // cameraInfo_layoutControlGroup
      // 
      this.cameraInfo_layoutControlGroup.AppearanceGroup.Options.UseTextOptions = true;
      this.cameraInfo_layoutControlGroup.AppearanceGroup.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      resources.ApplyResources(this.cameraInfo_layoutControlGroup, "cameraInfo_layoutControlGroup");
      this.cameraInfo_layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem13});
      this.cameraInfo_layoutControlGroup.Location = new System.Drawing.Point(0, 140);
      this.cameraInfo_layoutControlGroup.Name = "cameraInfo_layoutControlGroup";
      this.cameraInfo_layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 2, 2);
      this.cameraInfo_layoutControlGroup.Size = new System.Drawing.Size(281, 65);
      this.cameraInfo_layoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      // 
      // layoutControlItem11
      // 
      this.layoutControlItem11.Control = this.camraType_labelControl;
      resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
      this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem11.Name = "layoutControlItem11";
      this.layoutControlItem11.Size = new System.Drawing.Size(267, 17);
      this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.layoutControlItem11.TextSize = new System.Drawing.Size(56, 13);
      this.layoutControlItem11.TextToControlDistance = 3;
      // 
      // layoutControlItem13
      // 
      this.layoutControlItem13.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem13.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.layoutControlItem13.Control = this.calibrationDate_labelControl;
      resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
      this.layoutControlItem13.Location = new System.Drawing.Point(0, 17);
      this.layoutControlItem13.Name = "layoutControlItem13";
      this.layoutControlItem13.Size = new System.Drawing.Size(267, 17);
      this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.layoutControlItem13.TextSize = new System.Drawing.Size(149, 13);
      this.layoutControlItem13.TextToControlDistance = 3;
      // 
      // ucMeasurementDiameter2Laser
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.layoutControl_Main);
      this.Name = "ucMeasurementDiameter2Laser";
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Main)).EndInit();
      this.layoutControl_Main.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl_labelControl_CameraTest)).EndInit();
      this.panelControl_labelControl_CameraTest.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pc_DeformationReductionProcent)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dxSimpleTextbox_GisobjectHeightInside.EditControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dxSimpleTextbox_GisobjectWidthInside.EditControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cbe_Profilart.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pc_GisobjectHeightInside)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pc_Height)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pc_Ovality)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pc_Querschnittsreduzierung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pc_Durchmesserreduzierung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.panelControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Simulation_checkProfilArt.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.interlaced_checkEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Simulation_check.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.delay_spinEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numRot_spinEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.speed04_checkEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.speed03_checkEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.speed02_checkEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.speed01_checkEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pc_Profilart)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pc_GisobjectWidthInside)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pc_Width)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pc_Circumference)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.instructionImage_panelControl)).EndInit();
      this.instructionImage_panelControl.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl_Top_Anweisung)).EndInit();
      this.panelControl_Top_Anweisung.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_PanelControl_Top_Anweisung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_instructionImage_panelControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.init_layoutControlGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_Messung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_StartStop_simpleButton)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_OKButons)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_buttonSavePicAndOK)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_buttonOK)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.result_layoutControlGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_Circumference)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_CircumferenceValue)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_CircumferenceUnit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_CircumferenceClipboard)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_Durchmesserreduktion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_OvalityValue1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_OvalityUnit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_DiameterReductionMMClipboard)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_OvalityValue2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_OvalityUnit2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_DiameterReductionProcentClipboard)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_Measurement_DeformationReductionMM)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_Measurement_DeformationReductionProcent)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_Querschnittsreduktion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_CSAPValue)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_CSAPUnit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_CSAPClipboard)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_Measurement_DeformationCross)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_Ovality)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_OvalityValue)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_OvalityUnit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_OvalityClipboard)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_Measurement_DeformationOvality)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_BSplineDiameter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_BSplineDiameter_Width)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_WidthValue)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_WidthUnit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_WidthClipboard)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_BSplineDiameter_Height)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_HeightClipboard)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_HeightlUnit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_HeightValue)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_BSplineDiameter_Width)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_Referencecontour)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_GisobjectDiameter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_GisobjectDiameter_Width)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_GisobjectWhidthInside)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_GisobjectDiameter_Height)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_GisobjectHeightInside)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_BSplineDiameter_Height)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lcg_Profilart)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lci_ProfilartChombobox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_panelControl_CameraTest)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_DEBUG)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.debug_layoutControlItem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cameraInfo_layoutControlGroup)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraLayout.LayoutControl layoutControl_Main;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraEditors.LabelControl labelControl_InstructionIcon;
    private DevExpress.XtraEditors.PanelControl instructionImage_panelControl;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_instructionImage_panelControl;
    private DevExpress.XtraEditors.LabelControl instructiuon_LabelControl;
    private DevExpress.XtraEditors.PanelControl panelControl_Top_Anweisung;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_PanelControl_Top_Anweisung;
    private DevExpress.XtraEditors.SimpleButton buttonOK;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraEditors.LabelControl calibrationDate_labelControl;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    private DevExpress.XtraEditors.LabelControl camraType_labelControl;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    private DevExpress.XtraLayout.LayoutControlGroup cameraInfo_layoutControlGroup;
    private DevExpress.XtraEditors.SimpleButton buttonSavePicAndOK;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_buttonSavePicAndOK;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_buttonOK;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_OKButons;
    private DevExpress.XtraEditors.SimpleButton StartStop_simpleButton;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_StartStop_simpleButton;
    private Toolbox.DXPanelControlToolTip pc_Durchmesserreduzierung;
    private Toolbox.DXPanelControlToolTip pc_Querschnittsreduzierung;
    private Toolbox.DXPanelControlToolTip pc_DeformationReductionProcent;
    private Toolbox.DXPanelControlToolTip pc_Ovality;
    private Toolbox.DXPanelControlToolTip pc_Circumference;
    private DevExpress.XtraLayout.LayoutControlItem lci_Measurement_DeformationReductionProcent;
    private DevExpress.XtraLayout.LayoutControlItem lci_Measurement_DeformationReductionMM;
    private DevExpress.XtraLayout.LayoutControlItem lci_Measurement_DeformationCross;
    private DevExpress.XtraLayout.LayoutControlItem lci_Measurement_DeformationOvality;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.LayoutControlGroup result_layoutControlGroup;
    private DevExpress.XtraLayout.LayoutControlGroup lcg_Circumference;
    private DevExpress.XtraLayout.LayoutControlItem lci_CircumferenceValue;
    private DevExpress.XtraLayout.LayoutControlItem lci_CircumferenceUnit;
    private DevExpress.XtraLayout.LayoutControlItem lci_CircumferenceClipboard;
    private DevExpress.XtraEditors.SimpleButton sb_HeightClipboard;
    private DevExpress.XtraEditors.SimpleButton sb_CircumferenceClipboard;
    private DevExpress.XtraLayout.LayoutControlGroup lcg_GisobjectDiameter;
    private DevExpress.XtraLayout.LayoutControlGroup lcg_GisobjectDiameter_Width;
    private DevExpress.XtraLayout.LayoutControlItem lci_GisobjectWhidthInside;
    private DevExpress.XtraLayout.LayoutControlGroup lcg_BSplineDiameter_Height;
    private DevExpress.XtraLayout.LayoutControlItem lci_HeightClipboard;
    private DevExpress.XtraLayout.LayoutControlItem lci_HeightlUnit;
    private DevExpress.XtraLayout.LayoutControlItem lci_HeightValue;
    private DevExpress.XtraLayout.LayoutControlGroup lcg_BSplineDiameter_Width;
    private DevExpress.XtraLayout.LayoutControlItem lci_WidthValue;
    private DevExpress.XtraLayout.LayoutControlItem lci_WidthUnit;
    private DevExpress.XtraLayout.LayoutControlItem lci_WidthClipboard;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraLayout.LayoutControlItem lci_BSplineDiameter_Width;
    private DevExpress.XtraEditors.SimpleButton sb_WidthClipboard;
    private DevExpress.XtraLayout.LayoutControlItem lci_GisobjectHeightInside;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    private Toolbox.DXPanelControlToolTip pc_Width;
    private Toolbox.DXPanelControlToolTip pc_Height;
    private DevExpress.XtraEditors.LabelControl lc_HeightUnit;
    private DevExpress.XtraEditors.LabelControl lc_HeightValue;
    private DevExpress.XtraEditors.SimpleButton sb_OvalityClipboard;
    private DevExpress.XtraEditors.LabelControl lc_OvalityUnit;
    private DevExpress.XtraEditors.LabelControl lc_OvalityValue;
    private DevExpress.XtraEditors.SimpleButton sb_CSAPClipboard;
    private DevExpress.XtraEditors.LabelControl lc_CSAPUnit;
    private DevExpress.XtraEditors.LabelControl lc_CSAPValue;
    private DevExpress.XtraEditors.SimpleButton sb_DiameterReductionMMClipboard;
    private DevExpress.XtraEditors.LabelControl lc_DiameterReductionMMUnit;
    private DevExpress.XtraEditors.LabelControl lc_DiameterReductionMMValue;
    private DevExpress.XtraEditors.SimpleButton sb_DiameterReductionProcentClipboard;
    private DevExpress.XtraEditors.LabelControl lc_DiameterReductionProcentUnit;
    private DevExpress.XtraEditors.LabelControl lc_DiameterReductionProcentValue;
    private DevExpress.XtraEditors.LabelControl lc_CircumferenceValue;
    private DevExpress.XtraEditors.LabelControl lc_CircumferenceUnit;
    private DevExpress.XtraEditors.LabelControl lc_WidthValue;
    private DevExpress.XtraEditors.LabelControl lc_WidthUnit;
    private DevExpress.XtraLayout.LayoutControlGroup lcg_Profilart;
    private DevExpress.XtraLayout.LayoutControlItem lci_ProfilartChombobox;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private DevExpress.XtraEditors.ComboBoxEdit cbe_Profilart;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraLayout.LayoutControlGroup lcg_Referencecontour;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_panelControl_CameraTest;
    private DevExpress.XtraEditors.LabelControl labelControl_CameraTest;
    private DevExpress.XtraEditors.PanelControl panelControl_labelControl_CameraTest;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    private Toolbox.DXVerySimpleTextbox dxSimpleTextbox_GisobjectHeightInside;
    private Toolbox.DXVerySimpleTextbox dxSimpleTextbox_GisobjectWidthInside;
    private DevExpress.XtraLayout.LayoutControlGroup init_layoutControlGroup;
    private DevExpress.XtraLayout.LayoutControlGroup lcg_Ovality;
    private DevExpress.XtraLayout.LayoutControlItem lci_OvalityValue;
    private DevExpress.XtraLayout.LayoutControlItem lci_OvalityUnit;
    private DevExpress.XtraLayout.LayoutControlItem lci_OvalityClipboard;
    private DevExpress.XtraLayout.LayoutControlGroup lcg_Querschnittsreduktion;
    private DevExpress.XtraLayout.LayoutControlItem lci_CSAPValue;
    private DevExpress.XtraLayout.LayoutControlItem lci_CSAPUnit;
    private DevExpress.XtraLayout.LayoutControlItem lci_CSAPClipboard;
    private DevExpress.XtraLayout.LayoutControlGroup lcg_Durchmesserreduktion;
    private DevExpress.XtraLayout.LayoutControlItem lci_OvalityValue1;
    private DevExpress.XtraLayout.LayoutControlItem lci_OvalityUnit1;
    private DevExpress.XtraLayout.LayoutControlItem lci_DiameterReductionMMClipboard;
    private DevExpress.XtraLayout.LayoutControlItem lci_OvalityValue2;
    private DevExpress.XtraLayout.LayoutControlItem lci_OvalityUnit2;
    private DevExpress.XtraLayout.LayoutControlItem lci_DiameterReductionProcentClipboard;
    private DevExpress.XtraLayout.LayoutControlGroup lcg_BSplineDiameter;
    private DevExpress.XtraLayout.LayoutControlGroup lcg_Messung;
    private DevExpress.XtraEditors.PanelControl pc_GisobjectWidthInside;
    private DevExpress.XtraEditors.PanelControl pc_Profilart;
    private DevExpress.XtraEditors.PanelControl pc_GisobjectHeightInside;
    private DevExpress.XtraLayout.LayoutControlGroup lcg_GisobjectDiameter_Height;
    private DevExpress.XtraLayout.LayoutControlItem lci_BSplineDiameter_Height;
    private DevExpress.XtraEditors.SimpleButton initZoom01_simpleButton;
    private DevExpress.XtraEditors.SimpleButton initZoom00_simpleButton;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.SpinEdit delay_spinEdit;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.SpinEdit numRot_spinEdit;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.CheckEdit speed04_checkEdit;
    private DevExpress.XtraEditors.CheckEdit speed03_checkEdit;
    private DevExpress.XtraEditors.CheckEdit speed02_checkEdit;
    private DevExpress.XtraEditors.CheckEdit speed01_checkEdit;
    private DevExpress.XtraEditors.CheckEdit Simulation_check;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.Utils.ToolTipController toolTipController_View;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_DEBUG;
    private DevExpress.XtraLayout.LayoutControlItem debug_layoutControlItem;
    private DevExpress.XtraEditors.CheckEdit interlaced_checkEdit;
    private DevExpress.XtraEditors.CheckEdit Simulation_checkProfilArt;
  }
}
