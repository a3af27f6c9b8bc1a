/*
 * Declares text search over the log: a search starts from a search string and then steps to the
 * next or previous hit.
 */
namespace MIRAVEL.Gui.Interface.Log
{
    public interface IVmLogSearch
    {
        void SearchText(string aSearchText);
        void SearchNext();
        void SearchPrevious();
    }
}
