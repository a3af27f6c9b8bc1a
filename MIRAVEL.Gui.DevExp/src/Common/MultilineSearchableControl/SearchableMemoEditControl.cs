/*
 * A multi-line memo editor that can be attached to a DevExpress search control. The search control
 * gets its provider from CreateSearchProvider, and that provider wraps the typed text in a
 * SearchInfo. ApplyFindFilter then passes that text to the SearchTextAction callback that the
 * caller supplies, so the editor filters nothing by itself.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace MIRAVEL.Gui.DevExp.Common.MultilineSearchableControl
{
    public class SearchableMemoEditControl : MemoEdit, ISearchControlClient
    {
        public void SetSearchControl(ISearchControl aSearchControl)
        {
            m_SearchControl = aSearchControl;
            isAttachedToSearchControl = true;
            // Keeps the selection visible while focus is in the attached search box rather than in
            // this editor.
            this.Properties.HideSelection = false;
        }


        public SearchControlProviderBase CreateSearchProvider()
        {
            return new MemoEditSearchProvider();
        }

        public void ApplyFindFilter(SearchInfoBase aSearchInfo)
        {
            // With no callback assigned, search requests are ignored.
            if (SearchTextAction == null)
                return;

            SearchInfo info = aSearchInfo as SearchInfo;
 
            // A missing SearchInfo or empty text is passed on as string.Empty, so the callback can
            // treat it as clearing the search.
            if (info != null && !string.IsNullOrEmpty(info.SearchText))
                SearchTextAction(info.SearchText);
            else
                SearchTextAction(string.Empty);
        }

        public System.Action<string> SearchTextAction { get; set; }

        ISearchControl m_SearchControl;

        public bool IsAttachedToSearchControl
        {
            get { return isAttachedToSearchControl; }
        }
        bool isAttachedToSearchControl;
    }

    public class MemoEditSearchProvider : SearchControlProviderBase
    {
        protected override void DisposeCore()
        {
        }

        protected override SearchInfoBase GetCriteriaInfoCore(SearchControlQueryParamsEventArgs args)
        {
             
            return new SearchInfo(args.SearchText);
        }

    }

    public class SearchInfo : SearchInfoBase
    {
        private string text;

        public SearchInfo(string t)
        {
            text = t;
        }

        public override string SearchText
        {
            get
            {
                return text;
            }
        }
    }
}
