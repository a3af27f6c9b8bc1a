/*
 * Links the container's IVmBobCutterBlast view model to the cutter camera part of a Bob SVG view,
 * and exposes the cutter camera popup. Setting View and calling Initialize both run ConfigureView,
 * so the view may come before or after Initialize. The popup is offered only when the view model's
 * device is an IBp100 whose winch manager reports blast availability.
 */
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
    public class VmSvgPopUpCutterCam : IVmPopUpSvgCutterCam
    {
        #region IVmSvgPopup Member

        public IViBobSvg View
        {
            get
            {
                return m_View;
            }
            set
            {
                m_View = value;

                ConfigureView();

                PopupView = m_View?.ViewCutterCamPopUp;
            }
        }

        private void ConfigureView()
        {
            // Skipped until Initialize has created the view model.
            if (ViewModel == null) return;

            ViewModel.View = View?.ViewCutterCam;
            if (null != ViewModel.View)
            {
                ViewModel.View.ViewModel = ViewModel;
            }
        }

        public ITouchPanelPopUp PopupView { get; set; }

        public void Initialize()
        {
            ViewModel = MIRAVEL.Common.Interface.Container.ContainerProvider.Container.GetInstance<IVmBobCutterBlast>();
            ConfigureView();

            PopupView = View?.ViewCutterCamPopUp;
        }

        public void Deinitialize()
        {
            if (null != ViewModel)
            {
                // The back link from the view is cleared before the view model drops its view.
                if (null != ViewModel.View)
                {
                    ViewModel.View.ViewModel = null;
                }

                ViewModel.View = null;
            }
            PopupView = null;
        }

        public bool IsPopupWanted()
        {
            // A missing view model, a device that is not an IBp100, or a missing winch manager
            // each give false.
            var winchManager = (ViewModel?.Device as MIRAVEL.Hardware.Interface.Bob.IBp100)?.WinchManager;
            if (null == winchManager) return false;
            return winchManager.IsBlastAvailable;
        }

        #endregion IVmSvgPopup Member

        #region IVmPopUpSvgCutterCam Member

        public IVmBobCutterBlast ViewModel { get; set; }

        #endregion IVmPopUpSvgCutterCam Member

        #region Private Fields

        private IViBobSvg m_View;

        #endregion Private Fields
    }
}
