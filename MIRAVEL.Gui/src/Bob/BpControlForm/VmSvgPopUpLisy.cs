/*
 * Popup view model for the LISY popup. Initialize creates the lateral guide child from the
 * container, links it both ways to the lateral guide view, and takes the popup view from the SVG
 * view. A later View assignment repeats this wiring, and the popup is wanted only when the child
 * reports LISY as available.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
    /// <summary>
    /// Represents the viewmodel for the lisy svg popup of the control form
    /// </summary>
    public class VmSvgPopUpLisy : IVmSvgPopUpLisy
    {

        #region View
        private IViBobSvg m_View;

        /// <summary>
        ///     Setter and Getter for view
        /// </summary>
        /// <value>The view.</value>
        public IViBobSvg View
        {
            get { return m_View; }
            set
            {
                // Setting View before Initialize stores only the view and popup, because
                // ConfigureView returns while the child is null.
                m_View = value;
                ConfigureView();
                PopupView = m_View?.ViewLisyPopUp;
            }
        }
        /// <summary>
        /// Gets or sets the popup view.
        /// </summary>
        public ITouchPanelPopUp PopupView { get; set; }
        #endregion

        public void Initialize()
        {
            // Creating the child here is what makes ConfigureView and IsPopupWanted do anything.
            ViewModelLateralGuide = ContainerProvider.Container.GetInstance<IVmBobLisyLateralGuide>();

            ConfigureView();

            PopupView = View?.ViewLisyPopUp;
        }

        private void ConfigureView()
        {
            // ConfigureView does nothing until Initialize has created the child.
            if (ViewModelLateralGuide == null)
            {
                return;
            }

            ViewModelLateralGuide.View = View?.ViewLisyLateralGuide;
            if (ViewModelLateralGuide.View != null)
            {
                ViewModelLateralGuide.View.ViewModelLisyLateralGuide = ViewModelLateralGuide;
            }
        }

        public void Deinitialize()
        {
            // The links are cleared only if the child still has a view. The child itself stays
            // assigned.
            if (ViewModelLateralGuide != null && ViewModelLateralGuide.View != null)
            {
                ViewModelLateralGuide.View.ViewModelLisyLateralGuide = null;
                ViewModelLateralGuide.View = null;
            }

            PopupView = null;
        }

        /// <summary>
        /// Returns false when Initialize has not run, because the null child falls through to
        /// false.
        /// </summary>
        public bool IsPopupWanted()
        {
            //we want the popup if its a lisy
            return ViewModelLateralGuide?.IsLisyAvailable ?? false;
        }

        public IVmBobLisyLateralGuide ViewModelLateralGuide { get; set; }
    }
}
