namespace MIRAVEL.Gui.DevExp.Dialogs
{
    partial class ucTextPredictionEdit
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucTextPredictionEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.suggestionsEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupContainerControl = new DevExpress.XtraEditors.PopupContainerControl();
            this.checkInstantCommit = new DevExpress.XtraEditors.CheckEdit();
            this.btnRemoveHotkey = new DevExpress.XtraEditors.SimpleButton();
            this.checkDeleteMessage = new DevExpress.XtraEditors.CheckEdit();
            this.gridSuggestions = new DevExpress.XtraGrid.GridControl();
            this.gridViewSuggestions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTimesUsed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastUsed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShortcut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeleteButton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DeleteButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnToggleSortMethod = new DevExpress.XtraEditors.SimpleButton();
            this.btnSuggestion1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSuggestion3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSuggestion2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPaste = new DevExpress.XtraEditors.SimpleButton();
            this.btnCopy = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.lookupFeatureDiabledLbl = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.suggestionsEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl)).BeginInit();
            this.popupContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkInstantCommit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeleteMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSuggestions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSuggestions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButtonEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // suggestionsEdit
            // 
            resources.ApplyResources(this.suggestionsEdit, "suggestionsEdit");
            this.suggestionsEdit.Name = "suggestionsEdit";
            this.suggestionsEdit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("suggestionsEdit.Properties.Appearance.Font")));
            this.suggestionsEdit.Properties.Appearance.Options.UseFont = true;
            this.suggestionsEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("suggestionsEdit.Properties.Buttons"))))});
            this.suggestionsEdit.Properties.CloseOnLostFocus = false;
            this.suggestionsEdit.Properties.CloseOnOuterMouseClick = false;
            this.suggestionsEdit.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Insert);
            this.suggestionsEdit.Properties.PopupControl = this.popupContainerControl;
            this.suggestionsEdit.Properties.PopupSizeable = false;
            this.suggestionsEdit.Properties.ShowPopupCloseButton = false;
            this.suggestionsEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.suggestionsEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.OnSuggestionsEditQueryPopUp);
            this.suggestionsEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.OnSuggestionsEditCloseUp);
            this.suggestionsEdit.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.OnSuggestionsEditClosed);
            this.suggestionsEdit.EditValueChanged += new System.EventHandler(this.OnSuggestionsEditEditValueChanged);
            this.suggestionsEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSuggestionsEditKeyDown);
            this.suggestionsEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnSuggestionsEditKeyPress);
            // 
            // popupContainerControl
            // 
            resources.ApplyResources(this.popupContainerControl, "popupContainerControl");
            this.popupContainerControl.Controls.Add(this.checkInstantCommit);
            this.popupContainerControl.Controls.Add(this.btnRemoveHotkey);
            this.popupContainerControl.Controls.Add(this.checkDeleteMessage);
            this.popupContainerControl.Controls.Add(this.gridSuggestions);
            this.popupContainerControl.Controls.Add(this.btnToggleSortMethod);
            this.popupContainerControl.Name = "popupContainerControl";
            // 
            // checkInstantCommit
            // 
            resources.ApplyResources(this.checkInstantCommit, "checkInstantCommit");
            this.checkInstantCommit.Name = "checkInstantCommit";
            this.checkInstantCommit.Properties.Appearance.Options.UseTextOptions = true;
            this.checkInstantCommit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkInstantCommit.Properties.Caption = resources.GetString("checkInstantCommit.Properties.Caption");
            this.checkInstantCommit.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("checkInstantCommit.Properties.GlyphAlignment")));
            this.checkInstantCommit.CheckedChanged += new System.EventHandler(this.OnCheckInstantCommitCheckedChanged);
            // 
            // btnRemoveHotkey
            // 
            this.btnRemoveHotkey.AllowFocus = false;
            this.btnRemoveHotkey.ImageOptions.Image = resMessageText.ClearHotkey;
            this.btnRemoveHotkey.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.btnRemoveHotkey, "btnRemoveHotkey");
            this.btnRemoveHotkey.Name = "btnRemoveHotkey";
            this.btnRemoveHotkey.Click += new System.EventHandler(this.OnBtnRemoveHotkeyClick);
            // 
            // checkDeleteMessage
            // 
            resources.ApplyResources(this.checkDeleteMessage, "checkDeleteMessage");
            this.checkDeleteMessage.Name = "checkDeleteMessage";
            this.checkDeleteMessage.Properties.Appearance.Options.UseTextOptions = true;
            this.checkDeleteMessage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkDeleteMessage.Properties.Caption = resources.GetString("checkDeleteMessage.Properties.Caption");
            this.checkDeleteMessage.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("checkDeleteMessage.Properties.GlyphAlignment")));
            // 
            // gridSuggestions
            // 
            resources.ApplyResources(this.gridSuggestions, "gridSuggestions");
            this.gridSuggestions.MainView = this.gridViewSuggestions;
            this.gridSuggestions.Name = "gridSuggestions";
            this.gridSuggestions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.DeleteButtonEdit});
            this.gridSuggestions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSuggestions});
            // 
            // gridViewSuggestions
            // 
            this.gridViewSuggestions.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridViewSuggestions.Appearance.Row.Font")));
            this.gridViewSuggestions.Appearance.Row.Options.UseFont = true;
            this.gridViewSuggestions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTimesUsed,
            this.colLastUsed,
            this.colText,
            this.colShortcut,
            this.colDeleteButton});
            this.gridViewSuggestions.GridControl = this.gridSuggestions;
            this.gridViewSuggestions.Name = "gridViewSuggestions";
            this.gridViewSuggestions.OptionsBehavior.Editable = false;
            this.gridViewSuggestions.OptionsMenu.EnableColumnMenu = false;
            this.gridViewSuggestions.OptionsMenu.EnableFooterMenu = false;
            this.gridViewSuggestions.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewSuggestions.OptionsView.ShowColumnHeaders = false;
            this.gridViewSuggestions.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewSuggestions.OptionsView.ShowGroupPanel = false;
            this.gridViewSuggestions.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTimesUsed, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLastUsed, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewSuggestions.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewSuggestions_FocusedRowChanged);
            this.gridViewSuggestions.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.OnGridViewSuggestionsCustomColumnDisplayText);
            this.gridViewSuggestions.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnGridViewSuggestionsKeyDown);
            this.gridViewSuggestions.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridViewSuggestions_KeyPress);
            this.gridViewSuggestions.Click += new System.EventHandler(this.OnGridViewSuggestionsClick);
            this.gridViewSuggestions.DoubleClick += new System.EventHandler(this.OnGridViewSuggestionsDoubleClick);
            // 
            // colTimesUsed
            // 
            resources.ApplyResources(this.colTimesUsed, "colTimesUsed");
            this.colTimesUsed.FieldName = "TimesUsed";
            this.colTimesUsed.MaxWidth = 30;
            this.colTimesUsed.MinWidth = 30;
            this.colTimesUsed.Name = "colTimesUsed";
            this.colTimesUsed.OptionsColumn.ReadOnly = true;
            this.colTimesUsed.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // colLastUsed
            // 
            resources.ApplyResources(this.colLastUsed, "colLastUsed");
            this.colLastUsed.FieldName = "LastUsed";
            this.colLastUsed.MaxWidth = 30;
            this.colLastUsed.MinWidth = 30;
            this.colLastUsed.Name = "colLastUsed";
            this.colLastUsed.OptionsColumn.ReadOnly = true;
            this.colLastUsed.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            // 
            // colText
            // 
            resources.ApplyResources(this.colText, "colText");
            this.colText.FieldName = "Text";
            this.colText.Name = "colText";
            this.colText.OptionsColumn.ReadOnly = true;
            // 
            // colShortcut
            // 
            resources.ApplyResources(this.colShortcut, "colShortcut");
            this.colShortcut.FieldName = "Shortcut";
            this.colShortcut.MaxWidth = 40;
            this.colShortcut.MinWidth = 40;
            this.colShortcut.Name = "colShortcut";
            this.colShortcut.OptionsColumn.ReadOnly = true;
            // 
            // colDeleteButton
            // 
            resources.ApplyResources(this.colDeleteButton, "colDeleteButton");
            this.colDeleteButton.ColumnEdit = this.DeleteButtonEdit;
            this.colDeleteButton.MaxWidth = 30;
            this.colDeleteButton.MinWidth = 30;
            this.colDeleteButton.Name = "colDeleteButton";
            this.colDeleteButton.OptionsColumn.ReadOnly = true;
            // 
            // DeleteButtonEdit
            // 
            resources.ApplyResources(this.DeleteButtonEdit, "DeleteButtonEdit");
            editorButtonImageOptions1.Image = resPictureThumbnail.deletePhoto;
            this.DeleteButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DeleteButtonEdit.Buttons"))), resources.GetString("DeleteButtonEdit.Buttons1"), ((int)(resources.GetObject("DeleteButtonEdit.Buttons2"))), ((bool)(resources.GetObject("DeleteButtonEdit.Buttons3"))), ((bool)(resources.GetObject("DeleteButtonEdit.Buttons4"))), ((bool)(resources.GetObject("DeleteButtonEdit.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("DeleteButtonEdit.Buttons6"), resources.GetObject("DeleteButtonEdit.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("DeleteButtonEdit.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("DeleteButtonEdit.Buttons9"))))});
            this.DeleteButtonEdit.Name = "DeleteButtonEdit";
            this.DeleteButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.DeleteButtonEdit.Click += new System.EventHandler(this.OnDeleteButtonPressed);
            // 
            // btnToggleSortMethod
            // 
            this.btnToggleSortMethod.AllowFocus = false;
            this.btnToggleSortMethod.ImageOptions.Image = resMessageText.VirtualKeyboardSortAlpha;
            this.btnToggleSortMethod.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.btnToggleSortMethod, "btnToggleSortMethod");
            this.btnToggleSortMethod.Name = "btnToggleSortMethod";
            this.btnToggleSortMethod.Click += new System.EventHandler(this.OnToggleSortMethodClicked);
            // 
            // btnSuggestion1
            // 
            this.btnSuggestion1.AllowFocus = false;
            resources.ApplyResources(this.btnSuggestion1, "btnSuggestion1");
            this.btnSuggestion1.Name = "btnSuggestion1";
            this.btnSuggestion1.TextChanged += new System.EventHandler(this.OnSuggestionButtonTextChanged);
            this.btnSuggestion1.Click += new System.EventHandler(this.OnSuggestionButton1Clicked);
            // 
            // btnSuggestion3
            // 
            this.btnSuggestion3.AllowFocus = false;
            resources.ApplyResources(this.btnSuggestion3, "btnSuggestion3");
            this.btnSuggestion3.Name = "btnSuggestion3";
            this.btnSuggestion3.TextChanged += new System.EventHandler(this.OnSuggestionButtonTextChanged);
            this.btnSuggestion3.Click += new System.EventHandler(this.OnSuggestionButton3Clicked);
            // 
            // btnSuggestion2
            // 
            this.btnSuggestion2.AllowFocus = false;
            resources.ApplyResources(this.btnSuggestion2, "btnSuggestion2");
            this.btnSuggestion2.Name = "btnSuggestion2";
            this.btnSuggestion2.TextChanged += new System.EventHandler(this.OnSuggestionButtonTextChanged);
            this.btnSuggestion2.Click += new System.EventHandler(this.OnSuggestionButton2Clicked);
            // 
            // btnPaste
            // 
            this.btnPaste.AllowFocus = false;
            resources.ApplyResources(this.btnPaste, "btnPaste");
            this.btnPaste.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnPaste.Appearance.Font")));
            this.btnPaste.Appearance.Options.UseFont = true;
            this.btnPaste.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.Dialogs.Properties.Resources.PasteHS;
            this.btnPaste.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.TabStop = false;
            this.btnPaste.Click += new System.EventHandler(this.OnBtnPasteClick);
            // 
            // btnCopy
            // 
            this.btnCopy.AllowFocus = false;
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnCopy.Appearance.Font")));
            this.btnCopy.Appearance.Options.UseFont = true;
            this.btnCopy.ImageOptions.Image = global::MIRAVEL.Gui.DevExp.Dialogs.Properties.Resources.CopyHS;
            this.btnCopy.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.TabStop = false;
            this.btnCopy.Click += new System.EventHandler(this.OnBtnCopyClick);
            // 
            // btnHelp
            // 
            this.btnHelp.AllowFocus = false;
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.ImageOptions.Image = resMessageText.HelpSmall;
            this.btnHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ToolTipController = this.toolTipController1;
            this.btnHelp.Click += new System.EventHandler(this.OnBtnHelpClicked);
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 120000;
            this.toolTipController1.CloseOnClick = DevExpress.Utils.DefaultBoolean.True;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // lookupFeatureDiabledLbl
            // 
            this.lookupFeatureDiabledLbl.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lookupFeatureDiabledLbl.Appearance.Font")));
            this.lookupFeatureDiabledLbl.Appearance.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lookupFeatureDiabledLbl.Appearance.Options.UseFont = true;
            this.lookupFeatureDiabledLbl.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.lookupFeatureDiabledLbl, "lookupFeatureDiabledLbl");
            this.lookupFeatureDiabledLbl.Name = "lookupFeatureDiabledLbl";
            // 
            // ucTextPredictionEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lookupFeatureDiabledLbl);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnPaste);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.popupContainerControl);
            this.Controls.Add(this.btnSuggestion2);
            this.Controls.Add(this.btnSuggestion3);
            this.Controls.Add(this.btnSuggestion1);
            this.Controls.Add(this.suggestionsEdit);
            this.Name = "ucTextPredictionEdit";
            ((System.ComponentModel.ISupportInitialize)(this.suggestionsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl)).EndInit();
            this.popupContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkInstantCommit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDeleteMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSuggestions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSuggestions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButtonEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.PopupContainerEdit suggestionsEdit;
        private DevExpress.XtraEditors.SimpleButton btnToggleSortMethod;
        private DevExpress.XtraEditors.SimpleButton btnSuggestion1;
        private DevExpress.XtraEditors.SimpleButton btnSuggestion3;
        private DevExpress.XtraEditors.SimpleButton btnSuggestion2;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl;
        private DevExpress.XtraGrid.GridControl gridSuggestions;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSuggestions;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit DeleteButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colTimesUsed;
        private DevExpress.XtraGrid.Columns.GridColumn colLastUsed;
        private DevExpress.XtraGrid.Columns.GridColumn colText;
        private DevExpress.XtraGrid.Columns.GridColumn colShortcut;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleteButton;
        private DevExpress.XtraEditors.SimpleButton btnPaste;
        private DevExpress.XtraEditors.SimpleButton btnCopy;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.CheckEdit checkDeleteMessage;
        private DevExpress.XtraEditors.SimpleButton btnRemoveHotkey;
        private DevExpress.XtraEditors.CheckEdit checkInstantCommit;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.LabelControl lookupFeatureDiabledLbl;
    }
}
