/*
 * Connects the LC calibration page to the scrollable-pages overview. Start resolves a view and a
 * view model from the container, links them to each other and to this controller, and initializes
 * the view model. It then registers the view as a scrollable page, once only, and asks the
 * overview to load the LC calibration state. Scroll-completion callbacks go on to an optional
 * use-case controller. When the page scrolls out, the view model is closed first.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Facade.Interface;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;

namespace MIRAVEL.Facade.Measurement
{
    public class CoLcCalibration : ICoScrollableControl, ICoLcCalibration
    {
        /// <summary>
        /// Resolved from the container on first read and then cached. A value set earlier through a
        /// setter is used instead.
        /// </summary>
        private IViLcCalibration m_ViewLcCalibration;
        private IVmLcCalibration m_VmLcCalibration;
        private IScrollablePageRegistry m_ScrollablePageRegistry;

        public ICoOverviewScrollableControl CoOverview { get; set; }

        public ICoScrollableControl UseCaseLcCalibration { get; set; }

        public IViLcCalibration ViewLcCalibration
        {
            get { return m_ViewLcCalibration ?? (m_ViewLcCalibration = ContainerProvider.GetInstance<IViLcCalibration>()); }
            set { m_ViewLcCalibration = value; }
        }

        public IVmLcCalibration VmLcCalibration
        {
            get { return m_VmLcCalibration ?? (m_VmLcCalibration = ContainerProvider.GetInstance<IVmLcCalibration>("VmLcCalibration")); }
            set { m_VmLcCalibration = value; }
        }

        private IScrollablePageRegistry ScrollablePageRegistry
        {
            get { return m_ScrollablePageRegistry ?? (m_ScrollablePageRegistry = ContainerProvider.GetInstance<IScrollablePageRegistry>("ScrollablePageRegistry")); }
        }

        public bool Start()
        {
            if (CoOverview == null)
            {
                return false;
            }

            // The view model must also implement IVmCoLcCalibration. Otherwise the cast in
            // ViewModel gives null and this assignment fails.
            ViewModel.Controller = this;
            VmLcCalibration.View = ViewLcCalibration;
            ViewLcCalibration.ViewModel = VmLcCalibration;
            ViewModel.Init();

            // The check uses the enum's name, so a second Start keeps the existing registration
            // and does not register the view again.
            if (!ScrollablePageRegistry.IsRegistered(EScrollablePages.ScrollablePage_LcCalibrationControl.ToString()))
            {
                ScrollablePageRegistry.RegisterScrollablePage(EScrollablePages.ScrollablePage_LcCalibrationControl.ToString(), ViewLcCalibration as IScrollablePage);
            }

            // Runs after registration, so the page is already in the registry when the overview
            // loads the state.
            CoOverview.LoadScrollablePagesState(EScrollablePagesStates.MEASUREMENT_LCCALIBRATION);

            return true;
        }

        private IVmCoLcCalibration ViewModel
        {
            get { return VmLcCalibration as IVmCoLcCalibration; }
        }

        public void OnScrollVisibleComplete()
        {
            UseCaseLcCalibration?.OnScrollVisibleComplete();
        }

        public void OnScrollInvisibleComplete()
        {
            // close current panel
            ViewModel.Close();
            
            // The panel is closed before forwarding, so the use case is notified only after the
            // view model has closed.
            UseCaseLcCalibration?.OnScrollInvisibleComplete();
        }
    }
}
