using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Facade.Interface
{
    /// <summary>
    /// Facade over ICoScrollablePages: the page and state calls here correspond to LoadState,
    /// EnablePage, DisablePage and CloseState there.
    /// </summary>
    public interface ICoOverviewScrollableControl
    {
        /// <summary>
        /// Creates the overview for the given scrollable pages view
        /// </summary>
        void Create(IViScrollablePagesControl aViScrollablePagesControl);

        /// <summary>
        /// Gets and sets the view for the controller scrollableControl
        /// </summary>
        ICoScrollablePages ControllerScrollablePages { get; set; }

        /// <summary>
        /// Changes the state of the current Page
        /// </summary>
        /// <param name="state">Name of the state</param>
        void LoadScrollablePagesState(EScrollablePagesStates state);

        /// <summary>
        /// Changes the state of the current Page
        /// </summary>
        /// <param name="state">Name of the state</param>
        /// <param name="doScroll">Is there to scroll or not</param>
        void LoadScrollablePagesState(EScrollablePagesStates state, bool doScroll);

        /// <summary>
        /// Changes the state of the current Page
        /// </summary>
        /// <param name="name">Name of the state</param>
        /// <param name="doScroll">Is there to scroll or not</param>
        /// <param name="pageToShow">Page to show</param>
        void LoadScrollablePagesState(EScrollablePagesStates name, bool doScroll, EScrollablePages? pageToShow);

        /// <summary>
        /// Enables the page with the given name
        /// </summary>
        /// <param name="page">The name of the page to show / hide</param>
        /// <param name="show">Should the page be shown or not</param>
        void EnableScrollablePage(EScrollablePages page, bool show);

        /// <summary>
        /// disables a page with the given name
        /// </summary>
        /// <param name="page">Name of the page we want to disable</param>
        void DisableScrollablePage(EScrollablePages page);

        /// <summary>
        /// Method to inject a control in a page
        /// </summary>
        /// <param name="pageName">Name of the page to add the control to</param>
        /// <param name="page">The control to add to the page</param>
        void InjectScrollableControl(EScrollablePages pageName, IScrollablePage page);

        /// <summary>
        /// Closes whichever scrollable pages state is currently loaded.
        /// </summary>
        void CloseCurrentScrollablePagesState();

        /// <summary>
        /// Pair with SuspendLayout so that batched page changes are laid out only once.
        /// </summary>
        void ResumeLayout();

        /// <summary>
        /// Must be followed by ResumeLayout, otherwise layout stays suspended.
        /// </summary>
        void SuspendLayout();
    }
}
