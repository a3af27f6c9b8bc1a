/*
 * Builds the view-model tree behind the Bob control form. Initialize resolves a parent IVmBob from
 * the container, then runs a series of helpers; each gets a child view-model, links it both ways
 * with the matching part of View when a view exists, and appends it to the parent's ViewModels
 * list. The camera, camera direction and length counter children are initialized on the spot, and
 * their nested view-models are flattened into the same list. The SVG child also gets
 * indicator/view-model pairs. After the parent's Initialize, each listed child gets
 * AfterFirstStart, arrangeable children are subscribed to a private event, and DeInitialize walks
 * the same list to tear them down.
 */
using System;
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.SvgIndicators;

namespace MIRAVEL.Gui.Bob
{
    /// <summary>
    /// Holds the parent IVmBob and the arrangement event from Initialize until DeInitialize; View
    /// must be assigned before Initialize for any view links to be made.
    /// </summary>
    public class VmBpControlForm : IVmBpControlForm
    {
        #region interface implementation

        /// <summary>
        /// Gets or sets the view.
        /// </summary>
        public IViBpControlForm View { get; set; }

        /// <summary>
        /// Gets the width of the SVG picture.
        /// </summary>
        public float SvgPictureWidth
        {
            // Delegates straight to View with no null check, so reading this requires View to be
            // set.
            get { return View.SvgPictureWidth; }
        }

        /// <summary>
        /// Gets the height of the SVG picture.
        /// </summary>
        public float SvgPictureHeight
        {
            // Read from View in the same way as the width, with the same requirement.
            get { return View.SvgPictureHeight; }
        }
        #endregion

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public void Initialize()
        {
            // Resolved by the name "VmBob" and stored first, because every helper below appends
            // into this object's ViewModels list.
            m_ViewModelBob = ContainerProvider.Container.GetInstance<IVmBob>("VmBob");
            // The helpers run in this fixed order, which is also the order children sit in
            // ViewModels and so the order in which AfterFirstStart and Deinitialize reach them. A
            // null View only leaves the view links unset; the view-model is still created and
            // added when the list exists.
            InitializeCameraControl(m_ViewModelBob);
            InitializeTractorChassis(m_ViewModelBob);
            InitializeWinch(m_ViewModelBob);
            InitializeCameraDirectionControl(m_ViewModelBob);
            InitializeLengthCounter(m_ViewModelBob);
            InitializeAiControl(m_ViewModelBob);
            InitializeRearCamera(m_ViewModelBob);
            InitializeBobIntercom(m_ViewModelBob);
            // Also builds the SVG indicator pairs, whose view-models land in the list right after
            // the SVG view-model itself.
            InitializeSvgView(m_ViewModelBob);
            InitializeExternalWinchControl(m_ViewModelBob);
            InitialiseBobLocationSender(m_ViewModelBob);
            InitializeMotorCurrentsDisplay(m_ViewModelBob);
            InitializeLisy(m_ViewModelBob);
            InitializeCameraCleaning(m_ViewModelBob);
            InitializeAtc(m_ViewModelBob);
            InitializeEexProtection(m_ViewModelBob);
            InitializeCutter(m_ViewModelBob);
            InitializeRollAngleDisplay(m_ViewModelBob);            
            InitializeMicroGatorAir(m_ViewModelBob);
            InitializeMicroGator(m_ViewModelBob);
            InitializePipeVentilation(m_ViewModelBob);
            InitializeWaterPump(m_ViewModelBob);
            InitializeBlastWinch(m_ViewModelBob);
                        
            // Runs only after every helper has filled ViewModels, so at this point the list holds
            // the full set of children, nested ones included.
            m_ViewModelBob.Initialize();

            //execute action for first start after initialize, to set view after first render
            if (m_ViewModelBob.ViewModels != null)
            {
                foreach (var item in m_ViewModelBob.ViewModels)
                {
                    item.AfterFirstStart();
                }
            }     

            // Must follow the helpers because it subscribes only view-models already in the list;
            // a child added later would not receive arrangement changes.
            SubscribeCameraAndWinchArrangementChanged();
            
        }

        /// <summary>
        /// Shared wiring pattern: the view-model's View is set only when the form view exists, and
        /// the view's back-link is set only when that sub-view is non-null.
        /// </summary>
        private void InitializeBlastWinch(IVmBob aViewModelBob)
        {
            var vmBlastWinch = ContainerProvider.Container.GetInstance<IVmBobBlastWinch>();
            if (View != null)
            {
                var view = View.ViewBlastWinch;
                // Assigned even when the sub-view is null, so the view-model's View ends up
                // explicitly null rather than left as the container supplied it.
                vmBlastWinch.View = view;
                if (view != null)
                {
                    view.ViewModel = vmBlastWinch;
                }
            }

            // With a null ViewModels list the view-model is still created and linked but not
            // tracked, so it gets neither AfterFirstStart nor Deinitialize.
            aViewModelBob.ViewModels?.Add(vmBlastWinch);
        }

        private void InitializeWaterPump(IVmBob aViewModelBob)
        {
            var vmWaterPump = ContainerProvider.Container.GetInstance<IVmBobWaterPump>();
            if (View != null)
            {
                var view = View.ViewWaterPump;
                vmWaterPump.View = view;
                if (view != null)
                {
                    view.ViewModel = vmWaterPump;
                }
            }

            aViewModelBob.ViewModels?.Add(vmWaterPump);
        }

        private void InitializePipeVentilation(IVmBob aViewModelBob)
        {
            var vmPipeVentilation = ContainerProvider.Container.GetInstance<IVmBobPipeVentilation>();
            if (View != null)
            {
                var view = View.ViewPipeVentilation;
                vmPipeVentilation.View = view;
                if (view != null)
                {
                    view.ViewModel = vmPipeVentilation;
                }
            }

            aViewModelBob.ViewModels?.Add(vmPipeVentilation);
        }

        private void InitializeMicroGatorAir(IVmBob aViewModelBob)
        {
            var vmMicroGator = ContainerProvider.Container.GetInstance<IVmBobMicroGatorAir>();
            if (View != null)
            {
                // The air cutter sub-view is nested inside the cutter view; if the cutter view is
                // missing this yields null, the view-model's View becomes null and the back-link
                // is skipped.
                var view = View.ViewBobCutter?.ViewAirCutter;
                vmMicroGator.View = view;
                if (view != null)
                {
                    view.ViewModel = vmMicroGator;
                }
            }

            aViewModelBob.ViewModels?.Add(vmMicroGator);
        }

        private void InitializeMicroGator(IVmBob aViewModelBob)
        {
            var vmMicroGator = ContainerProvider.Container.GetInstance<IVmBobMicroGator>();
            if (View != null)
            {
                // Same nesting as the air variant, using the cutter view's ViewCutter part.
                var view = View.ViewBobCutter?.ViewCutter;
                vmMicroGator.View = view;
                if (view != null)
                {
                    view.ViewModel = vmMicroGator;
                }
            }

            aViewModelBob.ViewModels?.Add(vmMicroGator);
        }

        private void InitializeMotorCurrentsDisplay(IVmBob aViewModelBob)
        {
            var vmCurrentsView = ContainerProvider.Container.GetInstance<IVmBobTractorMotorCurrents>();
            if (View != null)
            {
                // Unlike the null-checked helpers, this requires ViewBobTractorMotorCurrents to be
                // non-null whenever View is set.
                vmCurrentsView.View = View.ViewBobTractorMotorCurrents;
                View.ViewBobTractorMotorCurrents.ViewModel = vmCurrentsView;
            }

            aViewModelBob.ViewModels?.Add(vmCurrentsView);
        }

        /// <summary>
        /// Hooks every child implementing IVmBobArrangeableControls to the private arrangement
        /// event; other children are ignored. Each call adds one more subscription per matching
        /// child.
        /// </summary>
        private void SubscribeCameraAndWinchArrangementChanged()
        {
            if (m_ViewModelBob?.ViewModels != null)
            {
                foreach (var item in m_ViewModelBob?.ViewModels)
                {
                    if (item is IVmBobArrangeableControls viewModel)
                    {
                        OnCameraAndWinchControlsArrangementChanged += viewModel.ParrentForm_OnArrangementChanged;
                    }
                }
            }
        }

        private void UnsubscribeCameraAndWinchArrangementChanged()
        {
            // Has no null guard of its own; it is reached only from DeInitialize after ViewModels
            // has been checked. It finds the handlers through the list, so it must run before the
            // list is cleared.
            foreach (var item in m_ViewModelBob.ViewModels)
            {
                if (item is IVmBobArrangeableControls viewModel)
                {
                    OnCameraAndWinchControlsArrangementChanged -= viewModel.ParrentForm_OnArrangementChanged;
                }
            }
        }

        /// <summary>
        /// Deinitializes this instance.
        /// </summary>
        public void DeInitialize()
        {
            // Before Initialize has run, m_ViewModelBob is null and this method does nothing.
            if (m_ViewModelBob?.ViewModels != null)
            {
                foreach (var item in m_ViewModelBob?.ViewModels)
                {
                    // The flattened nested view-models are in this list too, so they are torn down
                    // here in the order they were added.
                    item.Deinitialize();
                }
                UnsubscribeCameraAndWinchArrangementChanged();

                // Clearing comes after unsubscribing; with the list emptied first, no handler
                // would be found and all would stay attached to the event.
                m_ViewModelBob.ViewModels.Clear();
            }
        }

        /// <summary>
        /// Links the view-model and view, then initializes the camera view-model before reading its
        /// ViewModels for flattening. Requires ViewBobCamera to be present whenever View is set.
        /// </summary>
        private void InitializeCameraControl(IVmBob aViewModelBob)
        {
            var vmCameraControl = ContainerProvider.Container.GetInstance<IVmBobCamera>();
            vmCameraControl.View = View?.ViewBobCamera;
            if (View != null)
            {
                View.ViewBobCamera.ViewModelBobCamera = vmCameraControl;
            }

            vmCameraControl.Initialize();
            aViewModelBob.ViewModels?.Add(vmCameraControl);

            if (vmCameraControl.ViewModels != null)
            {
                // Nested view-models go into the parent's list directly after their owner, so the
                // parent drives their AfterFirstStart and Deinitialize as well.
                foreach (var item in vmCameraControl.ViewModels)
                {
                    aViewModelBob.ViewModels?.Add(item);
                }
            }
        }

        /// <summary>
        /// Requires ViewBobTractorChassis whenever View is set; the same holds for the winch,
        /// camera direction, length counter, AI control and intercom helpers.
        /// </summary>
        private void InitializeTractorChassis(IVmBob aViewModelBob)
        {
            var vmTractorChassis = ContainerProvider.Container.GetInstance<IVmBobTractorChassis>();
            vmTractorChassis.View = View?.ViewBobTractorChassis;
            if (View != null)
            {
                View.ViewBobTractorChassis.ViewModelTractorChassis = vmTractorChassis;
            }

            aViewModelBob.ViewModels?.Add(vmTractorChassis);
        }

        private void InitializeWinch(IVmBob aViewModelBob)
        {
            var vmWinch = ContainerProvider.Container.GetInstance<IVmBobWinch>();
            vmWinch.View = View?.ViewBobWinch;
            if (View != null)
            {
                View.ViewBobWinch.ViewModelWinch = vmWinch;
            }

            aViewModelBob.ViewModels?.Add(vmWinch);
        }

        private void InitializeCameraDirectionControl(IVmBob aViewModelBob)
        {
            // Resolved through ContainerProvider.GetInstance rather than through the Container
            // property used by the other helpers.
            var vmCameraDirection = ContainerProvider.GetInstance<IVmBobCameraDirection>();
            vmCameraDirection.View = View?.ViewBobCameraDirection;
            if (View != null)
            {
                View.ViewBobCameraDirection.ViewModelCameraDirection = vmCameraDirection;
            }

            vmCameraDirection.Initialize();
            aViewModelBob.ViewModels?.Add(vmCameraDirection);

            if (vmCameraDirection.ViewModels != null)
            {
                foreach (var item in vmCameraDirection.ViewModels)
                {
                    aViewModelBob.ViewModels?.Add(item);
                }
            }
        }

        private void InitializeLengthCounter(IVmBob aViewModelBob)
        {
            var vmLengthCounter = ContainerProvider.Container.GetInstance<IVmBobLengthCounter>();
            vmLengthCounter.View = View?.ViewBobLengthCounter;
            if (View != null)
            {
                View.ViewBobLengthCounter.ViewModelLengthCounter = vmLengthCounter;
            }

            // Same initialize-then-flatten sequence as the camera and camera direction helpers.
            vmLengthCounter.Initialize();
            aViewModelBob.ViewModels?.Add(vmLengthCounter);

            if (vmLengthCounter.ViewModels != null)
            {
                foreach (var item in vmLengthCounter.ViewModels)
                {
                    aViewModelBob.ViewModels?.Add(item);
                }
            }
        }

        private void InitializeAiControl(IVmBob aViewModelBob)
        {
            var vmAiControl = ContainerProvider.Container.GetInstance<IVmBobAiControl>();
            vmAiControl.View = View?.ViewBobAiControl;
            if (View != null)
            {
                View.ViewBobAiControl.ViewModelAiControl = vmAiControl;
            }

            aViewModelBob.ViewModels?.Add(vmAiControl);
        }

        private void InitializeRearCamera(IVmBob aViewModelBob)
        {
            var vmRearCamera = ContainerProvider.Container.GetInstance<IVmBobRearCamera>();
            vmRearCamera.View = View?.ViewBobRearCamera;
            // Checks the sub-view itself before linking back, so a form without a rear camera part
            // is accepted here.
            if (View?.ViewBobRearCamera != null)
            {
                View.ViewBobRearCamera.ViewModelRearCamera = vmRearCamera;
            }

            aViewModelBob.ViewModels?.Add(vmRearCamera);
        }

        private void InitializeBobIntercom(IVmBob aViewModelBob)
        {
            var vmBobIntercom = ContainerProvider.Container.GetInstance<IVmBobIntercom>();
            vmBobIntercom.View = View?.ViewBobIntercom;
            if (View != null)
            {
                View.ViewBobIntercom.ViewModelBobIntercom = vmBobIntercom;
            }

            aViewModelBob.ViewModels?.Add(vmBobIntercom);
        }

        private void InitialiseBobLocationSender(IVmBob aViewModelBob)
        {
            // Created with new instead of from the container, so each call builds a fresh
            // instance.
            var vmBobLocationSender = new VmBobLocationSender();
            vmBobLocationSender.View = View?.ViewBobLocationSender;
            if (View != null)
            {
                View.ViewBobLocationSender.ViewModeLocationSender = vmBobLocationSender;
            }

            aViewModelBob.ViewModels?.Add(vmBobLocationSender);
        }

        private void InitializeSvgView(IVmBob aViewModelBob)
        {
            var vmBobSvg = ContainerProvider.Container.GetInstance<IVmBobSvg>();
            vmBobSvg.View = View?.ViewBobSvg;
            // The SVG view-model also receives the whole form view, which may be null.
            vmBobSvg.ViewBpControl = View;
            if (View != null)
            {
                View.ViewBobSvg.ViewModelSvg = vmBobSvg;
            }

            aViewModelBob.ViewModels?.Add(vmBobSvg);

            // A null SVG view-model or a null indicator manager makes InitializeSvgIndicators
            // return without creating any indicator view-models.
            InitializeSvgIndicators(aViewModelBob, vmBobSvg?.SvgIndicatorManager);
        }

        /// <summary>
        /// Each of the six indicators is built as a pair: an SVG indicator object from the
        /// container that acts as the view, and a view-model appended to the parent's list. The
        /// indicator is then registered with the manager in the order shown.
        /// </summary>
        private void InitializeSvgIndicators(IVmBob aViewModelBob, ISvgIndicatorManager aIndicatorManager)
        {
            if (aIndicatorManager == null)
            {
                return;
            }

            var svgIndicatorCutterMotorWindingTemperature = InitializeCutterMotorWindingTemperatureIndicator(aViewModelBob);
            aIndicatorManager?.AddIndicator(svgIndicatorCutterMotorWindingTemperature);

            var svgIndicatorCutterCableHumiditySensor = InitializeCutterCableHumidityIndicator(aViewModelBob);
            aIndicatorManager?.AddIndicator(svgIndicatorCutterCableHumiditySensor);

            var svgIndicatorCameraActive = InitializeFrontCameraActiveIndicator(aViewModelBob);
            aIndicatorManager?.AddIndicator(svgIndicatorCameraActive);
            
            var svgIndicatorCutterCamAirShield = InitializeCutterCamAirShieldIndicator(aViewModelBob);
            aIndicatorManager?.AddIndicator(svgIndicatorCutterCamAirShield);

            var svgIndicatorDpsLockUnit = InitializeDpsLockUnitIndicator(aViewModelBob);
            aIndicatorManager?.AddIndicator(svgIndicatorDpsLockUnit);

            var svgBopSvgIndicatorContinuousLiftCentering = InitializeContinuousLiftCenteringIndicator(aViewModelBob);
            aIndicatorManager?.AddIndicator(svgBopSvgIndicatorContinuousLiftCentering);
        }

        private IBopSvgIndicator InitializeFrontCameraActiveIndicator(IVmBob aViewModelBob)
        {
            // Resolved by the key ESvgId.FrontCamera, while its view-model comes from the factory
            // singleton rather than from the container.
            var svgIndicatorCameraActive = ContainerProvider.Container.GetInstance<IBopSvgIndicatorCameraActive>(ESvgId.FrontCamera);
            var vmIndicatorCameraActive =  VmBobCameraActivityFactory.Instance.CreateFrontCameraViewModel();
            vmIndicatorCameraActive.View = svgIndicatorCameraActive;
            // Null-conditional on both the parent and its list, so a missing list only drops the
            // view-model; the indicator is still returned and registered.
            aViewModelBob?.ViewModels?.Add(vmIndicatorCameraActive);
            return svgIndicatorCameraActive;
        }

        /// <summary>
        /// Static like the other container-only builders: it needs no form state, because the
        /// indicator object itself serves as the view.
        /// </summary>
        private static IBopSvgIndicator InitializeCutterMotorWindingTemperatureIndicator(IVmBob aViewModelBob)
        {
            var svgIndicatorCutterMotorWindingTemperature = ContainerProvider.Container.GetInstance<IBopSvgIndicatorCutterMotorWindingTemperature>();
            var vmIndicatorCutterMotorWindingTemperature = ContainerProvider.Container.GetInstance<IVmBobCutterMotorWindingTemperature>();
            vmIndicatorCutterMotorWindingTemperature.View = svgIndicatorCutterMotorWindingTemperature;
            aViewModelBob?.ViewModels?.Add(vmIndicatorCutterMotorWindingTemperature);
            return svgIndicatorCutterMotorWindingTemperature;
        }

        private static IBopSvgIndicator InitializeCutterCableHumidityIndicator(IVmBob aViewModelBob)
        {
            var svgIndicatorCutterCableHumiditySensor = ContainerProvider.Container.GetInstance<IBopSvgIndicatorCutterCableHumiditySensor>();
            var vmIndicatorCutterCableHumiditySensor = ContainerProvider.Container.GetInstance<IVmBobCutterCableHumiditySensor>();
            vmIndicatorCutterCableHumiditySensor.View = svgIndicatorCutterCableHumiditySensor;
            aViewModelBob?.ViewModels?.Add(vmIndicatorCutterCableHumiditySensor);
            return svgIndicatorCutterCableHumiditySensor;
        }

        private static IBopSvgIndicator InitializeCutterCamAirShieldIndicator(IVmBob aViewModelBob)
        {
            var svgIndicatorCutterCamAirShield = ContainerProvider.Container.GetInstance<IBopSvgIndicatorCutterCamAirShield>();
            var vmIndicatorCutterCamAirShield = ContainerProvider.Container.GetInstance<IVmBobCutterCamAirShield>();
            vmIndicatorCutterCamAirShield.View = svgIndicatorCutterCamAirShield;
            aViewModelBob?.ViewModels?.Add(vmIndicatorCutterCamAirShield);
            return svgIndicatorCutterCamAirShield;
        }

        private static IBopSvgIndicator InitializeDpsLockUnitIndicator(IVmBob aViewModelBob)
        {
            var svgIndicatorDpsLockUnit = ContainerProvider.Container.GetInstance<IBopSvgIndicatorDpsLockUnit>();
            var vmIndicatorDpsLockUnit = ContainerProvider.Container.GetInstance<IVmBobDpsLockUnit>();
            vmIndicatorDpsLockUnit.View = svgIndicatorDpsLockUnit;
            aViewModelBob?.ViewModels?.Add(vmIndicatorDpsLockUnit);
            return svgIndicatorDpsLockUnit;
        }

        private static IBopSvgIndicator InitializeContinuousLiftCenteringIndicator(IVmBob aViewModelBob)
        {
            var svgIndicatorContinuousLiftCentering = ContainerProvider.Container.GetInstance<IBopSvgIndicatorContinuousLiftCentering>();
            var vmIndicatorContinuousLiftCentering = ContainerProvider.Container.GetInstance<IVmBobContinuousLiftCentering>();
            vmIndicatorContinuousLiftCentering.View = svgIndicatorContinuousLiftCentering;
            aViewModelBob?.ViewModels?.Add(vmIndicatorContinuousLiftCentering);
            return svgIndicatorContinuousLiftCentering;
        }

        private void InitializeExternalWinchControl(IVmBob aViewModelBob)
        {
            // Sets the view's back-link before the view-model's View, the reverse of most helpers,
            // and requires ViewBobExternalWinchControl whenever View is set.
            var vmExternalWinch = ContainerProvider.Container.GetInstance<IVmBobExternalWinchControl>();
            if (View != null)
            {
                View.ViewBobExternalWinchControl.ViewModelBobExternalWinchControl = vmExternalWinch;
            }

            vmExternalWinch.View = View?.ViewBobExternalWinchControl;

            aViewModelBob.ViewModels?.Add(vmExternalWinch);
        }

        /// <summary>
        /// Sets the camera and winch layout.
        /// </summary>
        public ETouchPanelControlsArrangement CameraAndWinchControlsArrangement
        {
            set
            {
                if (View != null)
                {
                    // When the synchronizing object reports InvokeRequired, the rearrangement is
                    // queued on its thread with BeginInvoke, and the setter does not wait for it
                    // to finish.
                    var invoker = View?.SynchronizingObject;
                    if (invoker != null && invoker.InvokeRequired)
                        View.SynchronizingObject.BeginInvoke((MethodInvoker)(() =>
                        {
                            View.ArrangeCameraAndWinchControls(value);
                        }), null);
                    else
                    {
                        View.ArrangeCameraAndWinchControls(value);
                    }
                }

                // Raised on the calling thread even without a view; after a BeginInvoke,
                // subscribers may run before the view has been rearranged.
                OnCameraAndWinchControlsArrangementChanged?.Invoke(this, value);
            }
        }

        #region private members

        /// <summary>
        /// Null until Initialize; DeInitialize reads it to find the children to tear down.
        /// </summary>
        private IVmBob m_ViewModelBob;

        /// <summary>
        /// Private, so only the children hooked by SubscribeCameraAndWinchArrangementChanged
        /// receive it, with the new arrangement as the argument.
        /// </summary>
        private event EventHandler<ETouchPanelControlsArrangement> OnCameraAndWinchControlsArrangementChanged;

        /// <summary>
        /// View-model-first pattern: View is assigned only when the form view exists, otherwise the
        /// container-supplied value is left untouched, and the back-link then follows whatever View
        /// holds.
        /// </summary>
        private void InitializeLisy(IVmBob aViewModelBob)
        {
            var viewModelLisy = ContainerProvider.Container.GetInstance<IVmBobLisy>();
            if (View != null)
            {
                viewModelLisy.View = View.ViewBobLisy;
            }

            if (viewModelLisy.View != null)
            {
                viewModelLisy.View.ViewModelBobLisy = viewModelLisy;
            }

            aViewModelBob.ViewModels?.Add(viewModelLisy);
        }

        private void InitializeCameraCleaning(IVmBob aViewModelBob)
        {
            var viewModelCamera = ContainerProvider.Container.GetInstance<IVmBobCameraCleaning>();
            if (View != null)
            {
                viewModelCamera.View = View.ViewBobCameraCleaning;
            }

            if (viewModelCamera.View != null)
            {
                viewModelCamera.View.ViewModelCameraCleaning = viewModelCamera;
            }

            aViewModelBob.ViewModels?.Add(viewModelCamera);
        }

        private void InitializeAtc(IVmBob aViewModelBob)
        {
            var viewModelAtc = ContainerProvider.Container.GetInstance<IVmBobAtc>();
            if (View != null)
            {
                viewModelAtc.View = View.ViewBobAtc;
            }

            if (viewModelAtc.View != null)
            {
                viewModelAtc.View.ViewModelAtc = viewModelAtc;
            }

            aViewModelBob.ViewModels?.Add(viewModelAtc);
        }

        private void InitializeEexProtection(IVmBob aViewModelBob)
        {
            var viewModelBobEexProtectionState = ContainerProvider.Container.GetInstance<IVmBobEexProtectionState>();
            var viewEexProtectionState = View?.ViewEexProtection;
            viewModelBobEexProtectionState.View = viewEexProtectionState;
            if (viewEexProtectionState != null)
            {
                viewEexProtectionState.ViewModel = viewModelBobEexProtectionState;
            }

            aViewModelBob.ViewModels?.Add(viewModelBobEexProtectionState);
            // The pop-up view-model is resolved and registered right after the state view-model,
            // so the two sit next to each other in the list.
            InitializeEexProtectionPopUp(aViewModelBob);
        }

        private void InitializeEexProtectionPopUp(IVmBob aViewModelBob)
        {
            var viewModelBobEexProtection = ContainerProvider.Container.GetInstance<IVmBobEexProtection>();
            var viewEexProtection = View?.ViewEexProtectionPopUp;
            viewModelBobEexProtection.View = viewEexProtection;
            if (viewEexProtection != null)
            {
                viewEexProtection.ViewModel = viewModelBobEexProtection;
            }

            aViewModelBob.ViewModels?.Add(viewModelBobEexProtection);
        }

        private void InitializeCutter(IVmBob aViewModelBob)
        {
            var viewModelBobCutter = ContainerProvider.Container.GetInstance<IVmBobCutter>();
            // A null form view makes both the view-model's View and the back-link step null-safe
            // here.
            var viewBobCutter = View?.ViewBobCutter;
            viewModelBobCutter.View = viewBobCutter;
            if (viewBobCutter != null)
            {
                viewBobCutter.ViewModel = viewModelBobCutter;
            }

            aViewModelBob.ViewModels?.Add(viewModelBobCutter);
        }

        private void InitializeRollAngleDisplay(IVmBob aViewModelBob)
        {
            var viewModelTractorRollAngle = ContainerProvider.Container.GetInstance<IVmBobTractorRollAngle>();
            var viewBobTractorRollAngle = View?.ViewRollAngleView;
            viewModelTractorRollAngle.View = viewBobTractorRollAngle;
            if (viewBobTractorRollAngle != null)
            {
                viewBobTractorRollAngle.ViewModelTractorRollAngle = viewModelTractorRollAngle;
            }
            
            aViewModelBob.ViewModels?.Add(viewModelTractorRollAngle);
        }
        
        #endregion
    }
}
