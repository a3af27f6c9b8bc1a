using MIRAVEL.Gui.Interface.Common;
using System;

namespace MIRAVEL.Facade.Interface
{
    /// <summary>
    /// Controller that owns the scrollable pages view and the stack of loaded states.
    /// </summary>
    public interface ICoScrollablePages
    {
        /// <summary>
        /// Resumes layout after an earlier SuspendLayout.
        /// </summary>
        void ResumeLayout();

        /// <summary>
        /// Call before several page changes, then ResumeLayout once at the end.
        /// </summary>
        void SuspendLayout();

        /// <summary>
        /// Loads the state of scrollable pages for the given name
        /// </summary>
        /// <param name="name">Name of the state</param>
        void LoadState(EScrollablePagesStates name);

        /// <summary>
        /// Loads the state of scrollable pages for the given name
        /// </summary>
        /// <param name="name">Name of the state</param>
        /// <param name="doScroll">Is there to scroll or not</param>
        void LoadState(EScrollablePagesStates name, bool doScroll);

        /// <summary>
        /// Loads the state of scrollable pages for the given name
        /// </summary>
        /// <param name="name">Name of the state</param>
        /// <param name="doScroll">Is there to scroll or not</param>
        /// <param name="pageToShow">Page to show</param>
        void LoadState(EScrollablePagesStates name, bool doScroll, EScrollablePages? pageToShow);

        /// <summary>
        /// Disables the scrollable page with the given name
        /// </summary>
        /// <param name="name">The scrollable page to disable</param>
        void DisablePage(EScrollablePages name);

        /// <summary>
        /// enables a scrollable page with the given name
        /// </summary>
        /// <param name="name">Name of the scrollable page to enable</param>
        /// <param name="show">Should the page be shown or not</param>
        void EnablePage(EScrollablePages name, bool show);

        /// <summary>
        /// Method to inject a control in a page
        /// </summary>
        /// <param name="pageName">Name of the page to add the control to</param>
        /// <param name="page">The control to add to the page</param>
        void InjectScrollableControl(EScrollablePages pageName, IScrollablePage page);

        /// <summary>
        /// Closes the state which is currently selected
        /// </summary>
        void CloseState();

        /// <summary>
        /// Raised when the last open state has been closed.
        /// </summary>
        event EventHandler LastStateClosed;

        /// <summary>
        /// Checks if the state which is currently selected is really selected
        /// </summary>
        /// <param name="name">Name of the state to check</param>
        /// <returns>true if it the given state is really selected else false</returns>
        bool IsCurrentState(EScrollablePagesStates name);

        /// <summary>
        /// Attaches the view the controller works on; set this before loading states.
        /// </summary>
        void SetScrollablePagesView(IViScrollablePagesControl control);

        /// <summary>
        /// For testing pourpoials: gets the name of the current active scrollableControl
        /// </summary>
        string CurrentPage { get; }

        /// <summary>
        /// Moves input focus to the scrollable pages view.
        /// </summary>
        void SetFocus();

        /// <summary>
        /// Subscribes the controller to the events it listens for.
        /// </summary>
        void RegisterSubscriber();

        /// <summary>
        /// Closes the given state instead of the one that is currently selected.
        /// </summary>
        void CloseState(EScrollablePagesStates aStateToClose);
    }
}
