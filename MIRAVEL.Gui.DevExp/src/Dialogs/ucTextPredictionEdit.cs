/*
 * A text editor with a drop-down grid of earlier entries for the current subject, plus three
 * quick-pick buttons that show the texts for F1 to F3. Initialize must run first: it resolves the
 * repository file under the application data path and deserializes it, and the other members rely
 * on the repository it creates. LoadStringsFromRepository then picks a subject, binds that
 * subject's list to the grid and applies its stored sort mode. Text typed in the editor filters
 * the grid through UpdateFilter, which also refills the buttons. A chosen entry is reported
 * through TextSelected, and SaveRepository writes the sort mode and the whole repository back to
 * disk.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.TimeAdapter;
using MIRAVEL.Gui.Dialogs;
using MIRAVEL.Gui.DevExp.Dialogs.Properties;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Common.Configuration;
using PopupContainerControl = DevExpress.XtraEditors.PopupContainerControl;

namespace MIRAVEL.Gui.DevExp.Dialogs
{
    public partial class ucTextPredictionEdit : UserControl
    {
        #region Fields

        private static readonly log4net.ILog LOG = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Subject key passed to every repository call; set only by LoadStringsFromRepository, so
        /// it stays null until that has run.
        /// </summary>
        string m_CurrentSubject;
        /// <summary>
        /// False when the loaded subject is empty: the drop-down button and the suggestion buttons
        /// are hidden, the popup is cancelled and grid keys are swallowed.
        /// </summary>
        bool m_SuggestionsEnabled = true;
        private string m_RepositoryFilePath;
        /// <summary>
        /// Current grid ordering, true for alphabetical; read per subject on load and stored back
        /// per subject in SaveRepository.
        /// </summary>
        private bool m_SortModeAlpha;
        /// <summary>
        /// Null until Initialize; DeserializeRepository replaces it with an empty repository when
        /// the file is missing or cannot be read.
        /// </summary>
        private SerializableStringRepository m_TextPredictionSource;
        private XmlSerializer m_XmlSerializer;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The help button gets its super tip only for products other than TOPOS; for TOPOS it is
        /// hidden and has no tip.
        /// </summary>
        public ucTextPredictionEdit()
        {
            InitializeComponent();

            if (TimeConverter.ProductType != EProductType.TOPOS)
            {
                SetupSuperTipp();
            }
            else
            {
                btnHelp.Visible = false;
            }
        }

        #endregion Constructors

        #region Events

        /// <summary>
        /// Raised after the grid filter has been updated, with this control as sender and null
        /// event args.
        /// </summary>
        [Category( "MIRAVEL" )]
        public event EventHandler EditValueChanged;

        /// <summary>
        /// Forwards the inner editor's KeyDown with the inner editor as sender; declared without
        /// override, it hides the inherited Control.KeyDown, so subscribers using a Control
        /// reference reach the base event instead.
        /// </summary>
        public event KeyEventHandler KeyDown;

        /// <summary>
        /// Forwards the inner editor's KeyPress; it hides the inherited event in the same way as
        /// KeyDown.
        /// </summary>
        public event KeyPressEventHandler KeyPress;

        [Category( "MIRAVEL" )]
        public event TextPastedEvent TextPasted;

        /// <summary>
        /// Carries the chosen text and a commit flag; the flag is the instant-commit check for
        /// clicks, Return and the quick-pick buttons, and false for plain focus moves in the grid.
        /// </summary>
        public event SuggestionButtonEvent TextSelected;

        #endregion Events

        #region Properties

        /// <summary>
        /// When true, edits neither refilter the grid nor raise EditValueChanged.
        /// </summary>
        public bool DisableFiltering { get; set; }

        /// <summary>
        /// Set by UpdateFilter while it refilters, so focus moves caused by the filter do not raise
        /// TextSelected.
        /// </summary>
        public bool DisableFocusedRowChanged { get; set; }

        public bool InstantCommit => checkInstantCommit.Checked;

        public bool IsPopupOpen
        {
            get { return suggestionsEdit.IsPopupOpen; }
        }

        public char PasswordCharacter
        {
            set { suggestionsEdit.Properties.PasswordChar = value; }

            get { return suggestionsEdit.Properties.PasswordChar; }
        }

        /// <summary>
        /// Set to true when the popup closes up; nothing in this class resets it.
        /// </summary>
        public bool PopupClosing { get; set; }

        public RepositoryItemPopupContainerEdit Properties => suggestionsEdit.Properties;

        public string SelectedText
        {
            get { return suggestionsEdit.SelectedText; }
            set { suggestionsEdit.SelectedText = value; }
        }

        public int SelectionLength
        {
            get { return suggestionsEdit.SelectionLength; }
            set { suggestionsEdit.SelectionLength = value; }
        }

        public int SelectionStart
        {
            get { return suggestionsEdit.SelectionStart; }
            set { suggestionsEdit.SelectionStart = value; }
        }

        /// <summary>
        /// Strips the four-character prefix that RefreshSuggestionTexts writes, e.g. "F1: hello"
        /// gives "hello"; Substring throws if the button text is shorter than four characters.
        /// </summary>
        public string Suggestion1
        {
            get { return btnSuggestion1.Text.Substring(4, btnSuggestion1.Text.Length - 4); }
        }

        public string Suggestion2
        {
            get { return btnSuggestion2.Text.Substring(4, btnSuggestion2.Text.Length - 4); }
        }

        public string Suggestion3
        {
            get { return btnSuggestion3.Text.Substring(4, btnSuggestion3.Text.Length - 4); }
        }

        public bool SuggestionsEnabled => m_SuggestionsEnabled;

        public override string Text
        {
            get { return suggestionsEdit.Text; }
            set { suggestionsEdit.Text = value; }
        }

        #endregion Properties

        #region Public methods

        public void ClosePopup()
        {
            suggestionsEdit.ClosePopup();
        }

        /// <summary>
        /// Only acts while the view has no data source: it forces grid initialization, opens and at
        /// once closes the popup, gives focus back to the editor and fills the three buttons.
        /// </summary>
        public void EnsureDatasourceIsLoaded()
        {
            if (gridViewSuggestions.DataSource == null)
            {
                gridSuggestions.ForceInitialize();
                suggestionsEdit.ShowPopup();
                suggestionsEdit.ClosePopup();
                suggestionsEdit.Focus();
                RefreshSuggestionTexts();
            }
        }

        /// <summary>
        /// Returns the repository text stored for hotkeys F4 to F12 under the current subject, e.g.
        /// F7 asks for index 7; F1 to F3 and all other keys give an empty string.
        /// </summary>
        public string GetTextForHotkey(Keys aKey)
        {
            switch (aKey)
            {
                case Keys.F4:
                    return m_TextPredictionSource.GetTextForHotykey(4, m_CurrentSubject);

                case Keys.F5:
                    return m_TextPredictionSource.GetTextForHotykey(5, m_CurrentSubject);

                case Keys.F6:
                    return m_TextPredictionSource.GetTextForHotykey(6, m_CurrentSubject);

                case Keys.F7:
                    return m_TextPredictionSource.GetTextForHotykey(7, m_CurrentSubject);

                case Keys.F8:
                    return m_TextPredictionSource.GetTextForHotykey(8, m_CurrentSubject);

                case Keys.F9:
                    return m_TextPredictionSource.GetTextForHotykey(9, m_CurrentSubject);

                case Keys.F10:
                    return m_TextPredictionSource.GetTextForHotykey(10, m_CurrentSubject);

                case Keys.F11:
                    return m_TextPredictionSource.GetTextForHotykey(11, m_CurrentSubject);

                case Keys.F12:
                    return m_TextPredictionSource.GetTextForHotykey(12, m_CurrentSubject);

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Resolves the application from the container to build the file path, loads the
        /// repository, clears any filter and restores the instant-commit check from configuration,
        /// defaulting to false.
        /// </summary>
        public void Initialize()
        {
            IIBAKApplication aApp = ContainerProvider.GetInstance<IIBAKApplication>( "KIASApplication" );

            this.m_RepositoryFilePath = aApp.DataPath + "\\StringRepository.xml";
            this.m_XmlSerializer = new XmlSerializer(typeof(SerializableStringRepository));

            DeserializeRepository();

            this.gridViewSuggestions.ActiveFilterString = string.Empty;

            //check InstantCommit
            checkInstantCommit.Checked = (bool) ConfigurationManager.Instance.GetValue("GUI.VirtualKeyboardInstantCommit",false);
        }

        /// <summary>
        /// Ignores an empty subject and editor text that is empty or only whitespace; otherwise
        /// stores the current editor text under the given subject.
        /// </summary>
        public void InsertOrUpdateCurrentStringToRepository(string aSubject)
        {
             if (string.IsNullOrEmpty(aSubject)) { return; }
             if (string.IsNullOrEmpty(Text) || string.IsNullOrEmpty(Text.Trim()))
             {
                 return;
             }

             m_TextPredictionSource.InsertOrUpdateString(aSubject, Text);
        }

        /// <summary>
        /// Adds the strings under the current subject, so LoadStringsFromRepository should have set
        /// one; a null list does nothing.
        /// </summary>
        public void LoadStringsFromList( IList<string> aList )
        {
            if( aList == null ) { return; }

            m_TextPredictionSource.AddStrings( aList, m_CurrentSubject );
            gridSuggestions.RefreshDataSource();
            gridViewSuggestions.RefreshData();
        }

        /// <summary>
        /// With an empty subject the grid keeps its previous data source and sort mode, and only
        /// the visibility of the suggestion controls changes.
        /// </summary>
        public void LoadStringsFromRepository(string aSubject)
        {
            m_CurrentSubject = aSubject;

            if (string.IsNullOrEmpty(aSubject))
            {
                m_SuggestionsEnabled = false;
            }
            else
            {
                m_SuggestionsEnabled = true;
            }

            // Button 0 is the editor's single drop-down button set up in InitializeComponent.
            suggestionsEdit.Properties.Buttons[0].Visible = m_SuggestionsEnabled;
            btnSuggestion1.Visible = m_SuggestionsEnabled;
            btnSuggestion2.Visible = m_SuggestionsEnabled;
            btnSuggestion3.Visible = m_SuggestionsEnabled;

            if (!string.IsNullOrEmpty(aSubject))
            {
                gridSuggestions.DataSource = m_TextPredictionSource.GetBindingListForSubject(aSubject);
                m_SortModeAlpha = m_TextPredictionSource.GetSortAlpha(aSubject);
            }

            gridSuggestions.RefreshDataSource();
            gridViewSuggestions.RefreshData();

            // Reapplies the sort to the grid columns; this also refreshes the quick-pick buttons.
            SetSortModeAlpha(m_SortModeAlpha);
        }

        public void OpenPopup()
        {
            suggestionsEdit.ShowPopup();
        }

        /// <summary>
        /// Stores the sort mode for the current subject before writing, so the next load of this
        /// subject gets it back.
        /// </summary>
        public void SaveRepository()
        {
            m_TextPredictionSource.SetSortAlpha(m_CurrentSubject, m_SortModeAlpha );
            SerializeRepository();
        }

        public void SelectAll()
        {
            suggestionsEdit.SelectAll();
        }

        public void SetCursorToEndOfText()
        {
            suggestionsEdit.SelectionStart = suggestionsEdit.Text.Length;
            suggestionsEdit.SelectionLength = 0;
        }

        #endregion Public methods

        #region Private methods

        /// <summary>
        /// Backspace clears the focused row's hotkey; F1 to F12 become indexes 1 to 12, and any
        /// other key is ignored.
        /// </summary>
        private void AssignHotkey(Keys aKey)
        {
            if (aKey == Keys.Back)
            {
                ClearSelectedHotkey();
                return;
            }

            short aIndex = ConvertKeyToIndex(aKey);
            if (aIndex < 1) { return; }

            // Any row that already holds this index loses it first, so an index belongs to only
            // one row per subject.
            if (m_TextPredictionSource.HasHotKeyOnIndex(aIndex, m_CurrentSubject))
            {
                m_TextPredictionSource.RemoveShortcutOnIndex(aIndex, m_CurrentSubject);
            }

            // Writes the index into the focused row's Shortcut cell, e.g. pressing F5 stores 5.
            this.gridViewSuggestions.SetFocusedRowCellValue(colShortcut, aIndex);

            RefreshSuggestionTexts();
        }

        private void ClearSelectedHotkey()
        {
            this.gridViewSuggestions.SetFocusedRowCellValue(colShortcut, null);

            RefreshSuggestionTexts();
        }

        /// <summary>
        /// Maps F1 to F12 to 1 to 12; every other key gives -1, which AssignHotkey treats as no
        /// hotkey.
        /// </summary>
        private short ConvertKeyToIndex(Keys aKey)
        {
            switch (aKey)
            {
                case Keys.F1:
                    return 1;

                case Keys.F2:
                    return 2;

                case Keys.F3:
                    return 3;

                case Keys.F4:
                    return 4;

                case Keys.F5:
                    return 5;

                case Keys.F6:
                    return 6;

                case Keys.F7:
                    return 7;

                case Keys.F8:
                    return 8;

                case Keys.F9:
                    return 9;

                case Keys.F10:
                    return 10;

                case Keys.F11:
                    return 11;

                case Keys.F12:
                    return 12;

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Asks for confirmation only while the delete-message check is set; answering No keeps the
        /// row.
        /// </summary>
        private void DeleteRow(int aRowhandle)
        {
            if (checkDeleteMessage.Checked)
            {
                if (MIRAVEL.Gui.Interface.Dialogs.MessageDialog.Instance.ShowMessageBoxWithCustomOwner(resMessageText.VirtualKeyboardDeleteMessage,
                        EMessageDialogButtons.YesNo, EMessageDialogType.Question, this) == EDialogResult.No)
                {
                    return;
                }
            }

            this.gridViewSuggestions.DeleteRow(aRowhandle);
            // Clearing the editor raises EditValueChanged, which removes the filter unless
            // DisableFiltering is set.
            suggestionsEdit.Text = string.Empty;

            RefreshSuggestionTexts();
        }

        /// <summary>
        /// Starts with an empty repository so that a missing or unreadable file still leaves a
        /// usable one.
        /// </summary>
        private void DeserializeRepository()
        {
            this.m_TextPredictionSource = new SerializableStringRepository();
            if (!File.Exists(m_RepositoryFilePath)) { return; }

            // Declared outside the try block so the catch can close the reader before renaming the
            // file.
            TextReader aReader = null;

            try
            {
                aReader = new StreamReader(m_RepositoryFilePath);
                m_TextPredictionSource = (SerializableStringRepository)this.m_XmlSerializer.Deserialize(aReader);
                aReader.Close();
            }
            catch (Exception aE)
            {
                LOG.Error("Failed to read string repository.", aE);
                ContainerProvider.GetInstance<IMessageDialog>( "MessageDialog" )
                                 .ShowMessageBox( string.Format( resMessageText.VirtualKeyboard_Error_FailedToReadRepository, aE.Message ),
                                                                        EMessageDialogType.Error,
                                                                        false );
                try
                {
                    if (aReader != null) { aReader.Close(); }
                    // Renames the unreadable file by appending year, month, day, hour and minute
                    // without zero padding, so the next save creates a fresh file; if a backup
                    // with that name already exists, File.Move throws and the failure is only
                    // logged.
                    File.Move(m_RepositoryFilePath, m_RepositoryFilePath + string.Format( "_Corrupt_{0}_{1}_{2}_{3}_{4}", DateTime.Now.Year,
                                                                                                                          DateTime.Now.Month,
                                                                                                                          DateTime.Now.Day,
                                                                                                                          DateTime.Now.Hour,
                                                                                                                          DateTime.Now.Minute ) );
                }
                catch(Exception aMoveException)
                {
                        LOG.Error("Failed to create backup of corrupted string repository.", aMoveException);

                }
            }
        }

        /// <summary>
        /// Hit-tests the point; a hit on the delete column is ignored, and any other row cell
        /// closes the popup and reports that row's Text value.
        /// </summary>
        private void DoRowDoubleClick(GridView aView, Point aPt)
        {
            GridHitInfo aInfo = aView.CalcHitInfo(aPt);

            if (aInfo.InRow || aInfo.InRowCell)
            {
                if (aInfo.Column != colDeleteButton)
                {
                    string aSubject = gridViewSuggestions.GetRowCellValue(aInfo.RowHandle, colText).ToString();
                    suggestionsEdit.ClosePopup();
                    if (TextSelected != null) { TextSelected(aSubject, checkInstantCommit.Checked); }
                }
            }
        }

        /// <summary>
        /// Scans row handles from aStartIndex and returns the first whose Shortcut cell is null,
        /// e.g. rows 0 and 1 with hotkeys and row 2 without gives 2; handles follow the current
        /// filter and sort.
        /// </summary>
        private int GetNextTableIndexWithoutHotkey(int aStartIndex)
        {
            bool aResult = gridViewSuggestions.GetRowCellValue(aStartIndex++, colShortcut) != null;
            while (aResult)
            {
                aResult = gridViewSuggestions.GetRowCellValue(aStartIndex++, colShortcut) != null;
            }
            // The post-increment leaves aStartIndex one past the row that ended the loop, so one
            // is subtracted.
            return aStartIndex - 1;
        }

        /// <summary>
        /// Reports the focused row's text with commit set to false, unless the filter is being
        /// updated or the row has no Text value.
        /// </summary>
        private void gridViewSuggestions_FocusedRowChanged(object aSender, FocusedRowChangedEventArgs aE)
        {
            if (DisableFocusedRowChanged) { return; }

            object v = this.gridViewSuggestions.GetRowCellValue(aE.FocusedRowHandle, colText);
            if (v == null) { return; }

            string aSubject = v.ToString();

            if (TextSelected != null) { TextSelected(aSubject, false); }
        }

        /// <summary>
        /// Copies only a non-empty selection, since Clipboard.SetText rejects an empty string.
        /// </summary>
        private void OnBtnCopyClick(object aSender, EventArgs aE)
        {
            if (string.IsNullOrEmpty(this.suggestionsEdit.SelectedText)) { return; }

            Clipboard.SetText(this.suggestionsEdit.SelectedText);
        }

        /// <summary>
        /// Hides any hint still shown, then shows the help super tip at the mouse position, opening
        /// towards the top right.
        /// </summary>
        private void OnBtnHelpClicked(object aSender, EventArgs aE)
        {
            toolTipController1.HideHint();

            ToolTipControllerShowEventArgs args = new ToolTipControllerShowEventArgs
            {
                SuperTip = btnHelp.SuperTip,
                ToolTipType = ToolTipType.SuperTip,
                ToolTipLocation = ToolTipLocation.TopRight
            };

            toolTipController1.ShowHint(args, Cursor.Position);
        }

        /// <summary>
        /// Replaces the whole editor text instead of inserting at the caret; this change refilters
        /// the grid before TextPasted is raised.
        /// </summary>
        private void OnBtnPasteClick(object aSender, EventArgs aE)
        {
            suggestionsEdit.Text = Clipboard.GetText();

            if (TextPasted != null)
                TextPasted(suggestionsEdit.Text);
        }

        private void OnBtnRemoveHotkeyClick(object aSender, EventArgs aE)
        {
            ClearSelectedHotkey();
        }

        /// <summary>
        /// Persists the check state at once, so Initialize restores it next time.
        /// </summary>
        private void OnCheckInstantCommitCheckedChanged(object aSender, EventArgs aE)
        {
            ConfigurationManager.Instance.SetValue<bool>("GUI.VirtualKeyboardInstantCommit", checkInstantCommit.Checked);
        }

        /// <summary>
        /// Acts on the focused row; the grid's Delete key also calls this with null arguments.
        /// </summary>
        private void OnDeleteButtonPressed(object aSender, EventArgs aE)
        {
            int aRowhandle = gridViewSuggestions.FocusedRowHandle;
            DeleteRow(aRowhandle);
        }

        /// <summary>
        /// Only clicks on the delete column delete a row; other clicks are handled through focus
        /// changes and double clicks.
        /// </summary>
        private void OnGridViewSuggestionsClick(object aSender, EventArgs aE)
        {
            GridView aView = (GridView)aSender;
            Point aPt = aView.GridControl.PointToClient(MousePosition);
            GridHitInfo aInfo = aView.CalcHitInfo(aPt);
            if (aInfo.InRow || aInfo.InRowCell)
            {
                if (aInfo.Column == colDeleteButton)
                {
                    DeleteRow(aInfo.RowHandle);
                }
            }
        }

        /// <summary>
        /// Shows a stored hotkey index as a key name, e.g. 7 becomes "F7"; null values keep the
        /// grid's default text.
        /// </summary>
        private void OnGridViewSuggestionsCustomColumnDisplayText(object aSender, CustomColumnDisplayTextEventArgs aE)
        {
            if (aE.Column != colShortcut) { return; }

            if (aE.Value == null) { return; }
            string aShortcut = aE.Value.ToString();
            string resmessageText;
            if (aShortcut.Equals(string.Empty))
            {
                {
                    resmessageText = string.Empty;
                }
            }
            else
            {
                resmessageText = "F" + aShortcut;
            }

            aE.DisplayText = resmessageText;
        }

        private void OnGridViewSuggestionsDoubleClick(object aSender, EventArgs aE)
        {
            GridView aView = (GridView)aSender;
            // MousePosition is in screen coordinates, so it is converted to grid client
            // coordinates before the hit test.
            Point aPt = aView.GridControl.PointToClient(MousePosition);
            DoRowDoubleClick(aView, aPt);
        }

        /// <summary>
        /// Every key starts as handled and suppressed, and only the branches that reset both flags
        /// let the grid process it; while suggestions are disabled, all keys are swallowed.
        /// </summary>
        private void OnGridViewSuggestionsKeyDown(object aSender, KeyEventArgs aE)
        {
            aE.Handled = true;
            aE.SuppressKeyPress = true;
            if (!m_SuggestionsEnabled) { return; }

            switch (aE.KeyCode)
            {
                case Keys.F1:
                case Keys.F2:
                case Keys.F3:
                case Keys.F4:
                case Keys.F5:
                case Keys.F6:
                case Keys.F7:
                case Keys.F8:
                case Keys.F9:
                case Keys.F10:
                case Keys.F11:
                case Keys.F12:
                    // F1 to F12 assign that hotkey to the focused row.
                    AssignHotkey(aE.KeyCode);
                    break;

                case Keys.Back:
                    if (aE.Control)
                    {
                        // Ctrl+Backspace clears the focused row's hotkey through AssignHotkey.
                        AssignHotkey(aE.KeyCode);
                    }
                    else
                    {
                        if (suggestionsEdit.Text.Length > 0)
                        {
                            suggestionsEdit.Text = suggestionsEdit.Text.Remove(suggestionsEdit.Text.Length - 1, 1);
                        }
                    }
                    //Directly passing back B ("Backspace") did not lead to the result expected. It will delete
                    // the string from repository if there is still a character to delete. As the backspace
                    // is already working on the main edit field, we simply get it's character by character result here.

                    break;

                // Delete removes the focused row, asking first if the delete-message check is set.
                case Keys.Delete:
                    OnDeleteButtonPressed(null, null);
                    break;

                case Keys.Down:
                    // Alt+Down closes the popup, while plain Down moves through the rows.
                    if (aE.Alt)
                    {
                        suggestionsEdit.ClosePopup();
                    }
                    else
                    {
                        aE.Handled = false;
                        aE.SuppressKeyPress = false;
                    }
                    break;

                case Keys.Return:
                    // With no focused row the value is null and an empty text is reported.
                    object value = this.gridViewSuggestions.GetRowCellValue( this.gridViewSuggestions.FocusedRowHandle, colText );
                    string aText = value != null ? value.ToString() : string.Empty;
                    suggestionsEdit.ClosePopup();
                    if (TextSelected != null) { TextSelected(aText, checkInstantCommit.Checked); }
                    break;

                case Keys.S:
                    // Ctrl+S toggles the sort mode; a plain S passes through to KeyPress, which
                    // appends it to the editor.
                    if (aE.Control)
                    {
                        SetSortModeAlpha(!m_SortModeAlpha);
                    }
                    else
                    {
                        aE.Handled = false;
                        aE.SuppressKeyPress = false;
                    }
                    break;

                default:
                    aE.Handled = false;
                    aE.SuppressKeyPress = false;
                    break;
            }
        }

        private void OnSuggestionButton1Clicked(object aSender, EventArgs aE)
        {
            if (TextSelected != null) { TextSelected(Suggestion1, checkInstantCommit.Checked); }
        }

        private void OnSuggestionButton2Clicked(object aSender, EventArgs aE)
        {
            if (TextSelected != null) { TextSelected(Suggestion2, checkInstantCommit.Checked); }
        }

        private void OnSuggestionButton3Clicked(object aSender, EventArgs aE)
        {
            if (TextSelected != null) { TextSelected(Suggestion3, checkInstantCommit.Checked); }
        }

        /// <summary>
        /// Left-aligns the caption when it is wider than the button minus a 10-pixel margin, e.g. a
        /// 195-pixel text on a 200-pixel button; otherwise centres it.
        /// </summary>
        private void OnSuggestionButtonTextChanged(object aSender, EventArgs aE)
        {
            SimpleButton btn = (SimpleButton)aSender;

            if (TextRenderer.MeasureText(btn.Text, btn.Font).Width > btn.Width - 10)
            {
                btn.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            }
            else
            {
                btn.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            }
        }

        /// <summary>
        /// Puts the caret at the end of the text whenever the popup closes.
        /// </summary>
        private void OnSuggestionsEditClosed(object aSender, ClosedEventArgs aE)
        {
            SetCursorToEndOfText();
        }

        private void OnSuggestionsEditCloseUp(object aSender, CloseUpEventArgs aE)
        {
            PopupClosing = true;
        }

        private void OnSuggestionsEditEditValueChanged(object aSender, EventArgs aE)
        {
            // Filtering runs before subscribers are told, so the grid and the buttons already
            // match the new text.
            if (DisableFiltering) { return; }

            UpdateFilter();

            if (EditValueChanged != null)
            {
                EditValueChanged(this, null);
            }
        }

        /// <summary>
        /// Filters on a substring match, doubling single quotes so the text stays one literal, e.g.
        /// O'Neil gives [Text] LIKE '%O''Neil%'; an empty or null value removes the filter.
        /// </summary>
        public void UpdateFilter()
        {
            DisableFocusedRowChanged = true;
            if (suggestionsEdit.EditValue == null || string.IsNullOrEmpty(suggestionsEdit.EditValue.ToString()))
            {
                gridViewSuggestions.ActiveFilterString = string.Empty;
            }
            else
            {
                gridViewSuggestions.ActiveFilterString = string.Format("[Text] LIKE '%{0}%'", suggestionsEdit.EditValue.ToString().Replace("'", "''"));
            }

            RefreshSuggestionTexts();
            DisableFocusedRowChanged = false;
        }

        private void OnSuggestionsEditKeyDown(object aSender, KeyEventArgs aE)
        {
            if (KeyDown != null)
            {
                KeyDown(aSender, aE);
            }
        }

        private void OnSuggestionsEditKeyPress(object aSender, KeyPressEventArgs aE)
        {
            if (KeyPress != null)
            {
                KeyPress(aSender, aE);
            }
        }

        private void OnSuggestionsEditQueryPopUp(object aSender, CancelEventArgs aE)
        {
            // Keeps the popup closed while the subject is empty.
            aE.Cancel = !m_SuggestionsEnabled;
        }

        private void OnToggleSortMethodClicked(object aSender, EventArgs aE)
        {
            SetSortModeAlpha(!m_SortModeAlpha);
        }

        /// <summary>
        /// Each of slots 1 to 3 takes the repository text of its hotkey if one is assigned;
        /// otherwise it takes the next grid row without a hotkey, using a running index. Example:
        /// F2 assigned, row 1 holds F2 and rows 0 and 2 have none: F1 shows row 0, F2 its hotkey
        /// text, and F3 skips row 1 and shows row 2.
        /// </summary>
        private void RefreshSuggestionTexts()
        {
            var iIndex = 0;
            if (m_TextPredictionSource.HasHotKeyOnIndex(1, m_CurrentSubject))
                btnSuggestion1.Text = "F1: " + m_TextPredictionSource.GetTextForHotykey(1, m_CurrentSubject);
            else
            {
                iIndex = GetNextTableIndexWithoutHotkey(iIndex);
                // A null cell value leaves only the prefix as the button text.
                btnSuggestion1.Text = "F1: " + gridViewSuggestions.GetRowCellValue(iIndex++, colText);
            }

            // The tooltip repeats the full text, which can be wider than the button.
            btnSuggestion1.ToolTip = btnSuggestion1.Text;

            if (m_TextPredictionSource.HasHotKeyOnIndex(2, m_CurrentSubject))
                btnSuggestion2.Text = "F2: " + m_TextPredictionSource.GetTextForHotykey(2, m_CurrentSubject);
            else
            {
                iIndex = GetNextTableIndexWithoutHotkey(iIndex);
                btnSuggestion2.Text = "F2: " + gridViewSuggestions.GetRowCellValue(iIndex++, colText);
            }

            btnSuggestion2.ToolTip = btnSuggestion2.Text;

            if (m_TextPredictionSource.HasHotKeyOnIndex(3, m_CurrentSubject))
                btnSuggestion3.Text = "F3: " + m_TextPredictionSource.GetTextForHotykey(3, m_CurrentSubject);
            else
            {
                iIndex = GetNextTableIndexWithoutHotkey(iIndex);
                btnSuggestion3.Text = "F3: " + gridViewSuggestions.GetRowCellValue(iIndex, colText);
            }

            btnSuggestion3.ToolTip = btnSuggestion3.Text;
        }

        /// <summary>
        /// FileMode.Create truncates any existing file; the stream is written through and not
        /// shared while open, and any failure is logged only.
        /// </summary>
        private void SerializeRepository()
        {
            try
            {
                using (var aFileStream = new FileStream(m_RepositoryFilePath, FileMode.Create, FileAccess.Write, FileShare.None, 1024, FileOptions.WriteThrough))
                using (TextWriter aWriter = new StreamWriter(aFileStream))
                {
                    m_XmlSerializer.Serialize(aWriter, this.m_TextPredictionSource);
                }
            }
            catch (Exception aE)
            {
                LOG.Error(aE);
            }
        }

        /// <summary>
        /// Alphabetical mode sorts by Text ascending only; usage mode sorts by TimesUsed and then
        /// LastUsed, both descending. The image shows the active mode and the tooltip names the
        /// other one.
        /// </summary>
        private void SetSortModeAlpha(bool aSortModeAlpha)
        {
            if (aSortModeAlpha)
            {
                colTimesUsed.SortOrder = ColumnSortOrder.None;
                colTimesUsed.SortIndex = -1;
                colLastUsed.SortOrder = ColumnSortOrder.None;
                colLastUsed.SortIndex = -1;
                colText.SortOrder = ColumnSortOrder.Ascending;
                colText.SortIndex = 0;

                m_SortModeAlpha = true;

                btnToggleSortMethod.Image = resMessageText.VirtualKeyboardSortAlpha;
                btnToggleSortMethod.ToolTip = resMessageText.VirtualKeyboardSwitchToSortByUsage;
            }
            else
            {
                colTimesUsed.SortOrder = ColumnSortOrder.Descending;
                colTimesUsed.SortIndex = 0;
                colLastUsed.SortOrder = ColumnSortOrder.Descending;
                colLastUsed.SortIndex = 1;
                colText.SortOrder = ColumnSortOrder.None;
                colText.SortIndex = -1;

                m_SortModeAlpha = false;

                btnToggleSortMethod.Image = resMessageText.VirtualKeyboardSortUsage;
                btnToggleSortMethod.ToolTip = resMessageText.VirtualKeyboardSwitchToSortByText;
            }

            // Row order decides which rows fill unassigned quick-pick slots, so the buttons are
            // refilled after each sort change.
            RefreshSuggestionTexts();
        }

        private void SetupSuperTipp()
        {
            // Joins the eleven help paragraphs with blank lines; the header resource becomes the
            // tip title.
            string aToolTipText = string.Format("{0} \n\n{1}\n\n{2}\n\n{3}\n\n{4}\n\n{5}\n\n{6}\n\n{7}\n\n{8}\n\n{9}\n\n{10}",
                resMessageText.VirtualKeyboard_Help_Text1,
                resMessageText.VirtualKeyboard_Help_Text2,
                resMessageText.VirtualKeyboard_Help_Text3,
                resMessageText.VirtualKeyboard_Help_Text4,
                resMessageText.VirtualKeyboard_Help_Text5,
                resMessageText.VirtualKeyboard_Help_Text6,
                resMessageText.VirtualKeyboard_Help_Text7,
                resMessageText.VirtualKeyboard_Help_Text8,
                resMessageText.VirtualKeyboard_Help_Text9,
                resMessageText.VirtualKeyboard_Help_Text10,
                resMessageText.VirtualKeyboard_Help_Text11);

            var superTipp = new SuperToolTip();
            var args = new SuperToolTipSetupArgs();
            args.Title.Text = resMessageText.VirtualKeyboard_Help_Header;
            args.Contents.Text = aToolTipText;
            superTipp.Setup(args);
            this.btnHelp.SuperTip = superTipp;
        }

        /// <summary>
        /// Printable keys typed while the grid has focus are appended to the editor, which
        /// refilters the list; control characters such as Backspace and Return are left to the
        /// KeyDown handler.
        /// </summary>
        private void gridViewSuggestions_KeyPress(object sender, KeyPressEventArgs e)
        {
             if (Char.IsControl(e.KeyChar))
            {
                return;
            }

            this.suggestionsEdit.Text += e.KeyChar.ToString();
        }
        #endregion Private methods
    }
}
