using MIRAVEL.Gui.Interface.Log;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MIRAVEL.Gui.Log
{
  /// <summary>
  /// Holds the log as a list of alternating time and message entries. The joined text is cached
  /// because search positions refer to it.
  /// </summary>
  public class VmLogDialog : IVmLogDialog, IVmLogSearch
  {
    #region Properties

    public System.Action ClosedCallBack { get; set; }

    #endregion

    #region Private auto prop

    private IList<string> m_LogMessages = new List<string>();
    private string m_LogMessageText;

    private IList<ISearchTextParams> m_SearchTexts = new List<ISearchTextParams>();

    #endregion
    #region private class
    private class SearchTextParams : ISearchTextParams
    {
      #region member

      private readonly int m_Index;
      private readonly int m_Length;
      private readonly string m_Text;

      #endregion

      #region properties
      /// <summary>
      /// Startposition des Suchtextes in Textfeld
      /// </summary>
      public int Index
      {
        get { return m_Index; }
      }

      /// <summary>
      /// L√§nge Suchtextes
      /// </summary>
      public int Length
      {
        get { return m_Length; }
      }

      /// <summary>
      /// Suchtext
      /// </summary>
      public string Text
      {
        get { return m_Text; }
      }

      /// <summary>
      /// Ist der gerade ausgew√§hlte Text
      /// </summary>
      public bool IsSelected { get; set; }

      #endregion

      public SearchTextParams(int aIndex, int aLength, string aText, bool aIsSelected = false)
      {
        m_Index = aIndex;
        m_Length = aLength;
        m_Text = aText;
        IsSelected = aIsSelected;
      }
    }

    #endregion
    #region Abgeleitete Interfaces

    #region Implimentation IVmBaseDialog
    private IViLogDialog m_View;


    /// <summary>
    /// Alle berechneten Messdaten werden in der Liste angezeigt
    /// </summary>
    public IViLogDialog View
    {
      get => m_View;
      set
      {
        m_View = value;
        // Assigning null skips the callback wiring, which DeInit relies on.
        if (View == null)
          return;
        View.ClosedCallBack = ViewClosed;
      }
    }


    /// <summary>
    /// RufeCallback auf
    /// </summary>
    private void ViewClosed()
    {
      ClosedCallBack?.Invoke();
    }


    #endregion
    #endregion
    #region override from interface IVmLogDialog


    /// <summary>
    /// F√ºgt eine Logzeile am Ende hinzu
    /// </summary>
    /// <param name="aMessage"></param>
    public void AddLogMessage(string aMessage)
    {
      string tTime = DateTime.Now.ToShortTimeString();
      // Time and message are separate entries, so each gets its own line. In descending order the
      // lines are reversed one by one, which puts the time below its message.
      m_LogMessages.Add(tTime);
      m_LogMessages.Add(aMessage);
      UpdateLogText();
    }

    /// <summary>
    /// Deinitialisierung des ViewModels
    /// </summary>
    public void DeInit()
    {
      Reset();
      View = null;
    }


    /// <summary>
    /// Setzt dar gesamte Messdaten Ansicht zur√ºk
    /// </summary>
    public void Reset()
    {
      m_LogMessages = new List<string>();
      m_LogMessageText = null;
      View?.Reset();
    }

    #endregion

    #region Methods

    /// <summary>
    /// Update der View mit den Logmessages
    /// </summary>
    private void UpdateLogText()
    {
      string tLogText = CreateLogText();
      View.SetLogText(tLogText);
      // The cache must equal the text the view shows, because SelectText uses indices into it.
      m_LogMessageText = tLogText;
      // Hit positions refer to the cached text, so they are searched again in the new text; the
      // selected hit keeps its number while the new text still has that many hits.
      if (m_SearchTexts.Count > 0)
      {
        int tSelectedIndex = m_SearchTexts.IndexOf(m_SearchTexts.FirstOrDefault(x => x.IsSelected));
        SearchText(m_SearchTexts[0].Text);
        if (tSelectedIndex > 0 && tSelectedIndex < m_SearchTexts.Count)
        {
          m_SearchTexts[0].IsSelected = false;
          m_SearchTexts[tSelectedIndex].IsSelected = true;
          UpdateViewWithSearchText();
        }
      }
    }

    /// <summary>
    /// Generierung des kompletten Textes aus der Liste der LogMessages
    /// </summary>
    /// <returns></returns>
    private string CreateLogText()
    {
      string tLogText;
      if (View.SortOrder == System.Windows.Forms.SortOrder.Descending)
      {
        string[] tReverseMessages = m_LogMessages.Reverse().ToArray();
        tLogText = string.Join(Environment.NewLine, tReverseMessages);
      }
      else
      {
        tLogText = string.Join(Environment.NewLine, m_LogMessages);
      }
      return tLogText;
    }

    /// <summary>
    /// l√∂sche alle Nachrichten
    /// </summary>
    public void ClearMessages()
    {
      // Unlike Reset, this also drops the search hits.
      m_LogMessages = new List<string>();
      m_LogMessageText = null;
      m_SearchTexts = new List<ISearchTextParams>();
      UpdateLogText();
    }

    /// <summary>
    /// √ñffne das LogDialog
    /// </summary>
    public void Show()
    {
      View.Show();
    }

    /// <summary>
    /// Umschalten der Sortierreihenfolge
    /// </summary>
    public void ChangeSortOrder()
    {
      UpdateLogText();
    }

    #region Implement IVmLogSearch

    /// <summary>
    /// Sucht nach dem vorgegebendem Text
    /// </summary>
    /// <param name="aSearchText"></param>
    public void SearchText(string aSearchText)
    {
      m_SearchTexts.Clear();

      // With no log text or no search text there are no hits, and the view shows "(-/-)" with both
      // navigation buttons disabled.
      if (!string.IsNullOrEmpty(m_LogMessageText) && !string.IsNullOrEmpty(aSearchText))
      {
        int tStartIndex = 0;
        bool tIsFirstHitInListSelected = true;
        while (tStartIndex <= m_LogMessageText.Length)
        {
          // The search ignores case. Hit positions in the lowercased text are used as positions in
          // the shown text.
          int tSearchIndex = m_LogMessageText.ToLower().IndexOf(aSearchText.ToLower(), tStartIndex);
          if (tSearchIndex < 0)
          {
            break;
          }

          // add search text params
          SearchTextParams tSearchTextParams = new SearchTextParams(tSearchIndex, aSearchText.Length, aSearchText, tIsFirstHitInListSelected);
          // Only the first hit starts out selected.
          tIsFirstHitInListSelected = false;
          m_SearchTexts.Add(tSearchTextParams);
          // Hits do not overlap: "aa" in "aaa" gives a single hit, at 0.
          tStartIndex = tSearchIndex + aSearchText.Length;
        }
      }
      UpdateViewWithSearchText();
    }

    /// <summary>
    /// W√§hle den n√§chsten Suchtext in der Liste aus
    /// </summary>
    public void SearchNext()
    {
      // With zero or one hit there is nothing to step to.
      if (m_SearchTexts.Count <= 1)
      {
        return;
      }
      // get checked item
      ISearchTextParams tCheckedItem = m_SearchTexts.FirstOrDefault(x => x.IsSelected);
      if (tCheckedItem == null)
      {
        return;
      }
      int tCheckedIndex = m_SearchTexts.IndexOf(tCheckedItem);
      // Stops at the last hit and does not wrap around; SearchPrevious likewise stops at the
      // first.
      if (tCheckedIndex >= m_SearchTexts.Count - 1)
      {
        return;
      }

      ISearchTextParams tNextItem = m_SearchTexts[tCheckedIndex + 1];
      if (tNextItem == null)
      {
        return;
      }
      foreach (var tSearchText in m_SearchTexts)
      {
        tSearchText.IsSelected = false;
      }
      tNextItem.IsSelected = true;
      UpdateViewWithSearchText();
    }

    /// <summary>
    /// W√§hle den vorherigen Suchtext in der Liste aus
    /// </summary>
    public void SearchPrevious()
    {
      if (m_SearchTexts.Count <= 1)
      {
        return;
      }
      // get checked item
      ISearchTextParams tCheckedItem = m_SearchTexts.FirstOrDefault(x => x.IsSelected);
      if (tCheckedItem == null)
      {
        return;
      }
      int tCheckedIndex = m_SearchTexts.IndexOf(tCheckedItem);
      if (tCheckedIndex <= 0)
      {
        return;
      }
      ISearchTextParams tPreviousItem = m_SearchTexts[tCheckedIndex - 1];
      if (tPreviousItem == null)
      {
        return;
      }
      foreach (var tSearchText in m_SearchTexts)
      {
        tSearchText.IsSelected = false;
      }
      tPreviousItem.IsSelected = true;
      UpdateViewWithSearchText();
    }

    /// <summary>
    /// Aktualisiert die View: selektiere den Suchtext, aktualisiere die Buttons und die Suchergebnisanzeige
    /// </summary>
    private void UpdateViewWithSearchText()
    {
      ISearchTextParams tCheckedItem = m_SearchTexts.FirstOrDefault(x => x.IsSelected);
      if (tCheckedItem == null)
      {
        // no text found
        (View as IViLogSearch).EnableSearchNextButton = false;
        (View as IViLogSearch).EnableSearchPreviousButton = false;
        (View as IViLogSearch)?.ClearSelectedText();
        (View as IViLogSearch)?.UpdateSelectedSearchInfo("(-/-)");
      }
      else
      {
        int tCheckedIndex = m_SearchTexts.IndexOf(tCheckedItem);
        if (m_SearchTexts.Count > 1)
        {
          if (tCheckedIndex == 0)
          {
            // first item
            (View as IViLogSearch).EnableSearchNextButton = true;
            (View as IViLogSearch).EnableSearchPreviousButton = false;
          }
          else if (tCheckedIndex == m_SearchTexts.Count - 1)
          {
            // last item
            (View as IViLogSearch).EnableSearchNextButton = false;
            (View as IViLogSearch).EnableSearchPreviousButton = true;
          }
          else
          {
            (View as IViLogSearch).EnableSearchNextButton = true;
            (View as IViLogSearch).EnableSearchPreviousButton = true;
          }
        }
        (View as IViLogSearch)?.SelectText(tCheckedItem);
        // Shown 1-based, e.g. the third of five hits is "(3/5)".
        string tInfoText = $"({tCheckedIndex + 1}/{m_SearchTexts.Count})";
        (View as IViLogSearch)?.UpdateSelectedSearchInfo(tInfoText);
      }
    }

    #endregion


    #endregion


  }
}
