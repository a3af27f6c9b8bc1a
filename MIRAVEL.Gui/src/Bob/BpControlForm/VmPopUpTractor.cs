/*
 * Popup view model that links four child view models (tractor settings, LISY, cutter bracing and
 * cutter blast) to their sub-views inside the tractor part of the SVG view. Initialize creates the
 * children from the container and wires each to its view. Setting View later rewires every child
 * that already exists, and Device passes the device to each of them. Deinitialize breaks the links
 * in both directions and drops the children. IsPopupWanted decides from the tractor device type
 * reported by the device.
 */
using System.Windows.Forms;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Hardware.Interface.Bob;

namespace MIRAVEL.Gui.Bob.BpControlForm
{
    /// <summary>
    ///     Viewmodel for simple popup for tractor
    /// </summary>
    public class VmPopUpTractor : IVmPopUpTractor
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
            // The view can be set before or after Initialize. Before it, the children are still
            // null, so each Configure call returns early and only the popup view is stored.
            set
            {
                m_View = value;
                ConfigureTractorView();
                ConfigureLisyView();
                ConfigureBracingView();
                ConfigureBlastView();
                // PopupView is null whenever View is null.
                PopupView = View?.ViewTractorPopUp;
            }
        }

        /// <summary>
        /// Gets or sets the popup view.
        /// </summary>
        public ITouchPanelPopUp PopupView { get; set; }

        #endregion

        #region Main Screen
        /// <summary>
        ///     Gets the view model tractor settings.
        /// </summary>
        /// <value>The view model tractor settings.</value>
        public IVmBobTractorSettings ViewModelTractorSettings { get; private set; }

        public IVmBobLisy ViewModelLisy { get; private set; }

        public IBop Device
        {
            // Children that have not been created yet do not receive the device. A device set
            // before Initialize is therefore not given to children created later.
            set
            {

                if ((ViewModelTractorSettings) != (null))
                {
                    ViewModelTractorSettings.Device = value;
                }


                if ((ViewModelLisy) != (null))
                {
                    ViewModelLisy.Device = value;

                }

                if ((ViewModelCutterBracing) != (null))
                {
                    ViewModelCutterBracing.Device = value;
                }

                if ((ViewModelCutterBlast) != (null))
                {
                    ViewModelCutterBlast.Device = value;
                }
            }
        }

        /// <summary>
        ///     Initializes this instance.
        /// </summary>
        public void Initialize()
        {
            // Each child is created and wired in the same step, so the order of these four calls
            // does not matter to the others.
            InitializeTractorSettings();
            InitializeLisySettings();
            InitializeCutterBracing();
            InitializeCutterBlast();

            // This repeats the assignment made in the View setter so the popup is set even if View
            // was assigned before Initialize.
            PopupView = View?.ViewTractorPopUp;
        }

        /// <summary>
        /// Initializes the cutter bracing.
        /// </summary>
        private void InitializeCutterBracing()
        {
            ViewModelCutterBracing = ContainerProvider.Container.GetInstance<IVmBobCutterBracing>();
            ConfigureBracingView();
        }

        private void ConfigureBracingView()
        {
            // A null child means Initialize has not run, or Deinitialize has.
            if (ViewModelCutterBracing == null)
            {
                return;
            }

            // With no view, the child's View is set to null, which detaches it.
            var view = View?.ViewTractor.ViewCutterBracing;

            // The link goes both ways: the child knows its view and the view knows the child.
            // Deinitialize undoes both sides.
            ViewModelCutterBracing.View = view;

            if (view != null)
            {
                view.ViewModel = ViewModelCutterBracing;
            }
        }

        private void InitializeCutterBlast()
        {
            ViewModelCutterBlast = ContainerProvider.Container.GetInstance<IVmBobCutterBlast>();
            ConfigureBlastView();
        }

        private void ConfigureBlastView()
        {
            if (ViewModelCutterBlast == null)
            {
                return;
            }

            var view = View?.ViewTractor.ViewCutterBlast;

            ViewModelCutterBlast.View = view;

            if (view != null)
            {
                view.ViewModel = ViewModelCutterBlast;
            }
        }

        public IVmBobCutterBlast ViewModelCutterBlast { get; private set; }
        public IVmBobCutterBracing ViewModelCutterBracing { get; private set; }

        /// <summary>
        /// Initializes the lisy settings.
        /// </summary>
        private void InitializeLisySettings()
        {
            ViewModelLisy = ContainerProvider.Container.GetInstance<IVmBobLisy>();
            ConfigureLisyView();
        }

        private void ConfigureLisyView()
        {
            if (ViewModelLisy == null)
            {
                return;
            }

            // Same two-way link as the other children, using the view's ViewModelBobLisy property.
            ViewModelLisy.View = View?.ViewTractor.ViewBobLisy;

            if (ViewModelLisy.View != null)
            {
                ViewModelLisy.View.ViewModelBobLisy = ViewModelLisy;
            }
        }

        /// <summary>
        /// Initializes the tractor settings.
        /// </summary>
        private void InitializeTractorSettings()
        {
            ViewModelTractorSettings = ContainerProvider.Container.GetInstance<IVmBobTractorSettings>();
            ConfigureTractorView();
        }

        private void ConfigureTractorView()
        {
            if (ViewModelTractorSettings == null)
            {
                return;
            }

            ViewModelTractorSettings.View = View?.ViewTractor.ViewBobTractorSettings;

            if (ViewModelTractorSettings.View != null)
            {
                ViewModelTractorSettings.View.ViewModelTractorSettings = ViewModelTractorSettings;
            }
        }
        #endregion

        /// <summary>
        /// The children are detached first and then dropped, so after this call Device and View
        /// reach nothing until Initialize runs again.
        /// </summary>
        public void Deinitialize()
        {
            DeinitializeTractorSettings();
            DeinitializeLisySettings();
            DeinitializeCutterBracing();
            DeinitializeCutterBlast();

            PopupView = null;
        }

        private void DeinitializeCutterBlast()
        {
            if (ViewModelCutterBlast != null)
            {
                ViewModelCutterBlast.View = null;
            }

            // The view's side is looked up from the current View rather than from the child, so it
            // is cleared even if the child was never created.
            var view = View?.ViewTractor.ViewCutterBlast;

            if (view != null)
            {
                view.ViewModel = null;
            }

            ViewModelCutterBlast = null;
        }

        private void DeinitializeLisySettings()
        {
            // Both links are cleared only when the child still holds a view. The child is dropped
            // in either case.
            if (ViewModelLisy?.View != null)
            {
                ViewModelLisy.View.ViewModelBobLisy = null;
                ViewModelLisy.View = null;
            }

            ViewModelLisy = null;
        }

        private void DeinitializeTractorSettings()
        {
            if (ViewModelTractorSettings != null && ViewModelTractorSettings.View != null)
            {
                ViewModelTractorSettings.View.ViewModelTractorSettings = null;
                ViewModelTractorSettings.View = null;
            }

            ViewModelTractorSettings = null;
        }

        private void DeinitializeCutterBracing()
        {
            if (ViewModelCutterBracing != null)
            {
                ViewModelCutterBracing.View = null;
            }

            var view = View?.ViewTractor.ViewCutterBracing;

            if (view != null)
            {
                view.ViewModel = null;
            }

            ViewModelCutterBracing = null;
        }

        public bool IsPopupWanted()
        {
            // If the device is not an IBP2Base, or it provides no IKraInfo, devInfo is null and no
            // popup is wanted.
            var devInfo = (ViewModelTractorSettings?.Device as IBP2Base)?.GetImplemented<IKraInfo>();

            // The popup is wanted for any tractor device other than the eight listed. For example,
            // Lm01 gives false, while a type not in the list gives true.
            return devInfo != null && (devInfo.TractorDevice != ETractorDevices.TadBaseMain
                                       && devInfo.TractorDevice != ETractorDevices.TadBaseMainX8r
                                       && devInfo.TractorDevice != ETractorDevices.TadBaseMain1
                                       && devInfo.TractorDevice != ETractorDevices.Lm01
                                       && devInfo.TractorDevice != ETractorDevices.Lm03
                                       && devInfo.TractorDevice != ETractorDevices.Lm04
                                       && devInfo.TractorDevice != ETractorDevices.Lt03
                                       && devInfo.TractorDevice != ETractorDevices.Lt03m);
        }
    }
}
