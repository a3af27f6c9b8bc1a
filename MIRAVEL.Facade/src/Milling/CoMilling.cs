/*
 * Sets up and tears down a milling page in response to scroll events, with its view, view model
 * and page registry resolved lazily from ContainerProvider on first use. Start needs CoOverview to
 * be set. It builds a fresh view model, wires the view and view model to each other, registers the
 * view as a scrollable page once, and then loads the overview state for milling. Scroll completion
 * calls are passed on to UseCaseMilling, and hiding also calls Deinit on the view model, so Start
 * must have run first.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Facade.Interface;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Milling;

namespace MIRAVEL.Facade.Milling
{
    public class CoMilling : ICoScrollableControl, ICoMilling
    {
        private IViMillingBase m_ViewMillingBase;
        private IVmMillingBase m_ViewModelMillingNanoMicroGator;
        private IScrollablePageRegistry m_ScrollablePageRegistry;

        public ICoOverviewScrollableControl CoOverview { get; set; }

        public ICoScrollableControl UseCaseMilling { get; set; }

        public IViMillingBase ViewMillingBase
        {
            get { return m_ViewMillingBase ?? (m_ViewMillingBase = ContainerProvider.GetInstance<IViMillingBase>()); }
            set { m_ViewMillingBase = value; }
        }

        public IVmMillingBase VmMillingBase
        {
            // Before Start this resolves the instance named VmMilling; after Start the field holds
            // the NanoGator view model, so that one is returned.
            get { return m_ViewModelMillingNanoMicroGator ?? (m_ViewModelMillingNanoMicroGator = ContainerProvider.GetInstance<IVmMillingBase>("VmMilling")); }
            set { m_ViewModelMillingNanoMicroGator = value; }
        }

        private IScrollablePageRegistry ScrollablePageRegistry
        {
            get { return m_ScrollablePageRegistry ?? (m_ScrollablePageRegistry = ContainerProvider.GetInstance<IScrollablePageRegistry>("ScrollablePageRegistry")); }
        }

        public bool Start()
        {
            if (CoOverview != null)
            {
                // Clearing the field makes InitializeNanoGator resolve a new view model on every
                // Start, while an existing view is reused.
                m_ViewModelMillingNanoMicroGator = null;
                InitializeNanoGator();

                if (CoOverview != null)
                {
                    // The name check keeps repeated Starts from registering the page twice.
                    if (!ScrollablePageRegistry.IsRegistered(EScrollablePages.UcMilling.ToString()))
                    {
                        ScrollablePageRegistry.RegisterScrollablePage(EScrollablePages.UcMilling.ToString(), m_ViewMillingBase as IScrollablePage);
                    }
                    CoOverview.LoadScrollablePagesState(EScrollablePagesStates.FmOverviewForMilling);
                }
                return true;
            }
            return false;
        }

       /// <summary>
        /// Creates the milling view and its view model
       /// </summary>
        private void InitializeNanoGator()
        {
            //Default-View if nothing else specified
            if (m_ViewMillingBase == null)
            {
                m_ViewMillingBase = ContainerProvider.GetInstance<IViMillingBase>();
            }
            //In case of Nano-Gator
            if (m_ViewModelMillingNanoMicroGator == null)
            {
                m_ViewModelMillingNanoMicroGator = ContainerProvider.GetInstance<IVmMillingNanoGator>();
            }

            // Wiring runs both ways, and Controller is set before Initialize, so the view model
            // can reach this controller during initialization.
            m_ViewMillingBase.ViewModel = m_ViewModelMillingNanoMicroGator;
            if (m_ViewModelMillingNanoMicroGator is IVmMillingNanoGator)
            ((IVmMillingNanoGator)m_ViewModelMillingNanoMicroGator).ViewNanoGator = m_ViewMillingBase as IViMillingNanoGator;
            m_ViewModelMillingNanoMicroGator.Controller = this;
            m_ViewModelMillingNanoMicroGator.Initialize();
        }

        public IVmCoMillingNanoMicroGator ViewModelMillingNanoMicroGator { get { return VmMillingBase; } }

        public void OnScrollVisibleComplete()
        {
            UseCaseMilling?.OnScrollVisibleComplete();
        }

        public void OnScrollInvisibleComplete()
        {
            // Deinit runs on the view model created by the last Start, before the event is handed
            // on.
            m_ViewModelMillingNanoMicroGator.Deinit();
            UseCaseMilling?.OnScrollInvisibleComplete();
        }
    }
}
