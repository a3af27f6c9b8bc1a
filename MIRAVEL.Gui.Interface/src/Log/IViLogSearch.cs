/*
 * Declares the search side of the log view: enabling the next and previous buttons, selecting a
 * hit given as ISearchTextParams, clearing, and showing information about the selected hit.
 */
namespace MIRAVEL.Gui.Interface.Log
{
    public interface IViLogSearch
    {
        bool EnableSearchNextButton { get; set; }
        bool EnableSearchPreviousButton { get; set; }

        void SelectText(ISearchTextParams aSelectedSearchText);
        void ClearSearchText();
        void ClearSelectedText();
        void UpdateSelectedSearchInfo(string aSelectedSearchInfo);
    }
}
