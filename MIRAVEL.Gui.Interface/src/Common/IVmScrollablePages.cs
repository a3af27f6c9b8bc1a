/*
 * Coordinates named pages in a scrolling control: pages are injected by name and linked to left
 * and right neighbours, then displayed, slid sideways or closed, with sub-pages opened under a
 * parent name; SuspendLayout and ResumeLayout bracket batches of layout changes.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface IVmScrollablePages
    {
        IViScrollablePagesControl View { get; set; }
        IVmCoScrollableControl Controller { get; set; }

        void DisplayPage(string pageName);
        bool SignalPageClosed(string pageName);
        void SlideLeft(string pageName);
        void SlideRight(string pageName);
        void SetNeighbours(string page, string leftNeighbour, string rightNeighbour);
        void UpdateHeader(string page);

        void InjectScrollableControl(string pageName, IScrollablePage page);
        void DisplaySubPage(string parentPageName, string pageName);
        void ClosePage();

        void AppClosing();

        void ResumeLayout();
        void SuspendLayout();
    }
}
