/*
 * Forwards scrollable-page commands from the overview to a controller fetched by name from the
 * Spring application context. Create must run first: it looks up the controller and hands it the
 * view, and every other method passes its call straight to ControllerScrollablePages. Calling any
 * other method before Create, or after the property was set to null, throws a
 * NullReferenceException. The setter is public, so a controller can also be assigned directly
 * instead of through Create.
 */
using MIRAVEL.Gui.Interface.Common;

using Spring.Context.Support;

namespace MIRAVEL.Facade
{
    public class CoOverviewScrollableControl : Interface.ICoOverviewScrollableControl
    {
        public Interface.ICoScrollablePages ControllerScrollablePages { get; set; }
        #region Interface ICoOverviewScrollableControl
        public void Create(IViScrollablePagesControl aViScrollablePagesControl)
        {
            // The object is looked up by the name "ScrollablePagesController", and the hard cast
            // throws InvalidCastException if that object does not implement ICoScrollablePages.
            ControllerScrollablePages = (Interface.ICoScrollablePages)((Spring.Objects.Factory.IObjectFactory)ContextRegistry.GetContext()).GetObject("ScrollablePagesController");
            ControllerScrollablePages.SetScrollablePagesView(aViScrollablePagesControl);
        }

        public void ResumeLayout()
        {
            ControllerScrollablePages.ResumeLayout();
        }

        public void SuspendLayout()
        {
            ControllerScrollablePages.SuspendLayout();
        }
        #endregion Interface ICoOverviewScrollableControl

        #region Interface ICoScrollablePages

        public void LoadScrollablePagesState(EScrollablePagesStates state)
        {
            ControllerScrollablePages.LoadState(state);
        }
        public void LoadScrollablePagesState(EScrollablePagesStates state, bool doScroll)
        {
            ControllerScrollablePages.LoadState(state, doScroll);
        }
        /// <summary>
        /// The first parameter is the state to load, passed on like state in the two overloads
        /// above.
        /// </summary>
        public void LoadScrollablePagesState(EScrollablePagesStates name, bool doScroll, EScrollablePages? pageToShow)
        {
            ControllerScrollablePages.LoadState(name, doScroll, pageToShow);
        }
        public void EnableScrollablePage(EScrollablePages page, bool show)
        {
            ControllerScrollablePages.EnablePage(page, show);
        }
        public void DisableScrollablePage(EScrollablePages page)
        {
            ControllerScrollablePages.DisablePage(page);
        }

        public void InjectScrollableControl(EScrollablePages pageName, IScrollablePage page)
        {
            ControllerScrollablePages.InjectScrollableControl(pageName, page);
        }

        public void CloseCurrentScrollablePagesState()
        {
            ControllerScrollablePages.CloseState();
        }
        #endregion
    }
}
