namespace MIRAVEL.Gui.DevExp.Measurement
{
    partial class ucImageMeasureControl
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucImageMeasureControl));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.leftButton_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.ucScrollablePagesControl1 = new MIRAVEL.Gui.DevExp.Common.ScrollablePagesControl.ucScrollablePagesControl();
            this.instructionImage_groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.instructionImage_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.instruction_panelControl = new DevExpress.XtraEditors.PanelControl();
            this.instruction_labelControl = new DevExpress.XtraEditors.LabelControl();
            this.rightButton_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.DEBUG_groupControl_XYZ = new DevExpress.XtraEditors.GroupControl();
            this.click_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.directionLength_labelControl_XYZ = new DevExpress.XtraEditors.LabelControl();
            this.camAngle_labelControl_XYZ = new DevExpress.XtraEditors.LabelControl();
            this.save_simpleButton_XYZ = new DevExpress.XtraEditors.SimpleButton();
            this.positionAngle_labelControl_XYZ = new DevExpress.XtraEditors.LabelControl();
            this.score_labelControl_XYZ = new DevExpress.XtraEditors.LabelControl();
            this.fileName_labelControl_XYZ = new DevExpress.XtraEditors.LabelControl();
            this.load_simpleButton_XYZ = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.leftButton2_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.rightButton2_simpleButton = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.topButtons_layoutControlGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.debug_layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.instructionImage_groupControl1)).BeginInit();
            this.instructionImage_groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.instruction_panelControl)).BeginInit();
            this.instruction_panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DEBUG_groupControl_XYZ)).BeginInit();
            this.DEBUG_groupControl_XYZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topButtons_layoutControlGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.debug_layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.leftButton_simpleButton);
            this.layoutControl1.Controls.Add(this.ucScrollablePagesControl1);
            this.layoutControl1.Controls.Add(this.instructionImage_groupControl1);
            this.layoutControl1.Controls.Add(this.instruction_panelControl);
            this.layoutControl1.Controls.Add(this.rightButton_simpleButton);
            this.layoutControl1.Controls.Add(this.DEBUG_groupControl_XYZ);
            this.layoutControl1.Controls.Add(this.layoutControl3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.Font")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // leftButton_simpleButton
            // 
            resources.ApplyResources(this.leftButton_simpleButton, "leftButton_simpleButton");
            this.leftButton_simpleButton.Name = "leftButton_simpleButton";
            this.leftButton_simpleButton.StyleController = this.layoutControl1;
            this.leftButton_simpleButton.Tag = "";
            this.leftButton_simpleButton.Click += new System.EventHandler(this.simpleButton_Click);
            // 
            // ucScrollablePagesControl1
            // 
            resources.ApplyResources(this.ucScrollablePagesControl1, "ucScrollablePagesControl1");
            this.ucScrollablePagesControl1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ucScrollablePagesControl1.Name = "ucScrollablePagesControl1";
            this.ucScrollablePagesControl1.ScrollTime = 300;
            this.ucScrollablePagesControl1.StepsPerSecond = 50;
            this.ucScrollablePagesControl1.OnFinishedScrolling += new System.EventHandler(this.ucScrollablePagesControl1_OnFinishedScrolling);
            // 
            // instructionImage_groupControl1
            // 
            this.instructionImage_groupControl1.Controls.Add(this.instructionImage_labelControl);
            resources.ApplyResources(this.instructionImage_groupControl1, "instructionImage_groupControl1");
            this.instructionImage_groupControl1.Name = "instructionImage_groupControl1";
            this.instructionImage_groupControl1.ShowCaption = false;
            // 
            // instructionImage_labelControl
            // 
            resources.ApplyResources(this.instructionImage_labelControl, "instructionImage_labelControl");
            this.instructionImage_labelControl.Name = "instructionImage_labelControl";
            // 
            // instruction_panelControl
            // 
            this.instruction_panelControl.Controls.Add(this.instruction_labelControl);
            resources.ApplyResources(this.instruction_panelControl, "instruction_panelControl");
            this.instruction_panelControl.Name = "instruction_panelControl";
            // 
            // instruction_labelControl
            // 
            resources.ApplyResources(this.instruction_labelControl, "instruction_labelControl");
            this.instruction_labelControl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("instruction_labelControl.Appearance.Font")));
            this.instruction_labelControl.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.instruction_labelControl.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.instruction_labelControl.Name = "instruction_labelControl";
            // 
            // rightButton_simpleButton
            // 
            resources.ApplyResources(this.rightButton_simpleButton, "rightButton_simpleButton");
            this.rightButton_simpleButton.Name = "rightButton_simpleButton";
            this.rightButton_simpleButton.StyleController = this.layoutControl1;
            this.rightButton_simpleButton.Click += new System.EventHandler(this.simpleButton_Click);
            // 
            // DEBUG_groupControl_XYZ
            // 
            this.DEBUG_groupControl_XYZ.Controls.Add(this.click_simpleButton);
            this.DEBUG_groupControl_XYZ.Controls.Add(this.directionLength_labelControl_XYZ);
            this.DEBUG_groupControl_XYZ.Controls.Add(this.camAngle_labelControl_XYZ);
            this.DEBUG_groupControl_XYZ.Controls.Add(this.save_simpleButton_XYZ);
            this.DEBUG_groupControl_XYZ.Controls.Add(this.positionAngle_labelControl_XYZ);
            this.DEBUG_groupControl_XYZ.Controls.Add(this.score_labelControl_XYZ);
            this.DEBUG_groupControl_XYZ.Controls.Add(this.fileName_labelControl_XYZ);
            this.DEBUG_groupControl_XYZ.Controls.Add(this.load_simpleButton_XYZ);
            resources.ApplyResources(this.DEBUG_groupControl_XYZ, "DEBUG_groupControl_XYZ");
            this.DEBUG_groupControl_XYZ.Name = "DEBUG_groupControl_XYZ";
            // 
            // click_simpleButton
            // 
            resources.ApplyResources(this.click_simpleButton, "click_simpleButton");
            this.click_simpleButton.Name = "click_simpleButton";
            this.click_simpleButton.Click += new System.EventHandler(this.click_simpleButton_Click);
            // 
            // directionLength_labelControl_XYZ
            // 
            resources.ApplyResources(this.directionLength_labelControl_XYZ, "directionLength_labelControl_XYZ");
            this.directionLength_labelControl_XYZ.Name = "directionLength_labelControl_XYZ";
            // 
            // camAngle_labelControl_XYZ
            // 
            resources.ApplyResources(this.camAngle_labelControl_XYZ, "camAngle_labelControl_XYZ");
            this.camAngle_labelControl_XYZ.Name = "camAngle_labelControl_XYZ";
            // 
            // save_simpleButton_XYZ
            // 
            resources.ApplyResources(this.save_simpleButton_XYZ, "save_simpleButton_XYZ");
            this.save_simpleButton_XYZ.Name = "save_simpleButton_XYZ";
            this.save_simpleButton_XYZ.Click += new System.EventHandler(this.save_simpleButton_Click);
            // 
            // positionAngle_labelControl_XYZ
            // 
            resources.ApplyResources(this.positionAngle_labelControl_XYZ, "positionAngle_labelControl_XYZ");
            this.positionAngle_labelControl_XYZ.Name = "positionAngle_labelControl_XYZ";
            // 
            // score_labelControl_XYZ
            // 
            resources.ApplyResources(this.score_labelControl_XYZ, "score_labelControl_XYZ");
            this.score_labelControl_XYZ.Name = "score_labelControl_XYZ";
            // 
            // fileName_labelControl_XYZ
            // 
            resources.ApplyResources(this.fileName_labelControl_XYZ, "fileName_labelControl_XYZ");
            this.fileName_labelControl_XYZ.Name = "fileName_labelControl_XYZ";
            // 
            // load_simpleButton_XYZ
            // 
            resources.ApplyResources(this.load_simpleButton_XYZ, "load_simpleButton_XYZ");
            this.load_simpleButton_XYZ.Name = "load_simpleButton_XYZ";
            this.load_simpleButton_XYZ.Click += new System.EventHandler(this.load_simpleButton_Click);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.leftButton2_simpleButton);
            this.layoutControl3.Controls.Add(this.rightButton2_simpleButton);
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsFocus.AllowFocusControlOnActivatedTabPage = true;
            this.layoutControl3.OptionsFocus.AllowFocusGroups = false;
            this.layoutControl3.OptionsFocus.AllowFocusReadonlyEditors = false;
            this.layoutControl3.OptionsFocus.AllowFocusTabbedGroups = false;
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceGroupCaption.Font")));
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl3.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl3.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl3.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl3.Root = this.layoutControlGroup4;
            // 
            // leftButton2_simpleButton
            // 
            resources.ApplyResources(this.leftButton2_simpleButton, "leftButton2_simpleButton");
            this.leftButton2_simpleButton.Name = "leftButton2_simpleButton";
            this.leftButton2_simpleButton.StyleController = this.layoutControl3;
            this.leftButton2_simpleButton.Click += new System.EventHandler(this.simpleButton_Click);
            // 
            // rightButton2_simpleButton
            // 
            resources.ApplyResources(this.rightButton2_simpleButton, "rightButton2_simpleButton");
            this.rightButton2_simpleButton.Name = "rightButton2_simpleButton";
            this.rightButton2_simpleButton.StyleController = this.layoutControl3;
            this.rightButton2_simpleButton.Click += new System.EventHandler(this.simpleButton_Click);
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup4.Size = new System.Drawing.Size(403, 34);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.leftButton2_simpleButton;
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(204, 34);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.rightButton2_simpleButton;
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Location = new System.Drawing.Point(204, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(199, 34);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.topButtons_layoutControlGroup,
            this.emptySpaceItem1,
            this.debug_layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlGroup5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(411, 717);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.instruction_panelControl;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 88);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(200, 88);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlItem1.Size = new System.Drawing.Size(411, 88);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // topButtons_layoutControlGroup
            // 
            resources.ApplyResources(this.topButtons_layoutControlGroup, "topButtons_layoutControlGroup");
            this.topButtons_layoutControlGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.topButtons_layoutControlGroup.Location = new System.Drawing.Point(0, 0);
            this.topButtons_layoutControlGroup.Name = "topButtons_layoutControlGroup";
            this.topButtons_layoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.topButtons_layoutControlGroup.Size = new System.Drawing.Size(411, 42);
            this.topButtons_layoutControlGroup.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.rightButton_simpleButton;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(198, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(205, 34);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.leftButton_simpleButton;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(198, 34);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 707);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(411, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // debug_layoutControlItem3
            // 
            this.debug_layoutControlItem3.Control = this.DEBUG_groupControl_XYZ;
            resources.ApplyResources(this.debug_layoutControlItem3, "debug_layoutControlItem3");
            this.debug_layoutControlItem3.Location = new System.Drawing.Point(0, 622);
            this.debug_layoutControlItem3.Name = "debug_layoutControlItem3";
            this.debug_layoutControlItem3.Size = new System.Drawing.Size(411, 85);
            this.debug_layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.debug_layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ucScrollablePagesControl1;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 338);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(411, 284);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.instructionImage_groupControl1;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(411, 168);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 298);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(411, 40);
            this.layoutControlGroup5.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 1, 1);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.layoutControl3;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem8.Size = new System.Drawing.Size(405, 36);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // ucImageMeasureControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ucImageMeasureControl";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.instructionImage_groupControl1)).EndInit();
            this.instructionImage_groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.instruction_panelControl)).EndInit();
            this.instruction_panelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DEBUG_groupControl_XYZ)).EndInit();
            this.DEBUG_groupControl_XYZ.ResumeLayout(false);
            this.DEBUG_groupControl_XYZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topButtons_layoutControlGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.debug_layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.PanelControl instruction_panelControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl instruction_labelControl;
        private DevExpress.XtraLayout.LayoutControlGroup topButtons_layoutControlGroup;
        private DevExpress.XtraEditors.SimpleButton leftButton_simpleButton;
        private DevExpress.XtraEditors.SimpleButton rightButton_simpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.GroupControl DEBUG_groupControl_XYZ;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem debug_layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton load_simpleButton_XYZ;
        private DevExpress.XtraEditors.LabelControl fileName_labelControl_XYZ;
        private MIRAVEL.Gui.DevExp.Common.ScrollablePagesControl.ucScrollablePagesControl ucScrollablePagesControl1;
        private DevExpress.XtraEditors.LabelControl score_labelControl_XYZ;
        private DevExpress.XtraEditors.LabelControl positionAngle_labelControl_XYZ;
        private DevExpress.XtraEditors.SimpleButton save_simpleButton_XYZ;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LabelControl camAngle_labelControl_XYZ;
        private DevExpress.XtraEditors.GroupControl instructionImage_groupControl1;
        private DevExpress.XtraEditors.LabelControl instructionImage_labelControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LabelControl directionLength_labelControl_XYZ;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.SimpleButton leftButton2_simpleButton;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton rightButton2_simpleButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton click_simpleButton;
    }
}
