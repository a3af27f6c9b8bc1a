using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Console
{
    partial class ConsoleOutputForm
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsoleOutputForm));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panel1 = new System.Windows.Forms.Panel();
            this.topMostCheckBox = new System.Windows.Forms.CheckBox();
            this.copyButton = new DevExpress.XtraEditors.SimpleButton();
            this.breakPointTextbox = new DevExpress.XtraEditors.TextEdit();
            this.breakpointCheckbox = new System.Windows.Forms.CheckBox();
            this.AutoDeleteCheckbox = new System.Windows.Forms.CheckBox();
            this.TimeLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.AutoDeleteTime = new System.Windows.Forms.NumericUpDown();
            this.MeasureCheckbox = new System.Windows.Forms.CheckBox();
            this.hyperlinkLabelControl1 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.btClose = new System.Windows.Forms.Button();
            this.cbWordWrap = new System.Windows.Forms.CheckBox();
            this.btClear = new System.Windows.Forms.Button();
            this.filterTextbox = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ThreadIdColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.timeColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.timeDiffColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.messageCountColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.messageColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.copyRowColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryCOpyButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.breakPointTextbox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoDeleteTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterTextbox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCOpyButton)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.topMostCheckBox);
            this.panel1.Controls.Add(this.copyButton);
            this.panel1.Controls.Add(this.breakPointTextbox);
            this.panel1.Controls.Add(this.breakpointCheckbox);
            this.panel1.Controls.Add(this.AutoDeleteCheckbox);
            this.panel1.Controls.Add(this.TimeLabel);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.AutoDeleteTime);
            this.panel1.Controls.Add(this.MeasureCheckbox);
            this.panel1.Controls.Add(this.hyperlinkLabelControl1);
            this.panel1.Controls.Add(this.btClose);
            this.panel1.Controls.Add(this.cbWordWrap);
            this.panel1.Controls.Add(this.btClear);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // topMostCheckBox
            // 
            resources.ApplyResources(this.topMostCheckBox, "topMostCheckBox");
            this.topMostCheckBox.Name = "topMostCheckBox";
            this.topMostCheckBox.UseVisualStyleBackColor = true;
            this.topMostCheckBox.CheckedChanged += new System.EventHandler(this.topMostCheckBox_CheckedChanged);
            // 
            // copyButton
            // 
            resources.ApplyResources(this.copyButton, "copyButton");
            this.copyButton.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.resToolbox.copy;
            this.copyButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.copyButton.Name = "copyButton";
            this.copyButton.Click += new System.EventHandler(this.copyButton_Click);
            // 
            // breakPointTextbox
            // 
            resources.ApplyResources(this.breakPointTextbox, "breakPointTextbox");
            this.breakPointTextbox.Name = "breakPointTextbox";
            this.breakPointTextbox.Properties.NullValuePrompt = resources.GetString("breakPointTextbox.Properties.NullValuePrompt");
            this.breakPointTextbox.EditValueChanged += new System.EventHandler(this.breakPointTextbox_EditValueChanged);
            // 
            // breakpointCheckbox
            // 
            resources.ApplyResources(this.breakpointCheckbox, "breakpointCheckbox");
            this.breakpointCheckbox.Name = "breakpointCheckbox";
            this.breakpointCheckbox.UseVisualStyleBackColor = true;
            this.breakpointCheckbox.CheckedChanged += new System.EventHandler(this.breakpointCheckbox_CheckedChanged);
            // 
            // AutoDeleteCheckbox
            // 
            resources.ApplyResources(this.AutoDeleteCheckbox, "AutoDeleteCheckbox");
            this.AutoDeleteCheckbox.Name = "AutoDeleteCheckbox";
            this.AutoDeleteCheckbox.UseVisualStyleBackColor = true;
            this.AutoDeleteCheckbox.CheckedChanged += new System.EventHandler(this.AutoDeleteCheckbox_CheckedChanged);
            // 
            // TimeLabel
            // 
            resources.ApplyResources(this.TimeLabel, "TimeLabel");
            this.TimeLabel.ForeColor = System.Drawing.Color.Black;
            this.TimeLabel.Name = "TimeLabel";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // AutoDeleteTime
            // 
            resources.ApplyResources(this.AutoDeleteTime, "AutoDeleteTime");
            this.AutoDeleteTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.AutoDeleteTime.Name = "AutoDeleteTime";
            this.AutoDeleteTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // MeasureCheckbox
            // 
            resources.ApplyResources(this.MeasureCheckbox, "MeasureCheckbox");
            this.MeasureCheckbox.Checked = true;
            this.MeasureCheckbox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MeasureCheckbox.Name = "MeasureCheckbox";
            this.MeasureCheckbox.UseVisualStyleBackColor = true;
            this.MeasureCheckbox.CheckedChanged += new System.EventHandler(this.AutoDeleteCheckbox_CheckedChanged);
            // 
            // hyperlinkLabelControl1
            // 
            resources.ApplyResources(this.hyperlinkLabelControl1, "hyperlinkLabelControl1");
            this.hyperlinkLabelControl1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hyperlinkLabelControl1.Name = "hyperlinkLabelControl1";
            this.hyperlinkLabelControl1.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.hyperlinkLabelControl1_HyperlinkClick);
            // 
            // btClose
            // 
            resources.ApplyResources(this.btClose, "btClose");
            this.btClose.Name = "btClose";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // cbWordWrap
            // 
            resources.ApplyResources(this.cbWordWrap, "cbWordWrap");
            this.cbWordWrap.Name = "cbWordWrap";
            this.cbWordWrap.UseVisualStyleBackColor = true;
            this.cbWordWrap.CheckedChanged += new System.EventHandler(this.cbWordWrap_CheckedChanged);
            // 
            // btClear
            // 
            resources.ApplyResources(this.btClear, "btClear");
            this.btClear.Name = "btClear";
            this.btClear.UseVisualStyleBackColor = true;
            this.btClear.Click += new System.EventHandler(this.btClear_Click);
            // 
            // filterTextbox
            // 
            resources.ApplyResources(this.filterTextbox, "filterTextbox");
            this.filterTextbox.Name = "filterTextbox";
            this.filterTextbox.Properties.NullValuePrompt = resources.GetString("filterTextbox.Properties.NullValuePrompt");
            this.filterTextbox.EditValueChanged += new System.EventHandler(this.filterTextbox_EditValueChanged);
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryCOpyButton});
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ThreadIdColumn,
            this.timeColumn,
            this.timeDiffColumn,
            this.messageCountColumn,
            this.messageColumn,
            this.copyRowColumn});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(683, 381, 216, 183);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            // 
            // ThreadIdColumn
            // 
            resources.ApplyResources(this.ThreadIdColumn, "ThreadIdColumn");
            this.ThreadIdColumn.FieldName = "ThreadId";
            this.ThreadIdColumn.Name = "ThreadIdColumn";
            // 
            // timeColumn
            // 
            resources.ApplyResources(this.timeColumn, "timeColumn");
            this.timeColumn.DisplayFormat.FormatString = "HH:mm:ss.fff";
            this.timeColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.timeColumn.FieldName = "CurrentTime";
            this.timeColumn.Name = "timeColumn";
            // 
            // timeDiffColumn
            // 
            resources.ApplyResources(this.timeDiffColumn, "timeDiffColumn");
            this.timeDiffColumn.FieldName = "TimeDifference";
            this.timeDiffColumn.Name = "timeDiffColumn";
            // 
            // messageCountColumn
            // 
            resources.ApplyResources(this.messageCountColumn, "messageCountColumn");
            this.messageCountColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.messageCountColumn.FieldName = "MessageCount";
            this.messageCountColumn.Name = "messageCountColumn";
            // 
            // messageColumn
            // 
            resources.ApplyResources(this.messageColumn, "messageColumn");
            this.messageColumn.FieldName = "Message";
            this.messageColumn.Name = "messageColumn";
            // 
            // copyRowColumn
            // 
            this.copyRowColumn.ColumnEdit = this.repositoryCOpyButton;
            this.copyRowColumn.MinWidth = 10;
            this.copyRowColumn.Name = "copyRowColumn";
            this.copyRowColumn.OptionsColumn.FixedWidth = true;
            resources.ApplyResources(this.copyRowColumn, "copyRowColumn");
            // 
            // repositoryCOpyButton
            // 
            resources.ApplyResources(this.repositoryCOpyButton, "repositoryCOpyButton");
            editorButtonImageOptions1.Image = global::MIRAVEL.Gui.DevExp.Bob.BopControlForm.resBopControl.copy_16x16;
            this.repositoryCOpyButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryCOpyButton.Buttons"))), resources.GetString("repositoryCOpyButton.Buttons1"), ((int)(resources.GetObject("repositoryCOpyButton.Buttons2"))), ((bool)(resources.GetObject("repositoryCOpyButton.Buttons3"))), ((bool)(resources.GetObject("repositoryCOpyButton.Buttons4"))), ((bool)(resources.GetObject("repositoryCOpyButton.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("repositoryCOpyButton.Buttons6"), resources.GetObject("repositoryCOpyButton.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryCOpyButton.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("repositoryCOpyButton.Buttons9"))))});
            this.repositoryCOpyButton.Name = "repositoryCOpyButton";
            this.repositoryCOpyButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryCOpyButton.Click += new System.EventHandler(this.repositoryCOpyButton_Click);
            // 
            // ConsoleOutputForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.filterTextbox);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel1);
            this.Name = "ConsoleOutputForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConsoleOutputForm_FormClosing);
            this.Shown += new System.EventHandler(this.ConsoleOutputForm_Shown);
            this.VisibleChanged += new System.EventHandler(this.ConsoleOutputForm_VisibleChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.breakPointTextbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoDeleteTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filterTextbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCOpyButton)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Panel panel1;
        private Button btClear;
        private CheckBox cbWordWrap;
        private Button btClose;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkLabelControl1;
        private NumericUpDown AutoDeleteTime;
        private CheckBox MeasureCheckbox;
        private Label label1;
        private Label TimeLabel;
        private CheckBox AutoDeleteCheckbox;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn timeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn timeDiffColumn;
        private DevExpress.XtraGrid.Columns.GridColumn messageCountColumn;
        private DevExpress.XtraGrid.Columns.GridColumn messageColumn;
        private DevExpress.XtraEditors.TextEdit filterTextbox;
        private DevExpress.XtraGrid.Columns.GridColumn ThreadIdColumn;
        private CheckBox breakpointCheckbox;
        private DevExpress.XtraEditors.TextEdit breakPointTextbox;
        private DevExpress.XtraEditors.SimpleButton copyButton;
        private CheckBox topMostCheckBox;
        private DevExpress.XtraGrid.Columns.GridColumn copyRowColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryCOpyButton;
    }
}
