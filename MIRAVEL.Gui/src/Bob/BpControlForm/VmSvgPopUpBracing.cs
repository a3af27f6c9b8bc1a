/*
 * Binds the bracing pop-up. It obtains the cutter blast and bracing view models and links each of
 * them, in both directions, to its sub-view in View.ViewBracing. It also exposes ViewBracing as
 * the pop-up to show. Both Initialize and the View setter run the same wiring, so the pair works
 * in either order. If View is set first, nothing is linked until Initialize creates the view
 * models. If View is set later, the setter links them. Deinitialize breaks the links in both
 * directions.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
    public class VmSvgPopUpBracing : IVmPopUpSvgBracing, IVmSvgPopup
    {
        private IViBobSvg m_View;

        public IViBobSvg View
        {
            get
            {
                return m_View;
            }
            // Setting the view rewires both sub-views and selects the bracing pop-up. Initialize
            // selects the bracing pop-up as well.
            set
            {
                m_View = value;
                ConfigureBracingView();
                ConfigureBlastView();
                PopupView = View?.ViewBracing;
            }
        }

        public ITouchPanelPopUp PopupView { get; set; }

        /// <summary>
        /// Null until Initialize runs. While it is null, ConfigureBracingView skips the wiring.
        /// </summary>
        public IVmBobCutterBracing ViewModelBracing { get; set; }

        public IVmBobCutterBlast ViewModelBlast { get; set; }

        public void Initialize()
        {
            ViewModelBlast = ContainerProvider.Container.GetInstance<IVmBobCutterBlast>();
            ViewModelBracing = ContainerProvider.Container.GetInstance<IVmBobCutterBracing>();
            ConfigureBracingView();
            ConfigureBlastView();
            PopupView = View?.ViewBracing;
        }

        /// <summary>
        /// Clears each view's back-reference before dropping the view model's view. It keeps the
        /// view models and View, so assigning View again rewires both.
        /// </summary>
        public void Deinitialize()
        {
            if (ViewModelBlast != null)
            {
                if (ViewModelBlast.View != null)
                {
                    ViewModelBlast.View.ViewModel = null;
                }
                ViewModelBlast.View = null;
            }
            if (ViewModelBracing != null)
            {
                if (ViewModelBracing.View != null)
                {
                    ViewModelBracing.View.ViewModel = null;
                }
                ViewModelBracing.View = null;
            }
            PopupView = null;
        }

        /// <summary>
        /// Points the view model at the bracing sub-view, or at null when View is null. The
        /// back-reference is set only when a view was found.
        /// </summary>
        private void ConfigureBracingView()
        {
            if (ViewModelBracing != null)
            {
                ViewModelBracing.View = View?.ViewBracing.ViewCutterBracing;
                if (ViewModelBracing.View != null)
                {
                    ViewModelBracing.View.ViewModel = ViewModelBracing;
                }
            }
        }

        /// <summary>
        /// Uses the same two-way wiring as ConfigureBracingView, applied to the blast sub-view.
        /// </summary>
        private void ConfigureBlastView()
        {
            if (ViewModelBlast != null)
            {
                ViewModelBlast.View = View?.ViewBracing.ViewCutterBlast;
                if (ViewModelBlast.View != null)
                {
                    ViewModelBlast.View.ViewModel = ViewModelBlast;
                }
            }
        }

        /// <summary>
        /// Returns true in every case, with no check of any state.
        /// </summary>
        public bool IsPopupWanted()
        {
            return true;
        }
    }
}
