/*
 * Links a rear camera view model from the container to the rear camera part of a Bob SVG view, and
 * exposes the rear camera popup. Setting View and calling Initialize both run ConfigureView, so
 * the view may be set before or after Initialize. The popup is offered only when the view model
 * reports a rear camera.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
    public class VmPopUpSvgRearCamera : IVmPopUpSvgRearCamera
    {
        private IViBobSvg m_View;

        public IVmBobRearCamera ViewModelRearCamera { get; set; }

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

                PopupView = View?.ViewRearCameraPopUp;
            }
        }

        public ITouchPanelPopUp PopupView { get; set; }

        public void Initialize()
        {
            ViewModelRearCamera = ContainerProvider.Container.GetInstance<IVmBobRearCamera>();
            ConfigureView();

            PopupView = View?.ViewRearCameraPopUp;
        }

        private void ConfigureView()
        {
            // Skipped until Initialize has created the view model.
            if (ViewModelRearCamera == null) return;

            ViewModelRearCamera.View = View?.ViewRearCamera;
            if (null != ViewModelRearCamera.View)
            {
                ViewModelRearCamera.View.ViewModelRearCamera = ViewModelRearCamera;
            }
        }

        public void Deinitialize()
        {
            if (null != ViewModelRearCamera)
            {
                // The view's back link is removed before the view model drops its view reference.
                if (null != ViewModelRearCamera.View)
                {
                    ViewModelRearCamera.View.ViewModelRearCamera = null;
                }

                ViewModelRearCamera.View = null;
            }
            PopupView = null;
        }

        public bool IsPopupWanted()
        {
            // Gives false before Initialize, while no view model exists yet.
            return ViewModelRearCamera?.RearCameraAvailable ?? false;
        }

        #endregion IVmSvgPopup Member
    }
}
