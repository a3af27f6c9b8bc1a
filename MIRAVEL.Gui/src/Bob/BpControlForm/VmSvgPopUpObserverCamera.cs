using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
    /// <summary>
    /// Observer camera popup; links the camera view model to its view and offers the popup only
    /// when a camera is available.
    /// </summary>
    public class VmSvgPopUpObserverCamera : IVmSvgPopUpObserverCamera
    {
        #region View
        private IViBobSvg m_View;

        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        /// <value>The view.</value>
        public IViBobSvg View
        {
            get { return m_View; }
            set
            {
                // Re-links the camera view model to the new view; a null view unlinks it and
                // clears PopupView.
                m_View = value;
                ConfigureView();
                PopupView = m_View?.ViewObserverCameraPopUp;
            }
        }
        #endregion

        /// <summary>
        /// Gets or sets the popup view.
        /// </summary>
        public ITouchPanelPopUp PopupView { get; set; }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public void Initialize()
        {
            ViewModelObserverCamera = ContainerProvider.Container.GetInstance<IVmBobObserverCamera>();

            ConfigureView();

            PopupView = View?.ViewObserverCameraPopUp;
        }

        /// <summary>
        /// Configures the view.
        /// </summary>
        private void ConfigureView()
        {
            if (ViewModelObserverCamera == null)
            {
                return;
            }

            ViewModelObserverCamera.View = View?.ViewObserverCamera;
            if (ViewModelObserverCamera.View != null)
            {
                ViewModelObserverCamera.View.ViewModelObserverCamera = ViewModelObserverCamera;
            }
        }

        /// <summary>
        /// Deinitializes this instance.
        /// </summary>
        public void Deinitialize()
        {
            // The view model's View is cleared even when it had none, but the view model itself is
            // kept for IsPopupWanted.
            if (ViewModelObserverCamera != null)
            {
                if (ViewModelObserverCamera.View != null)
                {
                    ViewModelObserverCamera.View.ViewModelObserverCamera = null;
                }

                ViewModelObserverCamera.View = null;
            }

            PopupView = null;
        }

        /// <summary>
        /// Determines whether [is popup wanted].
        /// </summary>
        /// <returns><c>true</c> if popup is wanted; otherwise, <c>false</c>.</returns>
        public bool IsPopupWanted()
        {
            //we want the popup if its a moc
            return ViewModelObserverCamera?.IsObserverCameraAvailable ?? false;
        }

        /// <summary>
        /// Gets or sets the view model observer camera.
        /// </summary>
        /// <value>The view model observer camera.</value>
        public IVmBobObserverCamera ViewModelObserverCamera { get; set; }
    }
}
