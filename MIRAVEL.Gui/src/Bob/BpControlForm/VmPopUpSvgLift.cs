/*
 * Links two view models to the lift parts of a Bob SVG view. A VmBobLift built directly serves the
 * up/down control, and an IVmBobLiftCenter from the container serves the centre control. The View
 * setter and Initialize both run the two configure methods, so the view may arrive before or after
 * Initialize. Whether the lift popup is offered depends only on the up/down view model's
 * IsLiftAvailable.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
    public class VmPopUpSvgLift : IVmPopUpSvgLift
    {
        #region IVmSvgPopup Member

        private IViBobSvg m_View;

        public IViBobSvg View
        {
            get
            {
                return m_View;
            }
            set
            {
                m_View = value;
                ConfigureUpDownView();
                ConfigureCentreLiftView();

                PopupView = m_View?.ViewLiftPopUp;
            }
        }

        public ITouchPanelPopUp PopupView { get; set; }

        public void Initialize()
        {
            // Created with new, unlike the centre view model, which comes from the container.
            ViewModelLift = new VmBobLift();
            ConfigureUpDownView();

            ViewModelLiftCenter = ContainerProvider.Container.GetInstance<IVmBobLiftCenter>();
            ConfigureCentreLiftView();

            PopupView = View?.ViewLiftPopUp;
        }

        private void ConfigureCentreLiftView()
        {
            // Skipped until Initialize has set the centre view model.
            if (ViewModelLiftCenter == null) return;

            ViewModelLiftCenter.View = View?.ViewLiftCenter;
            if (null != ViewModelLiftCenter.View)
            {
                ViewModelLiftCenter.View.ViewModel = ViewModelLiftCenter;
            }
        }

        private void ConfigureUpDownView()
        {
            if (ViewModelLift == null) return;

            ViewModelLift.View = View?.ViewLift;
            if (null != ViewModelLift.View)
            {
                ViewModelLift.View.ViewModelLift = ViewModelLift;
            }
        }

        public void Deinitialize()
        {
            if (null != ViewModelLift)
            {
                if (null != ViewModelLift.View)
                {
                    ViewModelLift.View.ViewModelLift = null;
                }

                ViewModelLift.View = null;
            }
            PopupView = null;
        }

        public bool IsPopupWanted()
        {
            // Must be called after Initialize, because ViewModelLift is read without a null check.
            return ViewModelLift.IsLiftAvailable;
        }

        #endregion IVmSvgPopup Member

        #region IVmPopUpSvgLift Member

        public IVmBobLift ViewModelLift { get; set; }
        public IVmBobLiftCenter ViewModelLiftCenter { get; set; }

        #endregion IVmPopUpSvgLift Member
    }
}
