// Stands in for the commercial UI suite (DevExpress.XtraEditors): the search-control types the callers derive from.
namespace DevExpress.XtraEditors
{
    using DevExpress.Utils;

    /// <summary>The query of a search control.</summary>
    public class SearchControlQueryParamsEventArgs : System.EventArgs
    {
        public SearchControlQueryParamsEventArgs(string searchText) { SearchText = searchText; }
        public string SearchText { get; }
    }

    /// <summary>What a search control found to filter by.</summary>
    public abstract class SearchInfoBase
    {
        public abstract string SearchText { get; }
    }

    /// <summary>Turns a search control's text into a SearchInfoBase for its client.</summary>
    public abstract class SearchControlProviderBase : System.IDisposable
    {
        public SearchInfoBase GetCriteriaInfo(SearchControlQueryParamsEventArgs args) => GetCriteriaInfoCore(args);
        protected abstract SearchInfoBase GetCriteriaInfoCore(SearchControlQueryParamsEventArgs args);
        protected abstract void DisposeCore();
        public void Dispose() => DisposeCore();
    }
}
