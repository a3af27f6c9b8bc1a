/*
 * Links a front camera view model from the container to the front camera part of a Bob SVG view,
 * and exposes the front camera popup. Setting View and calling Initialize both run ConfigureView,
 * so either can come first. The popup is offered only when the view model reports a front camera.
 */
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
    public class VmSvgPopUpFrontCamera : IVmPopUpSvgFrontCamera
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
                ConfigureView();

                PopupView = m_View?.ViewFrontCameraPopUp;
            }
        }

        private void ConfigureView()
        {
            // Skipped until Initialize has created the view model.
            if (ViewModelFrontCamera == null) return;

            ViewModelFrontCamera.View = View?.ViewFrontCamera;
            if(null!= ViewModelFrontCamera.View)
            {
                ViewModelFrontCamera.View.ViewModel = ViewModelFrontCamera;
            }
        }

        public ITouchPanelPopUp PopupView { get; set; }

        public void Initialize()
        {
            ViewModelFrontCamera = ContainerProvider.Container.GetInstance<IVmBobFrontCamera>();
            ConfigureView();

            PopupView = View?.ViewFrontCameraPopUp;
        }

        public void Deinitialize()
        {
            if(null!=ViewModelFrontCamera)
            {
                // The view's back link is cleared before the view model releases the view.
                if(null!=ViewModelFrontCamera.View)
                {
                    ViewModelFrontCamera.View.ViewModel = null;
                }

                ViewModelFrontCamera.View = null;
            }
            PopupView = null;
        }

        public bool IsPopupWanted()
        {
            // Gives false before Initialize, while no view model exists yet.
            return ViewModelFrontCamera?.IsFrontCameraAvailable ?? false;
        }

        #endregion IVmSvgPopup Member

        #region IVmPopUpSvgFrontCamera Member

        /// <summary>
        /// Set only by Initialize; outside code can read it but not replace it.
        /// </summary>
        public IVmBobFrontCamera ViewModelFrontCamera { get; private set; }

        #endregion IVmPopUpSvgFrontCamera Member
    }
}
