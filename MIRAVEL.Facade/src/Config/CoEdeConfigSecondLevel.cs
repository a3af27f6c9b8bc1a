/*
 * Builds a chain of three configuration pages (top, detail and sub-detail), each a container taken
 * from the Spring context and filled with a view and view model from one shared ServiceOSD object.
 * GetSecondLevelConfigFromCurrentEdeDevice builds the top level. ShowConfigurationDialog then
 * registers it with the scrollable page registry and loads a page state on CoOverview. The
 * CallConfigDetailDialog events of the top and detail view models each build the next level,
 * register its container once and enable its page. Scroll events from the sub-detail view model
 * show or hide its tab page on ConfigUseCase. The service is fetched and initialized while no
 * config dialog is held, and is then reused by all levels.
 */
using MIRAVEL.Facade.Interface;
using MIRAVEL.Facade.Interface.Config;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Common;
using Spring.Context.Support;

namespace MIRAVEL.Facade.Config
{
    public class CoEdeConfigSecondLevel : ICoEdeConfigSecondLevel
    {
        /// <summary>
        /// Top-level container and view model; the container is created on the first
        /// GetSecondLevelConfigFromCurrentEdeDevice call and kept, while the view model is re-read
        /// from the service on every call.
        /// </summary>
        public IViEdeConfigSecondLevelContainer m_ViewContainerEdeConfigSecondLevel = null;
        public IVmEdeConfigSecondLevelDialog m_ViewModelEdeConfigSecondLevel = null;
        /// <summary>
        /// Detail-level container, built the first time the top-level view model raises
        /// CallConfigDetailDialog.
        /// </summary>
        public IViEdeConfigSecondLevelContainer m_ViewContainerEdeDetailConfigSecondLevel = null;
        public IVmEdeConfigSecondLevelDialog m_ViewModelEdeDetailConfigSecondLevel = null;
        /// <summary>
        /// Sub-detail container, built the first time the detail view model raises
        /// CallConfigDetailDialog.
        /// </summary>
        public IViEdeConfigSecondLevelContainer m_ViewContainerEdeSubDetailConfigSecondLevel = null;
        /// <summary>
        /// Set only when the service offers a sub-detail tab page view; the scroll handlers show or
        /// hide it only when it is an ICustomTabPage.
        /// </summary>
        public IViEdeConfigSecondLevelTabPage m_ViewEdeConfigTabPagePositionSystemData = null;
        public IVmEdeConfigSecondLevelDialog m_ViewModelEdeSubDetailConfigSecondLevel = null;

        /// <summary>
        /// The ServiceOSD seen through IEdeSecondLevelConfigDialog; while this is null, each
        /// builder fetches the service from the context and calls Initialize on it again.
        /// </summary>
        private IEdeSecondLevelConfigDialog m_ServiceOSDConfigDialog = null;
        private IServiceOSD m_ServiceOSD;

        /// <summary>
        /// Returns false when the context yields no ServiceOSD or the service supplies no top-level
        /// view; otherwise it links view and view model, hooks the detail event and initializes the
        /// view model, then returns true.
        /// </summary>
        public bool GetSecondLevelConfigFromCurrentEdeDevice()
        {
            if(m_ViewContainerEdeConfigSecondLevel == null)
            {
                // Every level fetches its container under this same object name; a non-null
                // ConfigUseCase must implement ICoScrollableControl or this cast throws.
                m_ViewContainerEdeConfigSecondLevel = (IViEdeConfigSecondLevelContainer)ContextRegistry.GetContext().GetObject("ucEdeSecondLevelConfigContainer");
                m_ViewContainerEdeConfigSecondLevel.CoUseCase = (ICoScrollableControl)ConfigUseCase;
            }

            if (m_ServiceOSDConfigDialog == null)
            {
                m_ServiceOSD = (IServiceOSD)ContextRegistry.GetContext().GetObject("ServiceOSD");
                if (m_ServiceOSD != null)
                {
                    m_ServiceOSD.Initialize();
                    m_ServiceOSDConfigDialog = m_ServiceOSD as IEdeSecondLevelConfigDialog;
                }
                else
                {
                    return false;
                }
            }

            if (m_ServiceOSDConfigDialog != null)
            {
                // View and view model are re-read on each call, so repeated calls pick up whatever
                // the service currently returns.
                m_ViewContainerEdeConfigSecondLevel.View = m_ServiceOSDConfigDialog.SecondLevelView;
                m_ViewModelEdeConfigSecondLevel = m_ServiceOSDConfigDialog.SecondLevelViewModel;
                if (m_ViewContainerEdeConfigSecondLevel.View == null)
                {
                    return false;
                }

                if (m_ViewContainerEdeConfigSecondLevel.View != null)
                {
                    m_ViewContainerEdeConfigSecondLevel.View.ViewModel = m_ViewModelEdeConfigSecondLevel;
                }
                if (m_ViewModelEdeConfigSecondLevel != null)
                {
                    m_ViewModelEdeConfigSecondLevel.View = m_ViewContainerEdeConfigSecondLevel.View;
                }
                if (m_ViewModelEdeConfigSecondLevel != null)
                {
                    // Removing before adding keeps exactly one subscription however often this
                    // method runs.
                    m_ViewModelEdeConfigSecondLevel.CallConfigDetailDialog -= m_ViewModelEdeConfigSecondLevel_CallConfigSystemData;
                    m_ViewModelEdeConfigSecondLevel.CallConfigDetailDialog += m_ViewModelEdeConfigSecondLevel_CallConfigSystemData;
                }
            }
            if (m_ViewModelEdeConfigSecondLevel != null)
            {
                // Runs on every call, so calling the method again re-initializes the top-level
                // view model.
                m_ViewModelEdeConfigSecondLevel.Initialize();
            }
            return true;
        }

        /// <summary>
        /// All wiring, including the single CallConfigDetailDialog subscription, happens only while
        /// the detail container is null, which means on the first call; later calls only initialize
        /// the view model again.
        /// </summary>
        private void GetSecondLevelDetailConfigFromCurrentEdeDevice()
        {
            if (m_ViewContainerEdeDetailConfigSecondLevel == null)
            {
                m_ViewContainerEdeDetailConfigSecondLevel = (IViEdeConfigSecondLevelContainer)ContextRegistry.GetContext().GetObject("ucEdeSecondLevelConfigContainer");
                m_ViewContainerEdeDetailConfigSecondLevel.CoUseCase = (ICoScrollableControl)ConfigUseCase;
                if (m_ServiceOSDConfigDialog == null)
                {
                    m_ServiceOSD = (IServiceOSD)ContextRegistry.GetContext().GetObject("ServiceOSD");
                    if (m_ServiceOSD != null)
                    {
                        m_ServiceOSD.Initialize();
                        m_ServiceOSDConfigDialog = m_ServiceOSD as IEdeSecondLevelConfigDialog;
                    }
                }
                if (m_ServiceOSDConfigDialog != null)
                {
                    m_ViewContainerEdeDetailConfigSecondLevel.View = m_ServiceOSDConfigDialog.SecondLevelDetailView;
                    m_ViewModelEdeDetailConfigSecondLevel = m_ServiceOSDConfigDialog.SecondLevelDetailViewModel;
                    m_ViewContainerEdeDetailConfigSecondLevel.View.ViewModel = m_ViewModelEdeDetailConfigSecondLevel;
                    m_ViewModelEdeDetailConfigSecondLevel.View = m_ViewContainerEdeDetailConfigSecondLevel.View;
                    if (m_ViewModelEdeDetailConfigSecondLevel != null)
                    {
                        m_ViewModelEdeDetailConfigSecondLevel.Initialize();
                        m_ViewModelEdeDetailConfigSecondLevel.CallConfigDetailDialog += m_ViewModelEdeDetailConfigSecondLevel_CallConfigDetailDialog;
                    }
                }
            }
            if (m_ViewModelEdeDetailConfigSecondLevel != null)
            {
                m_ViewModelEdeDetailConfigSecondLevel.Initialize();
            }
        }

        /// <summary>
        /// Mirrors the detail builder for the sub-detail level, adding scroll event subscriptions
        /// and an optional tab page; setup runs only on the first call and later calls just
        /// re-initialize the view model.
        /// </summary>
        private void GetSecondLevelSubDetailConfigFromCurrentEdeDevice()
        {
            if (m_ViewContainerEdeSubDetailConfigSecondLevel == null)
            {
                m_ViewContainerEdeSubDetailConfigSecondLevel = (IViEdeConfigSecondLevelContainer)ContextRegistry.GetContext().GetObject("ucEdeSecondLevelConfigContainer");
                m_ViewContainerEdeSubDetailConfigSecondLevel.CoUseCase = (ICoScrollableControl)ConfigUseCase;
                if (m_ServiceOSDConfigDialog == null)
                {
                    m_ServiceOSD = (IServiceOSD)ContextRegistry.GetContext().GetObject("ServiceOSD");
                    if (m_ServiceOSD != null)
                    {
                        m_ServiceOSD.Initialize();
                        m_ServiceOSDConfigDialog = m_ServiceOSD as IEdeSecondLevelConfigDialog;
                    }
                }
                if (m_ServiceOSDConfigDialog != null)
                {
                    m_ViewContainerEdeSubDetailConfigSecondLevel.View = m_ServiceOSDConfigDialog.SecondLevelSubDetailView;
                    m_ViewModelEdeSubDetailConfigSecondLevel = m_ServiceOSDConfigDialog.SecondLevelSubDetailViewModel;
                    m_ViewContainerEdeSubDetailConfigSecondLevel.View.ViewModel = m_ViewModelEdeSubDetailConfigSecondLevel;
                    m_ViewModelEdeSubDetailConfigSecondLevel.View = m_ViewContainerEdeSubDetailConfigSecondLevel.View;

                    // Without IEdeConfigScrollingEvents on the view model, the tab page is never
                    // shown or hidden from this class.
                    if (m_ViewModelEdeSubDetailConfigSecondLevel is IEdeConfigScrollingEvents)
                    {
                        ((IEdeConfigScrollingEvents)m_ViewModelEdeSubDetailConfigSecondLevel).AfterScrollVisibleComplete += m_ViewModelEdeSubDetailConfigSecondLevel_AfterScrollVisibleComplete;
                        ((IEdeConfigScrollingEvents)m_ViewModelEdeSubDetailConfigSecondLevel).AfterScrollInvisibleComplete += m_ViewModelEdeSubDetailConfigSecondLevel_AfterScrollInvisibleComplete;
                    }

                    if (m_ServiceOSDConfigDialog.SecondLevelSubDetailTabPageView != null)
                    {
                        // Tab page and view model are linked in both directions, so the page
                        // reaches the same view model as the sub-detail view.
                        m_ViewEdeConfigTabPagePositionSystemData = m_ServiceOSDConfigDialog.SecondLevelSubDetailTabPageView;
                        m_ViewModelEdeSubDetailConfigSecondLevel.ViewTabpage = m_ViewEdeConfigTabPagePositionSystemData;
                        m_ViewEdeConfigTabPagePositionSystemData.ViewModel = m_ViewModelEdeSubDetailConfigSecondLevel;
                    }

                    if (m_ViewModelEdeSubDetailConfigSecondLevel != null)
                    {
                        m_ViewModelEdeSubDetailConfigSecondLevel.Initialize();
                    }
                }
            }
            if (m_ViewModelEdeSubDetailConfigSecondLevel != null)
            {
                m_ViewModelEdeSubDetailConfigSecondLevel.Initialize();
            }
        }

        public ICoTabPageControl ConfigUseCase { get; set; }

        public ICoOverviewScrollableControl CoOverview { get; set; }

        /// <summary>
        /// Does nothing without CoOverview; otherwise it registers the top-level container under
        /// its page name once and then loads the EdeConfigSecondScreen state. It uses the container
        /// field as it stands, so GetSecondLevelConfigFromCurrentEdeDevice is expected to have run
        /// first.
        /// </summary>
        public void ShowConfigurationDialog()
        {
            if (CoOverview != null)
            {
                IScrollablePageRegistry lregistry = (IScrollablePageRegistry)ContextRegistry.GetContext().GetObject("ScrollablePageRegistry");
                if (!lregistry.IsRegistered(EScrollablePages.ucEdeSecondLevelConfigDialog.ToString()))
                    lregistry.RegisterScrollablePage(EScrollablePages.ucEdeSecondLevelConfigDialog.ToString(), m_ViewContainerEdeConfigSecondLevel as IScrollablePage);
                CoOverview.LoadScrollablePagesState(EScrollablePagesStates.EdeConfigSecondScreen);
            }
        }

        private void m_ViewModelEdeConfigSecondLevel_CallConfigSystemData(object sender, System.EventArgs e)
        {
            // The detail level is built or refreshed before registration, because registration
            // uses the container field that this call fills.
            GetSecondLevelDetailConfigFromCurrentEdeDevice();

            IScrollablePageRegistry lregistry = (IScrollablePageRegistry)ContextRegistry.GetContext().GetObject("ScrollablePageRegistry");
            if (!lregistry.IsRegistered(EScrollablePages.ucEdeSecondLevelConfigDetail.ToString()))
                lregistry.RegisterScrollablePage(EScrollablePages.ucEdeSecondLevelConfigDetail.ToString(), m_ViewContainerEdeDetailConfigSecondLevel as IScrollablePage);

            // When CoOverview is null the page is still registered but not enabled.
            CoOverview?.EnableScrollablePage(EScrollablePages.ucEdeSecondLevelConfigDetail, true);
        }

        /// <summary>
        /// Runs once the sub-detail view has scrolled out and hides the tab page on ConfigUseCase,
        /// but only when the tab page view is an ICustomTabPage.
        /// </summary>
        private void m_ViewModelEdeSubDetailConfigSecondLevel_AfterScrollInvisibleComplete(object sender, System.EventArgs e)
        {
            if (m_ViewEdeConfigTabPagePositionSystemData is ICustomTabPage)
            {
                ConfigUseCase.ShowTabPage(false);
            }
        }

        /// <summary>
        /// Runs once the sub-detail view has scrolled in, hands the tab page to ConfigUseCase and
        /// shows it; both steps are skipped when no ICustomTabPage is held.
        /// </summary>
        private void m_ViewModelEdeSubDetailConfigSecondLevel_AfterScrollVisibleComplete(object sender, System.EventArgs e)
        {
            var lNewTabPage = m_ViewEdeConfigTabPagePositionSystemData as ICustomTabPage;
            if (lNewTabPage != null)
            {
                ConfigUseCase.SetTabPage(lNewTabPage);
                ConfigUseCase.ShowTabPage(true);
            }
        }

        private void m_ViewModelEdeDetailConfigSecondLevel_CallConfigDetailDialog(object sender, System.EventArgs e)
        {
            // Same sequence as the top-level handler, one level down: build the sub-detail level,
            // register its container once, then enable its page.
            GetSecondLevelSubDetailConfigFromCurrentEdeDevice();

            IScrollablePageRegistry lregistry = (IScrollablePageRegistry)ContextRegistry.GetContext().GetObject("ScrollablePageRegistry");
            if (!lregistry.IsRegistered(EScrollablePages.ucEdeSecondLevelConfigSubDetail.ToString()))
                lregistry.RegisterScrollablePage(EScrollablePages.ucEdeSecondLevelConfigSubDetail.ToString(), m_ViewContainerEdeSubDetailConfigSecondLevel as IScrollablePage);

            CoOverview?.EnableScrollablePage(EScrollablePages.ucEdeSecondLevelConfigSubDetail, true);
        }
    }
}
