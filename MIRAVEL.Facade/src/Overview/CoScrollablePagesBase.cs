/*
 * Manages a history of scrollable-page states, newest first, and drives a view model that shows
 * one page of the front state. LoadState builds a state from the config factory, creates group tab
 * controls and disables unregistered pages. It then pushes the state and shows the master page or
 * a requested page. Closing pops back to the previous state; when no state is left, the view
 * closes and LastStateClosed fires. Slide, enable and disable calls move the current page and
 * recompute neighbours from the enabled page order. SetScrollablePagesView must be called first,
 * or most public methods throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MIRAVEL.Common.Interface.Container;
using log4net;
using MIRAVEL.Facade.Interface;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Service.Interface.ApplicationEvents;
using Spring.Context.Support;
using Spring.Objects.Factory;

namespace MIRAVEL.Facade.Overview
{
    public class CoScrollablePagesBase : ICoScrollablePages, IVmCoScrollableControl
    {

        /// <summary>
        /// Raised only when the final state is popped, after the view model accepted the close.
        /// </summary>
        public event EventHandler LastStateClosed;

        public string CurrentPage
        {
            // Null while no state is open. When the current page of the front state has sub pages,
            // the group's selected tab is returned instead. If the group isn't a tab control or
            // has no current tab, the group name is returned.
            get
            {
                IScrollablePagesState scrollablePagesState = m_StateHistory.First?.Value;
                if (scrollablePagesState == null)
                {
                    return null;
                }

                IScrollablePageConfig currentScrollablePageConfig = scrollablePagesState.GetPage(scrollablePagesState.CurrentPage);
                if (currentScrollablePageConfig.SubPages != null && currentScrollablePageConfig.SubPages.Count > 0)
                {
                    IScrollablePageContainer groupPage = ScrollablePageRegistry.GetPage(scrollablePagesState.CurrentPage);
                    return (groupPage.ScrollablePage as IScrollableTabControl)?.CurrentTabPage ?? scrollablePagesState.CurrentPage;
                }

                return scrollablePagesState.CurrentPage;
            }
        }

        public IScrollablePageRegistry ScrollablePageRegistry { get; set; }

        public IScrollablePagesConfigFactory ScrollablePagesConfigFactory { get; set; }

        public IVmScrollablePages ViewModel { get; set; }

        // private

        private readonly LinkedList<IScrollablePagesState> m_StateHistory = new LinkedList<IScrollablePagesState>();

        /// <summary>
        /// Set once by SetScrollablePagesView. Checked by most public methods before they touch the
        /// view model.
        /// </summary>
        private bool m_IsViewSet;

        /// <summary>
        /// Acts only on the page now in front, including a group's active tab, and only if that
        /// page is registered and reports CanClose. Then it closes exactly as PageCloseRequested
        /// does.
        /// </summary>
        public void CloseByKeyRequested(string aScrollablePageName)
        {
            if (aScrollablePageName != CurrentPage)
            {
                return;
            }

            IScrollablePage page = ScrollablePageRegistry.GetPage(aScrollablePageName);
            if (page == null)
            {
                return;
            }

            if (!page.CanClose)
            {
                return;
            }

            PageCloseRequested();
        }

        /// <summary>
        /// Expects at least one open state, because CloseCurrentState reads the front entry of the
        /// history.
        /// </summary>
        public void CloseState()
        {
            LOG.Debug("CloseState (Enter)");
            if (!m_IsViewSet)
            {
                throw new InvalidOperationException("ScrollablePagesView has not been set.");
            }

            CloseCurrentState();
            SignalCurrentPageChanged();
            LOG.Debug("CloseState (Leave)");
        }

        public void CloseState(EScrollablePagesStates aStateToClose)
        {
            IScrollablePagesState stateToClose = GetStateFromHistory(aStateToClose);
            if (stateToClose == null)
            {
                return;
            }

            // Returns quietly when the history is empty or the state isn't open. A state that
            // isn't in front is removed quietly with no slide, no view
            // notification and no closed event.
            if (m_StateHistory.First.Value.Name.Equals(stateToClose.Name))
            {
                // The front state takes the full close path, with the view-model veto, the slide
                // back and the closed event.
                CloseCurrentState();
                return;
            }

            if (!m_StateHistory.Contains(stateToClose))
            {
                return;
            }

            m_StateHistory.Remove(stateToClose);
        }

        private IScrollablePagesState GetStateFromHistory(EScrollablePagesStates aStateToFetch)
        {
            // Matches by the enum's name string. Gives the newest matching state, or null.
            return m_StateHistory.FirstOrDefault(x => x.Name.Equals(aStateToFetch.ToString()));
        }

        /// <summary>
        /// Pages not in the front state are ignored. Disabling the page on screen goes through
        /// ClosePage, which slides to a neighbour. Any other page is just dropped from the enabled
        /// order, and then neighbours and header are refreshed.
        /// </summary>
        public void DisablePage(EScrollablePages aPage)
        {
            LOG.Debug("DisablePage (Enter)");
            if (!m_IsViewSet)
            {
                throw new InvalidOperationException("ScrollablePagesView has not been set.");
            }

            if (m_StateHistory.Count == 0)
            {
                return;
            }

            IScrollablePagesState state = m_StateHistory.First.Value;

            if (!state.ContainsPage(aPage.ToString()))
            {
                return;
            }

            if (state.CurrentPage.Equals(aPage.ToString()))
            {
                ClosePage();
            }
            else
            {
                state.DisablePage(aPage.ToString());
                UpdateNeighbours();
                ViewModel.UpdateHeader(state.CurrentPage);
            }
            SignalCurrentPageChanged();
            LOG.Debug("DisablePage (Leave)");
        }

        /// <summary>
        /// Subclasses override this. A true result turns off scroll animation in LoadState.
        /// </summary>
        public virtual bool IsLivevideoInFullscreenModus()
        {
            return false;
        }

        /// <summary>
        /// Subclasses override this. A true result also turns off scroll animation in LoadState.
        /// </summary>
        public virtual bool IsExtentionModus()
        {
            return false;
        }


        /// <summary>
        /// Without aShow, only neighbours and header are refreshed. With aShow, a sub page is first
        /// selected inside its parent group, and the group becomes the page to show. No slide
        /// happens when that page is already current. Otherwise GetPageSide decides the direction:
        /// Left means SlideLeft, any other value means SlideRight.
        /// </summary>
        public void EnablePage(EScrollablePages aPage, bool aShow)
        {
            LOG.Debug("EnablePage (Enter)");
            if (!m_IsViewSet)
            {
                throw new InvalidOperationException("ScrollablePagesView has not been set.");
            }

            if (m_StateHistory.Count == 0)
            {
                return;
            }

            IScrollablePagesState state = m_StateHistory.First.Value;

            if (!state.ContainsPage(aPage.ToString()))
            {
                return;
            }

            state.EnablePage(aPage.ToString());
            UpdateNeighbours();
            if (aShow)
            {
                IScrollablePageConfig scrollablePageConfig = state.GetPage(aPage.ToString());
                if (scrollablePageConfig.IsSubPage)
                {
                    this.ViewModel.DisplaySubPage(scrollablePageConfig.ParentPage.Name, scrollablePageConfig.Name);
                    scrollablePageConfig = scrollablePageConfig.ParentPage;
                }

                if (state.CurrentPage != scrollablePageConfig.Name)
                {
                    ViewModel.UpdateHeader(scrollablePageConfig.Name);
                    EDirection direction = state.GetPageSide(scrollablePageConfig.Name, state.CurrentPage);
                    // CurrentPage is updated after the side is computed, because GetPageSide needs
                    // the old current page.
                    state.CurrentPage = scrollablePageConfig.Name;
                    if (direction == EDirection.Left)
                    {
                        ViewModel.SlideLeft(scrollablePageConfig.Name);
                    }
                    else
                    {
                        ViewModel.SlideRight(scrollablePageConfig.Name);
                    }
                }
            }
            else
            {
                ViewModel.UpdateHeader(state.CurrentPage);
            }
            SignalCurrentPageChanged();
            LOG.Debug("EnablePage (Leave)");
        }

        /// <summary>
        /// Only passes the page to the view model under its enum name. It neither registers it nor
        /// changes any state.
        /// </summary>
        public void InjectScrollableControl(EScrollablePages aPageName, IScrollablePage aPage)
        {
            LOG.Debug("InjectScrollableControl (Enter)");
            if (!m_IsViewSet)
            {
                throw new InvalidOperationException("ScrollablePagesView has not been set.");
            }

            ViewModel.InjectScrollableControl(aPageName.ToString(), aPage);
            LOG.Debug("InjectScrollableControl (Leave)");
        }

        /// <summary>
        /// False while the history is empty. Otherwise only the front state counts, not states
        /// further back in the history.
        /// </summary>
        public bool IsCurrentState(EScrollablePagesStates aName)
        {
            LOG.Debug("IsCurrentState (Enter)");
            if (!m_IsViewSet)
            {
                throw new InvalidOperationException("ScrollablePagesView has not been set.");
            }

            if (m_StateHistory.Count < 1)
            {
                return false;
            }
            IScrollablePagesState state = m_StateHistory.First.Value;

            LOG.Debug("IsCurrentState (Leave)");
            return state.Name.Equals(aName.ToString());
        }

        public void ResumeLayout()
        {
            ViewModel.ResumeLayout();
        }

        public void SuspendLayout()
        {
            ViewModel.SuspendLayout();
        }

        public void LoadState(EScrollablePagesStates aName)
        {
            LoadState(aName, true);
        }

        public void LoadState(EScrollablePagesStates aName, bool aDoScroll)
        {
            LoadState(aName, aDoScroll, null);
        }

        public void LoadState(EScrollablePagesStates aName, bool aDoScroll, EScrollablePages? aPageToShow)
        {
            LOG.Debug("LoadState (Enter)");

            // Scrolling is forced off whenever either virtual mode check reports true.
            aDoScroll = aDoScroll && !IsLivevideoInFullscreenModus() && !IsExtentionModus();   

            if (!m_IsViewSet)
            {
                throw new InvalidOperationException("ScrollablePagesView has not been set.");
            }

            // An unknown state throws even if something of the same name is already open, because
            // this check runs before IsStateOpen.
            IScrollablePagesState state = ScrollablePagesConfigFactory.GetState(aName);
            if (state == null)
            {
                throw new InvalidOperationException("Requested state is undefined.");
            }

            // A state anywhere in the history is neither loaded again nor brought to front.
            if (IsStateOpen(aName))
            {
                return;
            }

            IScrollableTabControlFactory scrollablePageGroupFactory = ContainerProvider.GetInstance<IScrollableTabControlFactory>("ScrollableTabControlFactory");

            // Group pages are created only once. A group already in the registry keeps its earlier
            // tabs. Sub pages are added only if they are registered now and, when they have a
            // NaviMenuName, pass IsSubPageInProductAvailable.
            foreach (IScrollablePageConfig scrollablePageGroup in state.GetGroupPages())
            {
                if (!ScrollablePageRegistry.IsRegistered(scrollablePageGroup.Name))
                {
                    IScrollableTabControl scrollablePage = scrollablePageGroupFactory.Create();
                    scrollablePage.SetName(scrollablePageGroup.Name);
                    ScrollablePageRegistry.RegisterScrollablePage(scrollablePageGroup.Name, (IScrollablePage)scrollablePage);
                    foreach (IScrollablePageConfig subPageConfig in scrollablePageGroup.SubPages)
                    {
                        if(subPageConfig.NaviMenuName != null && !IsSubPageInProductAvailable(subPageConfig.NaviMenuName))
                            continue;

                        IScrollablePageContainer subPage = ScrollablePageRegistry.GetPage(subPageConfig.Name);
                        if (subPage != null)
                        {
                            scrollablePage.AddPage(subPage.ScrollablePage, subPageConfig.Name);
                        }
                    }
                }
            }

            // The master page must exist. Other enabled pages that are missing from the registry
            // get disabled, so neighbour links skip them.
            if (!ScrollablePageRegistry.IsRegistered(state.MasterPage))
            {
                throw new InvalidOperationException("MasterPage is not registered.");
            }

            foreach (string pageName in state.GetEnabledPageNames())
            {
                if (!state.MasterPage.Equals(pageName) && !ScrollablePageRegistry.IsRegistered(pageName))
                {
                    LOG.Info("LoadState - Page " + pageName + " is not registered.");
                    state.DisablePage(pageName);
                }
            }

            // Pushed before UpdateNeighbours, because that method reads the front entry of the
            // history.
            m_StateHistory.AddFirst(state);
            UpdateNeighbours();

            string scrollablePageToShow = state.MasterPage;

            // A requested page that isn't registered is disabled, and the master page is shown
            // instead.
            if (aPageToShow != null)
            {
                if (!ScrollablePageRegistry.IsRegistered(aPageToShow.ToString()))
                {
                    LOG.Error("LoadState - Page " + aPageToShow + " is not registered.");
                    state.DisablePage(aPageToShow.ToString());
                }
                else
                {
                    scrollablePageToShow = aPageToShow.ToString();
                }
            }

            ViewModel.UpdateHeader(scrollablePageToShow);
            state.CurrentPage = scrollablePageToShow;

            // The first state has nothing to slide from, so it is displayed directly. Later states
            // slide in from the right unless scrolling is off.
            if (m_StateHistory.Count == 1 || !aDoScroll)
            {
                ViewModel.DisplayPage(scrollablePageToShow);
            }
            else
            {
                ViewModel.SlideRight(scrollablePageToShow);
            }

            SignalCurrentPageChanged();

            OnLoadState(aName);

            LOG.Debug("LoadState (Leave)");
        }

        private void OnLoadState(EScrollablePagesStates aName)
        {
            // Fetches the event manager from the Spring context on each call and raises a
            // page-loaded info event that carries the state enum.
            IApplicationEventManager applicationEventManager = (IApplicationEventManager)((IObjectFactory)ContextRegistry.GetContext()).GetObject("ApplicationEventManager");
            ApplicationEventArgs eventArgs = new ApplicationEventArgs(EIBAKApplicationEvent.EIBAK_EVENT_FACADE_ON_PAGELOADED.ToString(), EApplicationEventType.APPEVT_TYPE_INFO, aName, null, null, this, EApplicationEventSenderType.APPEVT_SENDER_TYPE_NONE);
            applicationEventManager.RaiseEvent(eventArgs, ESyncEventReceiver.NONE);
        }

        /// <summary>
        /// On the master page the whole state closes. On any other page only that page is disabled,
        /// and the view slides to a neighbour. An empty history is a no-op.
        /// </summary>
        public void PageCloseRequested()
        {
            LOG.Debug("PageCloseRequested (Enter)");
            if (!m_IsViewSet)
            {
                throw new InvalidOperationException("ScrollablePagesView has not been set.");
            }

            if (m_StateHistory.Count == 0)
            {
                return;
            }

            IScrollablePagesState state = m_StateHistory.First.Value;

            if (state.CurrentPage.Equals(state.MasterPage))
            {
                CloseCurrentState();
            }
            else
            {
                ClosePage();
            }
            SignalCurrentPageChanged();
            LOG.Debug("PageCloseRequested (Leave)");
        }

        public void SetFocus()
        {
            ViewModel.View.FocusScrollablePage();
        }

        /// <summary>
        /// Single assignment: a second call throws. The flag is set before the view is handed to
        /// the view model.
        /// </summary>
        public void SetScrollablePagesView(IViScrollablePagesControl aControl)
        {
            LOG.Debug("SetScrollablePagesView (Enter)");

            if (m_IsViewSet)
            {
                throw new InvalidOperationException("ScrollablePagesView has already been set.");
            }

            m_IsViewSet = true;

            ViewModel.View = aControl;
            LOG.Debug("SetScrollablePagesView (Leave)");
        }

        /// <summary>
        /// No-op when the current page has no left neighbour. The state's current page is changed
        /// before the header and the slide, so both use the new page.
        /// </summary>
        public void SlideLeftRequested()
        {
            LOG.Debug("SlideLeftRequested (Enter)");
            if (!m_IsViewSet)
            {
                throw new InvalidOperationException("ScrollablePagesView has not been set.");
            }

            if (m_StateHistory.Count == 0)
            {
                LOG.Info("SlideLeftRequested - State history is empty. Slide request aborted.");
                return;
            }

            IScrollablePagesState state = m_StateHistory.First.Value;

            string leftPage = state.GetLeftPage();
            if (leftPage == null)
            {
                return;
            }

            state.CurrentPage = leftPage;
            ViewModel.UpdateHeader(leftPage);
            ViewModel.SlideLeft(leftPage);

            SignalCurrentPageChanged();
            LOG.Debug("SlideLeftRequested (Leave)");
        }

        /// <summary>
        /// Mirror of SlideLeftRequested. It stops quietly when the current page is the rightmost
        /// enabled page.
        /// </summary>
        public void SlideRightRequested()
        {
            LOG.Debug("SlideRightRequested (Enter)");
            if (!m_IsViewSet)
            {
                throw new InvalidOperationException("ScrollablePagesView has not been set.");
            }

            if (m_StateHistory.Count == 0)
            {
                LOG.Info("SlideRightRequested - State history is empty!");
                return;
            }

            IScrollablePagesState state = m_StateHistory.First.Value;

            string rightPage = state.GetRightPage();
            if (rightPage == null)
            {
                return;
            }

            state.CurrentPage = rightPage;
            ViewModel.UpdateHeader(rightPage);
            ViewModel.SlideRight(rightPage);
            SignalCurrentPageChanged();

            LOG.Debug("SlideRightRequested (Leave)");
        }

        /// <summary>
        /// The base accepts every sub page. Subclasses can filter group tabs by NaviMenuName while
        /// LoadState builds groups.
        /// </summary>
        protected virtual bool IsSubPageInProductAvailable(string aSubPageName)
        {
            return true;
        }

        /// <summary>
        /// SignalPageClosed can veto the close: false leaves the history as it is and raises no
        /// event. Otherwise the front state is popped. With no state left, the view closes and
        /// LastStateClosed fires; otherwise the previous state slides back in. The closed event
        /// follows in both cases.
        /// </summary>
        private void CloseCurrentState()
        {
            if (!ViewModel.SignalPageClosed(m_StateHistory.First.Value.CurrentPage))
            {
                return;
            }

            m_StateHistory.RemoveFirst();
            if (m_StateHistory.Count == 0)
            {
                ViewModel.ClosePage();
                LastStateClosed?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                LoadPreviousState();
            }

            OnCloseState();
        }

        private void OnCloseState()
        {
            IApplicationEventManager applicationEventManager = (IApplicationEventManager)((IObjectFactory)ContextRegistry.GetContext()).GetObject("ApplicationEventManager");
            ApplicationEventArgs eventArgs = new ApplicationEventArgs(EIBAKApplicationEvent.EIBAK_EVENT_FACADE_ON_PAGECLOSED.ToString(), EApplicationEventType.APPEVT_TYPE_INFO, null, null, null, this, EApplicationEventSenderType.APPEVT_SENDER_TYPE_NONE);
            applicationEventManager.RaiseEvent(eventArgs, ESyncEventReceiver.NONE);
        }

        /// <summary>
        /// Prefers the left neighbour, then the right one. The closed page is disabled before
        /// neighbours are recomputed, so it drops out of the chain. The view always slides left,
        /// even when the right neighbour was chosen.
        /// </summary>
        private void ClosePage()
        {
            IScrollablePagesState state = m_StateHistory.First.Value;

            if (!ViewModel.SignalPageClosed(state.CurrentPage))
            {
                return;
            }

            string scrollablePageToShow = state.GetLeftPage() ?? state.GetRightPage();
            if (scrollablePageToShow == null)
            {
                throw new InvalidOperationException(
                    "Should never happen, because last page must be a MasterPage, thus CloseCurrentState() should habe been called.");
            }

            state.DisablePage(state.CurrentPage);
            UpdateNeighbours();

            state.CurrentPage = scrollablePageToShow;
            ViewModel.UpdateHeader(scrollablePageToShow);
            ViewModel.SlideLeft(scrollablePageToShow);
        }

        /// <summary>
        /// Uses the same name match as GetStateFromHistory, but searches the whole history.
        /// </summary>
        private bool IsStateOpen(EScrollablePagesStates aName)
        {
            foreach (IScrollablePagesState state in m_StateHistory)
            {
                if (state.Name.Equals(aName.ToString()))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The uncovered state keeps its own CurrentPage, so the view returns to the page that was
        /// showing before the closed state was pushed.
        /// </summary>
        private void LoadPreviousState()
        {
            IScrollablePagesState state = m_StateHistory.First.Value;
            UpdateNeighbours();
            ViewModel.UpdateHeader(state.CurrentPage);
            ViewModel.SlideLeft(state.CurrentPage);
        }

        private void SignalCurrentPageChanged()
        {
        }

        /// <summary>
        /// Links each enabled page of the front state to the page before and after it, with null at
        /// both ends. Example: enabled pages A, B, C give A(null, B), B(A, C) and C(B, null).
        /// </summary>
        private void UpdateNeighbours()
        {
            if (m_StateHistory.Count == 0)
            {
                LOG.Error("UpdateNeighbours - State history is empty!");
                return;
            }

            IList<string> currentEnabledPageNames = m_StateHistory.First.Value.GetEnabledPageNames();
            for (int i = 0; i < currentEnabledPageNames.Count; i++)
            {
                string left = i == 0 ? null : currentEnabledPageNames[i - 1];
                string right = i == currentEnabledPageNames.Count - 1 ? null : currentEnabledPageNames[i + 1];
                ViewModel.SetNeighbours(currentEnabledPageNames[i], left, right);
            }
        }

        /// <summary>
        /// One logger for the declaring type, shared by all instances and subclasses.
        /// </summary>
        private static readonly ILog LOG = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Registers all subscriber. in special cases it must be adjusted in subclass.
        /// </summary>
        public virtual void RegisterSubscriber()
        {

        }
    }


    
}
