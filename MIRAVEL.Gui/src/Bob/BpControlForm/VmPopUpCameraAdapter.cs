/*
 * Links a camera adapter view model from the container to the camera adapter part of a Bob SVG
 * view, and exposes that view's popup. View and Device can be set before or after Initialize: each
 * setter stores its value, and ConfigureView wires everything once the view model exists.
 * Deinitialize breaks the links in both directions and drops the view model, its device and the
 * popup. The popup is wanted unconditionally.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
    public class VmPopUpCameraAdapter : IVmSvgPopUpCameraAdapter
    {
        #region IVmSvgPopup Member

        private IViBobSvg m_View;

        private IBop m_Device;

        public IViBobSvg View
        {
            get
            {
                return m_View;
            }
            set
            {
                m_View = value;

                // Rewires the view model to the new view's adapter part, or to null when the view
                // is null.
                ConfigureView();

                PopupView = m_View?.ViewCameraAdapterPopUp;
            }
        }

        public ITouchPanelPopUp PopupView { get; set; }

        public IBop Device
        {
            private get
            {
                return m_Device;
            }
            set
            {
                m_Device = value;
                // Before Initialize only the field is set; ConfigureView hands the device over
                // later.
                if(null!= ViewModel) ViewModel.Device = m_Device;
            }
        }

        public void Initialize()
        {
            ViewModel = ContainerProvider.Container.GetInstance<IVmBobCameraAdapter>();
            ConfigureView();

            PopupView = View?.ViewCameraAdapterPopUp;
        }

        private void ConfigureView()
        {
            if (ViewModel == null) return;

            ViewModel.View = View?.ViewCameraAdapter;
            ViewModel.Device = Device;
            if (null != ViewModel.View)
            {
                ViewModel.View.ViewModelCameraAdapter = ViewModel;
            }
        }

        public void Deinitialize()
        {
            if (null != ViewModel)
            {
                // The view's back link is cleared before the view model drops the view, because
                // afterwards that view can no longer be reached from here.
                if (null != ViewModel.View)
                {
                    ViewModel.View.ViewModelCameraAdapter = null;
                    ViewModel.View = null;
                }

                ViewModel.Device = null;
                ViewModel = null;
            }
            PopupView = null;
        }

        public bool IsPopupWanted()
        {
            return true;
        }

        #endregion IVmSvgPopup Member

        #region IVmSvgPopUpCameraAdapter Member

        public IVmBobCameraAdapter ViewModel { get; set; }

        #endregion IVmSvgPopUpCameraAdapter Member
    }
}
