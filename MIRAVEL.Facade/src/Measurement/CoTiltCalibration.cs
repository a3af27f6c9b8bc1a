/*
 * Connects the tilt calibration page to the scrollable-pages overview. Start refuses to run and
 * returns false until CoOverview is set. It then resolves the view and view model from the
 * container if none were injected, wires them together with this controller as the view model's
 * controller, and initializes the view model. Next it registers the view under its page name
 * unless that name is already registered, and loads the tilt calibration state through the
 * overview. Visible and invisible scroll notifications are passed on to an optional use-case
 * controller. The invisible one first closes the view model.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Facade.Interface;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;

namespace MIRAVEL.Facade.Measurement
{
    public class CoTiltCalibration : ICoScrollableControl, ICoTiltCalibration
    {
        /// <summary>
        /// Backing field for CoOverview. Start reads this field directly after checking the
        /// property, so both always hold the same reference.
        /// </summary>
        private ICoOverviewScrollableControl m_CoOverview;
        private IViTiltCalibration m_ViewTiltCalibration;
        private IVmTiltCalibration m_VmTiltCalibration;
        private IScrollablePageRegistry m_ScrollablePageRegistry;

        public ICoOverviewScrollableControl CoOverview
        {
            get { return m_CoOverview; }
            set { m_CoOverview = value; }
        }

        public ICoScrollableControl UseCaseTiltCalibration { get; set; }

        public IViTiltCalibration ViewTiltCalibration
        {
            get
            {
                // Lazy lookup: the container is asked only while no view has been set or resolved.
                if (m_ViewTiltCalibration == null)
                {
                    m_ViewTiltCalibration = ContainerProvider.GetInstance<IViTiltCalibration>();
                }

                return m_ViewTiltCalibration;
            }
            set { m_ViewTiltCalibration = value; }
        }

        public IVmTiltCalibration VmTiltCalibration
        {
            // Resolved by name from the container. The cached instance is reused by ViewModel,
            // which casts it to IVmCoTiltCalibration.
            get { return m_VmTiltCalibration ?? (m_VmTiltCalibration = ContainerProvider.GetInstance<IVmTiltCalibration>("VmTiltCalibration")); }
            set { m_VmTiltCalibration = value; }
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

            // Requires the view model to implement IVmCoTiltCalibration as well. Otherwise
            // ViewModel is null here.
            ViewModel.Controller = this;
            VmTiltCalibration.View = ViewTiltCalibration;
            ViewTiltCalibration.ViewModel = VmTiltCalibration;
            ViewModel.Init();

            // Keyed by the enum's name string. Repeated Start calls leave the first registered
            // view in place.
            if (!ScrollablePageRegistry.IsRegistered(EScrollablePages.ScrollablePage_TiltCalibrationControl.ToString()))
            {
                ScrollablePageRegistry.RegisterScrollablePage(EScrollablePages.ScrollablePage_TiltCalibrationControl.ToString(), ViewTiltCalibration as IScrollablePage);
            }

            // Done last, so the view is registered and the view model initialized before the state
            // is loaded.
            m_CoOverview.LoadScrollablePagesState(EScrollablePagesStates.MEASUREMENT_TILTCALIBRATION);

            return true;
        }

        private IVmCoTiltCalibration ViewModel
        {
            get { return VmTiltCalibration as IVmCoTiltCalibration; }
        }

        public void OnScrollVisibleComplete()
        {
            UseCaseTiltCalibration?.OnScrollVisibleComplete();
        }

        public void OnScrollInvisibleComplete()
        {
            // close current panel
            ViewModel.Close();
            
            // Forwarded after Close, so the use case runs once the current panel has been closed.
            UseCaseTiltCalibration?.OnScrollInvisibleComplete();
        }
    }
}
