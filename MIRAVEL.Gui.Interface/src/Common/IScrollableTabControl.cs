/*
 * Tab control that holds named scrollable pages; ShowTabPage selects one and CurrentTabPage reads
 * the selection.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface IScrollableTabControl
    {
        void SetName(string name);
        void AddPage(IScrollablePage page, string name);
        void ShowTabPage(string pageName);
        string CurrentTabPage { get; }
    }
}
