/*
 * Links a DPS packer view model from the container to the DPS packer part of a Bob SVG view, and
 * exposes the matching popup. Setting View and calling Initialize both run ConfigureView, so
 * either order works. Before Initialize the wiring is skipped. The popup is offered only when the
 * view model reports a DPS packer.
 */
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
    public class VmPopUpSvgDpsPacker : IVmPopUpSvgDpsPacker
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

                PopupView = m_View?.ViewDpsPackerPopUp;
            }
        }

        public ITouchPanelPopUp PopupView { get; set; }

        public void Initialize()
        {
            ViewModelCouplerPacker = ContainerProvider.Container.GetInstance<IVmBobDpsPacker>();
            ConfigureView();

            PopupView = View?.ViewDpsPackerPopUp;
        }

        private void ConfigureView()
        {
            // Skipped until Initialize has created the view model; the View setter calls this as
            // well.
            if (ViewModelCouplerPacker == null) return;

            ViewModelCouplerPacker.View = View?.ViewDpsPacker;
            if (null != ViewModelCouplerPacker.View)
            {
                ViewModelCouplerPacker.View.ViewModelDpsPacker = ViewModelCouplerPacker;
            }
        }

        public void Deinitialize()
        {
            if (null != ViewModelCouplerPacker)
            {
                if (null != ViewModelCouplerPacker.View)
                {
                    ViewModelCouplerPacker.View.ViewModelDpsPacker = null;
                }

                // The view model itself is kept, so IsPopupWanted can still read it after
                // Deinitialize.
                ViewModelCouplerPacker.View = null;
            }
            PopupView = null;
        }

        public bool IsPopupWanted()
        {
            // Gives false before Initialize, while the view model is still null.
            return ViewModelCouplerPacker?.IsDpsPackerAvailable ?? false;
        }

        #endregion IVmSvgPopup Member

        #region IVmPopUpSvgDpsPacker Member

        public IVmBobDpsPacker ViewModelCouplerPacker { get; set; }

        #endregion IVmPopUpSvgDpsPacker Member
    }
}
