/*
 * Shows log text supplied by a view model and passes the user's actions back to it: the clear and
 * sort buttons go to IVmLogDialog, while the search box and arrow buttons only reach it if the
 * same object also implements IVmLogSearch. The view model in turn pushes text, highlights, button
 * states and the match counter through the public methods. Until ViewModel is set, user actions
 * are ignored. ClosedCallBack runs after the form has closed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Log;

namespace MIRAVEL.Gui.DevExp.Log
{
    /// <summary>
    /// Protokollfenster: zeigt den Text des ViewModels, sucht darin, kehrt die Sortierung um und
    /// löscht die Meldungen.
    /// </summary>
    public class ViLogDialog : XtraForm, IViLogDialog, IViLogSearch
    {
        private readonly MemoEdit m_LogMemo = new MemoEdit { Dock = DockStyle.Fill, Name = "logMemoEdit" };
        private readonly PanelControl m_ToolPanel = new PanelControl { Dock = DockStyle.Top, Height = 32, Name = "toolPanel" };
        private readonly TextEdit m_SearchEdit = new TextEdit { Dock = DockStyle.Left, Width = 160, Name = "searchTextEdit" };
        private readonly SimpleButton m_PreviousButton = new SimpleButton { Dock = DockStyle.Left, Width = 32, Name = "searchPreviousButton", Text = "<", Enabled = false };
        private readonly SimpleButton m_NextButton = new SimpleButton { Dock = DockStyle.Left, Width = 32, Name = "searchNextButton", Text = ">", Enabled = false };
        private readonly LabelControl m_SearchInfoLabel = new LabelControl { Dock = DockStyle.Left, Name = "searchInfoLabel", Text = "(-/-)" };
        private readonly CheckButton m_SortButton = new CheckButton { Dock = DockStyle.Right, Width = 40, Name = "sortButton", Text = "↓↑" };
        private readonly SimpleButton m_ClearButton = new SimpleButton { Dock = DockStyle.Right, Width = 60, Name = "clearButton", Text = "X" };

        public ViLogDialog()
        {
            Name = "ViLogDialog";
            Text = "Log";
            Size = new System.Drawing.Size(500, 400);
            // Read-only still allows selections, which SelectText and ClearSelectedText use to
            // highlight matches.
            m_LogMemo.Properties.ReadOnly = true;
            // Every change, including each typed character, sends the whole current text.
            m_SearchEdit.EditValueChanged += (aSender, aE) => (ViewModel as IVmLogSearch)?.SearchText(m_SearchEdit.Text);
            m_NextButton.Click += (aSender, aE) => (ViewModel as IVmLogSearch)?.SearchNext();
            m_PreviousButton.Click += (aSender, aE) => (ViewModel as IVmLogSearch)?.SearchPrevious();
            // ChangeSortOrder gets no argument; the direction after the toggle can be read from
            // SortOrder.
            m_SortButton.CheckedChanged += (aSender, aE) => ViewModel?.ChangeSortOrder();
            m_ClearButton.Click += (aSender, aE) => ViewModel?.ClearMessages();
            // Left docking starts at the end of the list, so the search box sits leftmost followed
            // by previous, next and the counter, while the sort button takes the right edge with
            // clear beside it.
            m_ToolPanel.Controls.AddRange(new Control[] { m_ClearButton, m_SortButton, m_SearchInfoLabel, m_NextButton, m_PreviousButton, m_SearchEdit });
            Controls.AddRange(new Control[] { m_LogMemo, m_ToolPanel });
            FormClosed += (aSender, aE) => ClosedCallBack?.Invoke();
        }

        #region IViLogDialog

        public IVmLogDialog ViewModel { get; set; }
        public Action ClosedCallBack { get; set; }

        /// <summary>
        /// Gedrückter Sortierknopf zeigt die neueste Meldung oben.
        /// </summary>
        public SortOrder SortOrder => m_SortButton.Checked ? SortOrder.Descending : SortOrder.Ascending;

        public void SetLogText(string aText)
        {
            m_LogMemo.Text = aText;
        }

        public void Reset()
        {
            m_LogMemo.Text = string.Empty;
            // Clearing a non-empty search box raises EditValueChanged, so the view model also
            // receives SearchText with an empty string.
            ClearSearchText();
        }

        #endregion

        #region IViLogSearch

        public bool EnableSearchNextButton { get => m_NextButton.Enabled; set => m_NextButton.Enabled = value; }
        public bool EnableSearchPreviousButton { get => m_PreviousButton.Enabled; set => m_PreviousButton.Enabled = value; }

        public void SelectText(ISearchTextParams aSelectedSearchText)
        {
            // Index and Length refer to the text last passed to SetLogText.
            m_LogMemo.Select(aSelectedSearchText.Index, aSelectedSearchText.Length);
        }

        public void ClearSearchText()
        {
            m_SearchEdit.Text = string.Empty;
        }

        public void ClearSelectedText()
        {
            // An empty selection at 0 removes the highlight and puts the caret at the start.
            m_LogMemo.Select(0, 0);
        }

        public void UpdateSelectedSearchInfo(string aSelectedSearchInfo)
        {
            m_SearchInfoLabel.Text = aSelectedSearchInfo;
        }

        #endregion
    }
}
