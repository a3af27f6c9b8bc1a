/*
 * Composes one picture of a device (tractor, lift, cameras, packers, wheels and extension parts)
 * from separate SVG pieces, shows it in the view, and turns clicks on the picture into popups. A
 * build starts when device, hardware, system-data or arrangement events set the
 * m_PleaseCreateSvgImage flag and call RefreshView. RefreshView queues CreateSvgBitmap on the UI
 * thread only when camera and KRA info are ready. CreateSvgBitmap fills m_SvgFiles with raw SVG
 * bytes per ESvgId, and CreateImage loads them into documents. It then rotates lift parts, cameras
 * and the bracing arm, chains parts together through named connectors, scales the union to the
 * view, reorders layers, mirrors and runs the modifiers. The bounding boxes of the finished image
 * feed OnMouseUp, which finds the clicked part and opens the popup that RelatePopUpMenusToSvgParts
 * linked to that part. Popups are created once in the constructor, then re-linked whenever the
 * device's hardware info becomes ready.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MIRAVEL.Common.Collections;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Logging;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.PopUps;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.SvgIndicators;
using MIRAVEL.Gui.Interface.Bob.BobControlSvgWrapper;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Bob.Cutting;
using MIRAVEL.Hardware.Interface.Bob.Device.BP2Base;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Dps;

namespace MIRAVEL.Gui.Bob
{
    /// <summary>
    /// The view model for the SVG device picture; it implements IVmBobArrangeableControls through
    /// ParrentForm_OnArrangementChanged, which switches the mirror state and forces a rebuild.
    /// </summary>
    public class VmBobSvg : VmBobBase<IViBobSvg>, IVmBobSvg, IVmBobArrangeableControls
    {
        /// <summary>
        /// Angle in degrees for the observer camera when the extension kit is one of the MINILITE2
        /// variants; CreateImage converts it to radians, for example 54 * π / 180 ≈ 0.942.
        /// </summary>
        private const float EXTENSION_KIT_CAMERA_ROTATION_ANGLE_MINILITE2 = 54;
        /// <summary>
        /// The next three constants are degrees and pressure for MicroGatorBracingArmRotationAngle,
        /// which moves linearly from the DOWN angle at zero pressure to the UP angle at MAXIMUM
        /// pressure; a pressure of 3 gives -7 + 50 * (-26.8 - -7) / 100 = -16.9 degrees.
        /// </summary>
        private const float MICRO_GATOR_BRACING_ARM_DOWN_ANGLE = -7f;
        private const float MICRO_GATOR_BRACING_ARM_UP_ANGLE = -26.8f;
        private const float MICRO_GATOR_MAXIMUM_BRACING_PRESSURE = 6;
        /// <summary>
        /// Set by ParrentForm_OnArrangementChanged. CreateSvgBitmap passes it to CreateImage, and
        /// every modifier receives it.
        /// </summary>
        protected bool m_IsMirrored = false;
        private readonly log4net.ILog m_Log = ContainerProvider.GetInstance<ILog4NetFactory>().Create(MethodBase.GetCurrentMethod().DeclaringType);
        public event DelegateOnSvgImageClicked OnSvgImageClicked;
        /// <summary>
        /// Supplies the padding used by OnMouseUp and the target width and height used by
        /// CreateImage, so it must be set before either runs.
        /// </summary>
        public IViBpControlForm ViewBpControl { get; set; }
        /// <summary>
        /// Raw SVG bytes per part, cleared and refilled by CreateSvgBitmap while holding
        /// m_LockObjectForSvgFiles. Most entries use Dictionary.Add, which throws on a key already
        /// present, so the Add* methods must not claim the same id twice; only the extension kit
        /// overwrites, through the indexer.
        /// </summary>
        private readonly IDictionary<ESvgId, byte[]> m_SvgFiles = new Dictionary<ESvgId, byte[]>();
        /// <summary>
        /// Filled by InitializeSvgModifier and emptied by DeinitializeSvgModifiers; CreateImage
        /// passes the finished output document through each entry in list order.
        /// </summary>
        protected IList<IBobSvgModifier> m_Modifiers = new ConcurrentList<IBobSvgModifier>();
        /// <summary>
        /// Maps a clickable part id to the popup view model opened for it. It is rebuilt by
        /// RelatePopUpMenusToSvgParts, read by OnMouseUp, and each value is deinitialized in
        /// Deinitialize.
        /// </summary>
        protected readonly IDictionary<ESvgId, IVmSvgPopup> m_SvgViewModelPopUpList = new ConcurrentDictionary<ESvgId, IVmSvgPopup>();
        private IServiceSystemData m_ServiceSystemData;
        private IBP2Base m_Bp2Base;
        /// <summary>
        /// Child view models gathered from every popup by the Init* methods; AfterSetDevice hands
        /// the current Device to each non-null entry.
        /// </summary>
        public IList<IVmBobBase> SvgViewModels { get; } = new List<IVmBobBase>();

        /// <summary>
        /// Dirty flag for the picture. RefreshView rebuilds only while it is true and clears it as
        /// soon as the build is queued. It starts true so the first call with ready info draws.
        /// </summary>
        private bool m_PleaseCreateSvgImage = true;
        /// <summary>
        /// Bounding box of each part in the last drawn image, filled by GetSvgBoundingBoxes after
        /// every successful build and hit-tested in OnMouseUp.
        /// </summary>
        private readonly IDictionary<ESvgId, Rectangle> m_BoundingBoxes = new Dictionary<ESvgId, Rectangle>();
        public ISvgIndicatorManager SvgIndicatorManager { get; } = ContainerProvider.Container.GetInstance<ISvgIndicatorManager>();
        /// <summary>
        /// Guards m_SvgFiles. CreateSvgBitmap holds it while CreateImage takes it again on the same
        /// thread, which C# lock allows because a Monitor is re-entrant.
        /// </summary>
        private readonly object m_LockObjectForSvgFiles = new object();
        private ICameraInfo m_CameraInfo;
        private IKraInfo m_KraInfo;
        /// <summary>
        /// Parts whose popup opens at the mouse point; for any other part, OnMouseUp centres the
        /// popup horizontally over the part's bounding box.
        /// </summary>
        private static readonly IList<ESvgId> PARTS_WITH_POP_UP_AT_MOUSE_POSITION = new List<ESvgId>
                                            {
                                                ESvgId.Tractor,
                                                ESvgId.InspectionCamera,
                                                ESvgId.RearCamera,
                                                ESvgId.ExtensionKit,
                                                ESvgId.TractorExtension,
                                                ESvgId.Wheel,
                                                ESvgId.DpsLockingUnit,
                                            };

        /// <summary>
        /// The popup view models below are created once by Initialize and reused for every device;
        /// AfterSetView re-points each of them at the current View.
        /// </summary>
        private IVmPopUpTractor m_PopUpTractor;
        private IVmSvgPopUpLisy m_PopUpLisy;
        private IVmSvgPopUpObserverCamera m_PopUpObserverCamera;
        private IVmSvgPopUpCameraAdapter m_PopUpCameraAdapter;
        private IVmPopUpSvgRearCamera m_PopUpRearCamera;
        private IVmPopUpSvgDpsPacker m_PopUpDpsPacker;
        private IVmSvgPopupCamera m_PopUpInspectionCamera;
        private IVmPopUpSvgLift m_PopUpLift;
        private IVmPopUpSvgCutterCam m_PopUpCutterCam;
        private IVmPopUpSvgBracing m_PopUpBracing;
        private IVmPopUpSvgFrontCamera m_PopUpFrontCamera;

        /// <summary>
        /// Subscribes to the indicator manager before Initialize builds the popups, so a request
        /// from the manager to refresh indicators always forces a full picture rebuild.
        /// </summary>
        public VmBobSvg()
        {
            SvgIndicatorManager.OnRefreshRequested += SvgIndicatorManager_OnRefreshRequested;
            Initialize();
        }

        private void SvgIndicatorManager_OnRefreshRequested()
        {
            // Marks the picture dirty before RefreshView, which still draws only when camera and
            // KRA info are ready; otherwise the flag stays set for the next call.
            m_PleaseCreateSvgImage = true;
            RefreshView();
        }

        protected override void AfterSetDevice(IBop aDevice)
        {
            // The service system data is resolved from the container only the first time a device
            // is set and kept afterwards.
            if (m_ServiceSystemData == null)
            {
                m_ServiceSystemData = ContainerProvider.GetInstance<IServiceSystemData>("ServiceSystemData");
            }
            // A device that is not IBP2Base clears the cached camera and KRA info, which makes
            // IsCameraAndKraInfoReady false, so RefreshView draws nothing for it.
            m_Bp2Base = aDevice as IBP2Base;
            if (m_Bp2Base != null)
            {
                m_CameraInfo = m_Bp2Base.GetImplemented<ICameraInfo>();
                m_KraInfo = m_Bp2Base.GetImplemented<IKraInfo>();
            }
            else
            {
                m_CameraInfo = null;
                m_KraInfo = null;
            }

            // Modifiers get the new device before any rebuild, so the image built next is modified
            // against that device.
            foreach (var modifier in m_Modifiers)
            {
                modifier.Device = aDevice;
            }
            // Draws immediately only for an online device whose hardware info is already ready;
            // otherwise OnHardwareInfoReady does the same work once the info arrives.
            if (m_Bp2Base != null && m_Bp2Base.DeviceStatus == EDeviceStatus.DEVICE_ONLINE && m_Bp2Base.HardwareInfoReady)
            {
                InitializeModifiersAndRefreshImage();
            }

            foreach (IVmBobBase viewModel in SvgViewModels)
            {
                /*
                 * The viewModels of the LisyLightExtension needs this.Device.LiftDevice. This information is present in the HardwareInfos.
                 * We don't know, which event gets fired first, OnSetDevice() or OnHardwareInfoReady(), inside BopControlForm or BobControl.
                 * Therefore the VmBobSvg hands the Device on to all its view models.
                 */
                if (viewModel != null)
                {
                    viewModel.Device = Device;
                }
            }
            // Popups are linked to parts only once hardware info is ready, because the Relate*
            // methods query lift, camera and packer features; a null Device yields false through
            // the ?? false.
            if (Device?.HardwareInfoReady ?? false)
            {
                RelatePopUpMenusToSvgParts();
            }
        }

        /// <summary>
        /// Modifiers are rebuilt before the refresh so the picture drawn next already passes
        /// through the current set.
        /// </summary>
        private void InitializeModifiersAndRefreshImage()
        {
            InitializeSvgModifiers();
            RefreshSvgImage();
        }

        private void OnDeviceStatusChanged(object aSender, EventArgs aE)
        {
            // Only a transition to offline is handled. The picture is marked dirty and the
            // modifiers are released, but no rebuild is queued here, so the next RefreshView call
            // redraws it.
            if (m_Bp2Base != null && m_Bp2Base.DeviceStatus == EDeviceStatus.DEVICE_OFFLINE)
            {
                m_PleaseCreateSvgImage = true;
                DeinitializeSvgModifiers();
                // BeginInvoke moves the popup hiding onto the UI thread, because device status
                // events can arrive on other threads.
                BeginInvoke((MethodInvoker)(() =>
                                            {
                                                ViewBpControl?.ViewBobSvg?.PopUpMenuPanelManagingControl?.HideAllPopUps();
                                            }));
            }
        }

        /// <summary>
        /// Raised on the UI thread right after each new bitmap has been handed to the view.
        /// </summary>
        public event EventHandler OnSvgRecreated;

        protected override void RefreshView()
        {
            // The flag is cleared right after queueing, before the queued build runs. A later
            // RefreshSvgImage sets it again and queues another build, while a call that finds info
            // not ready leaves it set.
            if (IsCameraAndKraInfoReady() && m_PleaseCreateSvgImage)
            {
                BeginInvoke((MethodInvoker)(() =>
                                            {
                                                // CreateSvgBitmap runs inside the queued delegate,
                                                // so the provider, the part assembly and
                                                // View.SetBitmap all execute on the UI thread.
                                                CreateSvgBitmap();
                                                OnSvgRecreated?.Invoke(this, EventArgs.Empty);
                                            }));
                m_PleaseCreateSvgImage = false;
            }
        }

        /// <summary>
        /// Calling this method will create a new SVG image. The image will be mirrored automatically, if needed. 
        /// The current mirror-state will be used.
        /// </summary>
        public void RefreshSvgImage()
        {
            // Forcing the flag makes this method rebuild whenever camera and KRA info are ready,
            // regardless of earlier refreshes.
            m_PleaseCreateSvgImage = true;
            RefreshView();
        }

        private void OnSystemKraDataChanged(object aSender, ESystemData aDatatype)
        {
            // Only KRA type, system type, lift type and lift availability changes rebuild the
            // picture; any other ESystemData value is ignored.
            if (aDatatype == ESystemData.KraType || aDatatype == ESystemData.SystemType)
            {
                RefreshSvgImage();
            }
            else if (aDatatype == ESystemData.LiftType)
            {
                RefreshSvgImage();
            }
            else if (aDatatype == ESystemData.LiftAvailable)
            {
                RefreshSvgImage();
            }
        }

        private bool IsCameraAndKraInfoReady()
        {
            // Both features must exist and report ready; they are null whenever the device is not
            // IBP2Base or lacks the feature.
            return m_CameraInfo != null && m_CameraInfo.InfoReady && m_KraInfo != null && m_KraInfo.InfoReady;
        }

        /// <summary>
        /// Every subscription made here is removed in UnregisterCustomEvents with the same null
        /// checks. The tractor extension singleton keeps a reference to this instance through its
        /// event until that removal.
        /// </summary>
        protected override void RegisterCustomEvents()
        {
            if (m_ServiceSystemData != null)
            {
                m_ServiceSystemData.OnSystemKraDataChanged += OnSystemKraDataChanged;
            }

            if (m_Bp2Base != null)
            {
                m_Bp2Base.OnDeviceStatusChanged += OnDeviceStatusChanged;
                IDpsData dpsData = m_Bp2Base.GetImplemented<IDpsData>();
                if (dpsData != null)
                {
                    dpsData.OnIsPackerInflatedChanged += DpsHardwarePacker_OnIsPackerInflatedChanged;
                    dpsData.OnSatelitePackerStateChanged += DpsHardwarePacker_OnSatelitePackerStateChanged;
                }
                m_Bp2Base.OnFeatureAdded += M_Bp2Base_OnFeatureAdded;
                m_Bp2Base.OnFeatureRemoved += M_Bp2Base_OnFeatureRemoved;
                // Stores the MicroGator feature, or null when the device has none, in
                // m_MicroGatorData, which the unregister path later uses.
                RegisterMicroGatorEvents(m_Bp2Base.GetImplemented<IMicroGatorData>());
            }
            BobTractorExtension.Instance.OnTractorExtensionChanged += BopTractorExtension_OnTractorExtensionChanged;
            IBS10x bs10x = Device as IBS10x;
            if (bs10x != null)
            {
                // Only IBS10x devices have a packer manager whose lateral position changes the
                // Lisy drawing.
                bs10x.PackerManager.OnLateralPackerPositionChanged += PackerManager_OnLateralPackerPositionChanged;
            }
        }

        private void PackerManager_OnLateralPackerPositionChanged(object sender, ELateralPackerPosition e)
        {
            /*
             * There is no general devicestatus event, which is thrown when LateralPackerPosition, 
             * LisyX4Available or LisyX5Available have changed.
             * When rotating lisy relating to SVG views needs to be recreated.
             */
            m_PleaseCreateSvgImage = true;
            // Sets the dirty flag before UpdateView, so the Lisy base variant and the 45 degree
            // satellite rotation in CreateImage are rebuilt for the new position.
            UpdateView();
        }

        private void M_Bp2Base_OnFeatureRemoved(IBp2Feature aFeature)
        {
            // Acts only when the removed feature is MicroGator data; other features leave the
            // subscription in place.
            UnregisterMicroGatorEvents(aFeature);
        }

        private void UnregisterMicroGatorEvents(IBp2Feature aFeature)
        {
            // Unsubscribes from the stored m_MicroGatorData, not from aFeature; aFeature only
            // decides whether anything is done.
            if (m_MicroGatorData != null && aFeature is IMicroGatorData)
            {
                m_MicroGatorData.OnBracingPressureChanged -= M_MicroGatorData_OnBracingPressureChanged;
            }
        }

        private void M_Bp2Base_OnFeatureAdded(IBp2Feature aFeature)
        {
            // Detaches from any previously stored MicroGator data first, so the handler is not
            // left attached to both the old and the new feature.
            UnregisterMicroGatorEvents(aFeature);
            if (aFeature is IMicroGatorData microGatorData)
            {
                RegisterMicroGatorEvents(microGatorData);
            }
        }

        /// <summary>
        /// The MicroGator feature last passed to RegisterMicroGatorEvents, which may be null.
        /// </summary>
        private IMicroGatorData m_MicroGatorData;

        private void RegisterMicroGatorEvents(IMicroGatorData aMicroGatorData)
        {
            m_MicroGatorData = aMicroGatorData;
            if (m_MicroGatorData != null)
            {
                m_MicroGatorData.OnBracingPressureChanged += M_MicroGatorData_OnBracingPressureChanged;
            }
        }

        private void M_MicroGatorData_OnBracingPressureChanged(float aStrength)
        {
            // The new pressure is not used directly; the rebuild reads BracingPressure again in
            // MicroGatorBracingArmRotationAngle.
            m_PleaseCreateSvgImage = true;
            UpdateView();
        }

        protected override void UnregisterCustomEvents()
        {
            // Mirrors RegisterCustomEvents step by step, so both must be changed together when a
            // subscription is added.
            if (m_ServiceSystemData != null)
            {
                m_ServiceSystemData.OnSystemKraDataChanged -= OnSystemKraDataChanged;
            }
            if (m_Bp2Base != null)
            {
                m_Bp2Base.OnDeviceStatusChanged -= OnDeviceStatusChanged;
                IDpsData dpsData = m_Bp2Base.GetImplemented<IDpsData>();
                if (dpsData != null)
                {
                    dpsData.OnIsPackerInflatedChanged -= DpsHardwarePacker_OnIsPackerInflatedChanged;
                    dpsData.OnSatelitePackerStateChanged -= DpsHardwarePacker_OnSatelitePackerStateChanged;
                }
                m_Bp2Base.OnFeatureAdded -= M_Bp2Base_OnFeatureAdded;
                m_Bp2Base.OnFeatureRemoved -= M_Bp2Base_OnFeatureRemoved;
                UnregisterMicroGatorEvents(m_Bp2Base.GetImplemented<IMicroGatorData>());
            }
            BobTractorExtension.Instance.OnTractorExtensionChanged -= BopTractorExtension_OnTractorExtensionChanged;
            IBS10x bs10x = Device as IBS10x;
            if (bs10x != null)
            {
                bs10x.PackerManager.OnLateralPackerPositionChanged -= PackerManager_OnLateralPackerPositionChanged;
            }
        }

        protected override void OnHardwareInfoReady(object aSender, EventArgs aEventArgs)
        {
            // Modifiers and the image come first, then popups are linked to parts, then the base
            // class handling runs.
            InitializeModifiersAndRefreshImage();
            RelatePopUpMenusToSvgParts();
            base.OnHardwareInfoReady(aSender, aEventArgs);
        }

        private void RelatePopUpMenusToSvgParts()
        {
            // Clearing first is required because each Relate* method uses Add, which throws on a
            // key already present. Conflicting claims on Tractor (tractor vs camera adapter) and
            // ObserverCamera (inspection vs observer camera) are split by mutually exclusive
            // conditions.
            m_SvgViewModelPopUpList.Clear();
            RelateTractorPopUpToSvgParts();
            RelateLisyPopUpToSvgParts();
            RelateInspectionCameraPopUpToSvgParts();
            RelateObserverCameraPopUpToSvgParts();
            RelateCameraAdapterPopUpToSvgParts();
            RelateRearCameraPopUpToSvgParts();
            RelateCouplerPackerPopUpToSvgParts();
            RelateLiftPopUpToSvgParts();
            RelateCutterCamPopUpToSvgParts();
            RelateBracingPopUpToSvgParts();
            RelateFrontCameraPopUpToSvgParts();
            RelateDpsLockUnitPopUpToSvgParts();
        }

        private void CreateSvgBitmap()
        {
            lock (m_LockObjectForSvgFiles)
            {
                m_SvgFiles.Clear();
                // The provider is resolved from the container on every build and passed to each
                // Add* method.
                IBobSvgProvider provider = ContainerProvider.GetInstance<IBobSvgProvider>();
                // The lift is added before the extension kit and the tractor, so their ids are
                // taken first. AddCCLift stores the front fold under CameraBase, and
                // AddTractorToSvgFiles also adds under the Tractor id, so a kit SVG replaces the
                // tractor SVG under that id.
                AddLiftToSvgFiles(provider);
                AddCameraBaseToSvgFiles(provider);
                AddCouplerPackerToSvgFiles(provider);
                AddBranchPackerToSvgFiles(provider);
                AddBranchPackerFrontCameraToSvgFiles(provider);
                AddLisyToSvgFiles(provider);
                AddTractorToSvgFiles(provider);
                AddTractorCameraToSvgFiles(provider);
                AddCutterModuleToSvgFiles(provider);
                AddExtensionKitToSvgFiles(provider);
                AddRearCameraToSvgFiles(provider);
                AddCutterFrontCameraToSvgFiles(provider);
                AddTractorExtentionToSvgFiles(provider);
                AddWheelToSvgFiles(provider);
                AddTouchAreasToSvgFiles(provider);
                // Uses the mirror state current at build time. A null result, which happens when
                // no Tractor SVG was found, leaves the old bounding boxes in place and hands null
                // to SetBitmap.
                ISvgDocumentWrapper svgWrapper = CreateImage(m_IsMirrored);
                svgWrapper?.GetSvgBoundingBoxes(m_BoundingBoxes);
                var image = svgWrapper?.Draw();

                View.SetBitmap(image);
            }
        }

        /// <summary>
        /// Only a separate front camera gets its own SVG; an integrated one is represented by the
        /// cutter module, which RelateFrontCameraPopUpToSvgParts then uses as the click target.
        /// </summary>
        private void AddCutterFrontCameraToSvgFiles(IBobSvgProvider aBobSvgProvider)
        {
            var cameraManager = (Device as IBP2Base)?.CameraManager;
            if (cameraManager != null && cameraManager.IsFrontCameraAvailable && !cameraManager.IsIntegratedFrontCamera)
            {
                var cutterFrontCameraSvg = aBobSvgProvider.GetFrontCamera();
                if (cutterFrontCameraSvg != null && cutterFrontCameraSvg.Length > 0)
                {
                    m_SvgFiles.Add(ESvgId.FrontCameraCutter, cutterFrontCameraSvg);
                }
            }
        }

        private void AddCutterModuleToSvgFiles(IBobSvgProvider aBobSvgProvider)
        {
            ICutterManager cutterManager = (Device as IBP2Base)?.CutterManager;
            // The provider is always asked, with UNKNOWN when the device has no cutter manager,
            // and the entry is added only when the returned bytes are non-empty.
            var cutterModuleSvg = aBobSvgProvider.GetCutterModule(TractorDevice, cutterManager?.CutterModule ?? ECutterModule.UNKNOWN);
            if (cutterModuleSvg != null && cutterModuleSvg.Length > 0)
            {
                m_SvgFiles.Add(ESvgId.CutterModule, cutterModuleSvg);
            }
        }


        /// <summary>
        /// Read from the current device's KRA info, with None when the device is not IBP2Base or
        /// lacks the feature. ReorderSvgComponents reads the tractor device from the service system
        /// data instead.
        /// </summary>
        private ETractorDevices TractorDevice
        {
            get
            {
                IKraInfo kraInfo = (Device as IBP2Base)?.GetImplemented<IKraInfo>();
                if (kraInfo == null)
                {
                    return ETractorDevices.None;
                }
                return kraInfo.TractorDevice;
            }
        }

        /// <summary>
        /// Runs after CreateSvgDocuments, so Add throws if a visible indicator uses an id that is
        /// already a part of the picture.
        /// </summary>
        private void AddIndicators(IDictionary<ESvgId, ISvgDocumentWrapper> aSvgDocument)
        {
            foreach (IBopSvgIndicator indicator in SvgIndicatorManager.VisibleIndicators)
            {
                aSvgDocument.Add(indicator.SvgId, indicator.Svg);
            }
        }

        private void AddCouplerPackerToSvgFiles(IBobSvgProvider aBobSvgProvider)
        {
            // Both the base and the packer SVG must be non-empty; if either is missing, neither is
            // added. The packer variant follows IsPackerInflated and is FLAT when the DPS feature
            // is absent.
            if (IsCouplerPackerAvailable)
            {
                var packerBaseSvg = aBobSvgProvider.GetCouplerPackerBase();
                IDpsData dpsData = (Device as IBP2Base)?.GetImplemented<IDpsData>();
                var packerSvg = aBobSvgProvider.GetCouplerPacker(dpsData != null && dpsData.IsPackerInflated
                        ? EPackerInflationState.INFLATED
                        : EPackerInflationState.FLAT);
                if (packerBaseSvg != null && packerBaseSvg.Length > 0 && packerSvg != null && packerSvg.Length > 0)
                {
                    m_SvgFiles.Add(ESvgId.CouplerPackerBase, packerBaseSvg);
                    m_SvgFiles.Add(ESvgId.CouplerPacker, packerSvg);
                }
            }
        }

        /// <summary>
        /// The branch packer is stored under DpsLockingUnit, which ConnectBrachPackerPartsToLisy
        /// and the DPS popup link use.
        /// </summary>
        private void AddBranchPackerToSvgFiles(IBobSvgProvider aBobSvgProvider)
        {
            if (IsBranchPackerAvailable)
            {
                IDpsData dpsData = (Device as IBP2Base)?.GetImplemented<IDpsData>();
                var packerSvg = aBobSvgProvider.GetBranchPacker(dpsData != null && dpsData.IsPackerInflated
                                                         ? EPackerInflationState.INFLATED
                                                         : EPackerInflationState.FLAT);
                if (packerSvg != null && packerSvg.Length > 0)
                {
                    m_SvgFiles.Add(ESvgId.DpsLockingUnit, packerSvg);
                }
            }
        }

        private void AddBranchPackerFrontCameraToSvgFiles(IBobSvgProvider aBobSvgProvider)
        {
            if (IsBranchPackerAvailable)
            {
                /*
                 * We are using OBSERVERCAMERA_LCS to determine the front camera
                 * when an Branch packer is available.
                 */
                var observerCameraSvg = aBobSvgProvider.GetTractorCamera(ECameraDevices.OBSERVERCAMERA_LCS, false);

                if (observerCameraSvg != null && observerCameraSvg.Length > 0)
                {
                    // Stored under its own id and placed later by ConnectBrachPackerPartsToLisy at
                    // the packer's CameraBase connector.
                    m_SvgFiles.Add(ESvgId.FrontCameraBranchPacker, observerCameraSvg);
                }
            }
        }

        private void AddExtensionKitToSvgFiles(IBobSvgProvider aBobSvgProvider)
        {
            IExtensionKitInfo extensionKitInfo = (Device as IBP2Base)?.GetImplemented<IExtensionKitInfo>();
            // Missing kit info is passed as NONE. An empty result leaves the tractor SVG that
            // AddTractorToSvgFiles stored under the same key.
            var extensionKitSvg = aBobSvgProvider.GetExtensionKit(extensionKitInfo?.ExtensionKitDevice ?? EExtensionKitDevices.NONE);
            if (extensionKitSvg != null && extensionKitSvg.Length > 0)
            {
                m_SvgFiles[ESvgId.Tractor] = extensionKitSvg;
            }
        }

        private void AddLisyToSvgFiles(IBobSvgProvider aBobSvgProvider)
        {
            // The Lisy base variant depends on the packer. With a branch packer, the lateral
            // position picks the horizontal or vertical base and the satellite slot shows the
            // satellite packer state. Otherwise the plain base is used and the slot shows the
            // lateral camera when one is configured. The pipe is added in both cases.
            if (IsLisyAvailable())
            {
                if (IsBranchPackerAvailable)
                {
                    if (LateralPackerPosition == ELateralPackerPosition.HORIZONTAL)
                    {
                        m_SvgFiles.Add(ESvgId.LisyBase, aBobSvgProvider.GetLisyPartSvg(ESvgId.LisyBranchPackerHorizontal));
                    }
                    else
                    {
                        m_SvgFiles.Add(ESvgId.LisyBase, aBobSvgProvider.GetLisyPartSvg(ESvgId.LisyBranchPackerVertical));
                    }
                    IDpsData dpsData = (Device as IBP2Base)?.GetImplemented<IDpsData>();
                    if (dpsData != null)
                    {
                        m_SvgFiles.Add(ESvgId.SatelliteSensor, aBobSvgProvider.GetSatelitePacker(dpsData.SatellitePackerState));
                    }
                }
                else
                {
                    m_SvgFiles.Add(ESvgId.LisyBase, aBobSvgProvider.GetLisyPartSvg(ESvgId.LisyBase));
                    ECameraDevices lateralCameraDevice = m_ServiceSystemData?.LateralCameraDevice ?? ECameraDevices.NONE;
                    if (lateralCameraDevice != ECameraDevices.NONE)
                    {
                        m_SvgFiles.Add(ESvgId.SatelliteSensor, aBobSvgProvider.GetTractorCamera(lateralCameraDevice, false));
                    }
                }
                m_SvgFiles.Add(ESvgId.LisyPipe, aBobSvgProvider.GetLisyPartSvg(ESvgId.LisyPipe));
            }
        }

        private bool IsLisyAvailable()
        {
            // False when there is no BP2 device or no Lisy feature; otherwise the feature's
            // LisyAvailable value.
            ILisyInfo lisyInfo = m_Bp2Base?.GetImplemented<ILisyInfo>();
            if (lisyInfo == null)
            {
                return false;
            }
            return lisyInfo.LisyAvailable;
        }

        private void AddCameraBaseToSvgFiles(IBobSvgProvider aBobSvgProvider)
        {
            ILisyInfo lisyInfo = m_Bp2Base?.GetImplemented<ILisyInfo>();
            // A plain camera base is drawn only without Lisy, CC lift or coupler packer. With a CC
            // lift, AddCCLift already stored its front fold under CameraBase, so adding here too
            // would collide.
            if (!(lisyInfo?.LisyAvailable ?? false) && !IsCCLiftAvailable && !IsCouplerPackerAvailable)
            {
                var cameraBaseSvg = aBobSvgProvider.GetCameraBaseSvg(TractorDevice);
                if (cameraBaseSvg != null && cameraBaseSvg.Length > 0)
                {
                    m_SvgFiles.Add(ESvgId.CameraBase, cameraBaseSvg);
                }
            }
        }

        private void AddLiftToSvgFiles(IBobSvgProvider aBobSvgProvider)
        {
            ILiftInfo liftInfo = (Device as IBP2Base)?.GetImplemented<ILiftInfo>();
            // With ready lift info the device type decides, and any lift value besides the three
            // cases adds nothing. Without it, the service system data's LiftAvailable flag picks a
            // Lisy lift when Lisy is present and a HEK lift otherwise.
            if (liftInfo != null && liftInfo.InfoReady)
            {
                switch (liftInfo.LiftDevice)
                {
                    case ELiftDevices.HEK:
                        AddHEK(aBobSvgProvider);
                        break;
                    case ELiftDevices.LISY:
                        AddLisyLift(aBobSvgProvider);
                        break;
                    case ELiftDevices.CCLIFT:
                        AddCCLift(aBobSvgProvider);
                        break;
                }
            }
            else
            {
                /*
                * If LiftInfo is not available (Device not already set, or other reasons),
                * we have to determine the LiftDevice by other means, in order to get a valid SVG image
                * while no Device is set (e.g. when the device isn't online yet).
                */
                if (m_ServiceSystemData.ServiceSystemKraData.KraData.LiftAvailable)
                {
                    if (IsLisyAvailable())
                    {
                        AddLisyLift(aBobSvgProvider);
                    }
                    else
                    {
                        AddHEK(aBobSvgProvider);
                    }
                }
            }
        }

        private void AddHEK(IBobSvgProvider aBobSvgProvider)
        {
            // All five parts are fetched, and each is added only when non-empty, so a missing
            // piece drops just that piece from the picture.
            var liftBaseSvg = aBobSvgProvider.GetLiftBaseSvg(TractorDevice);
            var postSvg = aBobSvgProvider.GetLiftPartSvg(ESvgId.LiftPost);
            var postLightSvg = aBobSvgProvider.GetLiftPartSvg(ESvgId.LiftPostLight);
            var shearOuterSvg = aBobSvgProvider.GetLiftPartSvg(ESvgId.LiftShearOuter);
            var cableHolderSvg = aBobSvgProvider.GetLiftPartSvg(ESvgId.LiftCableHolder);

            if (cableHolderSvg != null && cableHolderSvg.Length > 0)
            {
                m_SvgFiles.Add(ESvgId.LiftCableHolder, cableHolderSvg);
            }
            if (liftBaseSvg != null && liftBaseSvg.Length > 0)
            {
                m_SvgFiles.Add(ESvgId.LiftBase, liftBaseSvg);
            }
            if (shearOuterSvg != null && shearOuterSvg.Length > 0)
            {
                m_SvgFiles.Add(ESvgId.LiftShearOuter, shearOuterSvg);
            }
            if (postSvg != null && postSvg.Length > 0)
            {
                m_SvgFiles.Add(ESvgId.LiftPost, postSvg);
            }
            if (postLightSvg != null && postLightSvg.Length > 0)
            {
                m_SvgFiles.Add(ESvgId.LiftPostLight, postLightSvg);
            }
        }

        private void AddLisyLift(IBobSvgProvider aBobSvgProvider)
        {
            // Each of the three Lisy lift parts is added only when the provider returns non-empty
            // bytes.
            var lisyLiftShearShortSvg = aBobSvgProvider.GetLiftPartSvg(ESvgId.LisyLiftShearShort);
            var lisyLiftShearLongSvg = aBobSvgProvider.GetLiftPartSvg(ESvgId.LisyLiftShearLong);
            var lisyLiftFoldSvg = aBobSvgProvider.GetLiftPartSvg(ESvgId.LisyLiftFold);

            if (lisyLiftShearShortSvg != null && lisyLiftShearShortSvg.Length > 0)
            {
                m_SvgFiles.Add(ESvgId.LisyLiftShearShort, lisyLiftShearShortSvg);
            }
            if (lisyLiftShearLongSvg != null && lisyLiftShearLongSvg.Length > 0)
            {
                m_SvgFiles.Add(ESvgId.LisyLiftShearLong, lisyLiftShearLongSvg);
            }
            if (lisyLiftFoldSvg != null && lisyLiftFoldSvg.Length > 0)
            {
                m_SvgFiles.Add(ESvgId.LisyLiftFold, lisyLiftFoldSvg);
            }
        }

        private void AddCCLift(IBobSvgProvider aBobSvgProvider)
        {
            // The lift base comes from the tractor-specific provider call, while the shears and
            // folds come by part id; ConnectLiftParts and RotateCCLiftParts then expect these ids
            // together.
            var ccLiftShearFrontSvg = aBobSvgProvider.GetLiftPartSvg(ESvgId.CCLiftShearFront);
            var ccLiftShearBackSvg = aBobSvgProvider.GetLiftPartSvg(ESvgId.CCLiftShearBack);
            var liftBaseSvg = aBobSvgProvider.GetLiftBaseSvg(TractorDevice);
            var ccLiftFoldFrontSvg = aBobSvgProvider.GetLiftPartSvg(ESvgId.CCLiftFoldFront);
            var ccLiftFoldBackSvg = aBobSvgProvider.GetLiftPartSvg(ESvgId.CCLiftFoldBack);

            if (ccLiftShearFrontSvg != null && ccLiftShearFrontSvg.Length > 0)
            {
                m_SvgFiles.Add(ESvgId.CCLiftShearFront, ccLiftShearFrontSvg);
            }
            if (liftBaseSvg != null && liftBaseSvg.Length > 0)
            {
                m_SvgFiles.Add(ESvgId.LiftBase, liftBaseSvg);
            }
            if (ccLiftShearBackSvg != null && ccLiftShearBackSvg.Length > 0)
            {
                m_SvgFiles.Add(ESvgId.CCLiftShearBack, ccLiftShearBackSvg);
            }
            if (ccLiftFoldFrontSvg != null && ccLiftFoldFrontSvg.Length > 0)
            {
                m_SvgFiles.Add(ESvgId.CameraBase, ccLiftFoldFrontSvg);
            }
            if (ccLiftFoldBackSvg != null && ccLiftFoldBackSvg.Length > 0)
            {
                m_SvgFiles.Add(ESvgId.CCLiftFoldBack, ccLiftFoldBackSvg);
            }
        }

        private void AddTractorToSvgFiles(IBobSvgProvider aBobSvgProvider)
        {
            // The bracing arm is added whenever the provider returns non-null bytes, even empty
            // ones. Only a tractor that yields no SVG at all falls back to the camera adapter
            // drawing, and only while an adapter is connected.
            ETractorDevices tractorDevice = TractorDevice;
            var microGatorBracingArmSvg = aBobSvgProvider.GetMicroGatorBracingArm(tractorDevice);
            if (microGatorBracingArmSvg != null)
            {
                m_SvgFiles.Add(ESvgId.TractorMicroGatorBracingArm, microGatorBracingArmSvg);
            }
            var lescarTractorSvg = aBobSvgProvider.GetTractorDeviceSvg(tractorDevice);
            if (lescarTractorSvg == null && IsCameraAdapterInUse)
            {
                lescarTractorSvg = aBobSvgProvider.GetCameraAdapter();
            }
            if (lescarTractorSvg != null && lescarTractorSvg.Length > 0)
            {
                m_SvgFiles.Add(ESvgId.Tractor, lescarTractorSvg);
            }
        }

        private void AddTractorCameraToSvgFiles(IBobSvgProvider aBobSvgProvider)
        {
            // The tilt-head variant of the camera is drawn only when the device both offers and
            // has enabled camera tilt-head mode.
            bool cameraModusTiltHead = m_Bp2Base != null && m_Bp2Base.CameraModusTiltHeadAvailable && m_Bp2Base.CameraModusTiltHead;
            var inspectionCameraSvg = aBobSvgProvider.GetTractorCamera(m_ServiceSystemData.CameraDevice, cameraModusTiltHead);
            if (inspectionCameraSvg != null && inspectionCameraSvg.Length > 0)
            {
                // The configured inspection camera is stored under ObserverCamera, the id that the
                // connect, rotate and popup steps use for it.
                m_SvgFiles.Add(ESvgId.ObserverCamera, inspectionCameraSvg);
            }
        }

        private void AddRearCameraToSvgFiles(IBobSvgProvider aBobSvgProvider)
        {
            IBp2CameraManager cameraManager = m_Bp2Base?.CameraManager;
            IWinchManager winchManager = (m_Bp2Base as IBp100)?.WinchManager;
            // The rear camera appears when the camera manager reports one, or when a connected
            // cutter winch is found on an IBp100 device.
            if ((cameraManager?.IsRearCameraAvailable ?? false) || ((winchManager != null) && winchManager.IsCutterWinchConnected))
            {
                var rearCameraSvg = aBobSvgProvider.GetRearCamera(ECameraDevices.CUTTERWINCH_REAR_CAMERA, TractorDevice);
                if (rearCameraSvg != null && rearCameraSvg.Length > 0)
                {
                    m_SvgFiles.Add(ESvgId.RearCamera, rearCameraSvg);
                }
            }
        }

        private void AddTractorExtentionToSvgFiles(IBobSvgProvider aBobSvgProvider)
        {
            // The extension is chosen from the tractor extension singleton and the tractor device,
            // and added only when non-empty.
            var tractorExtensionSvg = aBobSvgProvider.GetTractorExtensionSvg(BobTractorExtension.Instance.TractorExtension, TractorDevice);
            if (tractorExtensionSvg != null && tractorExtensionSvg.Length > 0)
            {
                m_SvgFiles.Add(ESvgId.TractorExtension, tractorExtensionSvg);
            }
            
            // Die TractorExtensionRecessedParts war seit jeher im Paket BobControlSvgProvider nicht vorhanden. Bitte hier nichts am Grundgerüst ändern.
            // Falls das Paket irgendwann angepasst wird, kann diese Erweiterung wieder eingearbeitet werden. (Siehe auch #14080)
            var tractorExtensionRecessedPart = aBobSvgProvider.GetTractorExtensionRecessedPart(BobTractorExtension.Instance.TractorExtension);
            // Unlike the other parts, the recessed part is added for any non-null result,
            // including an empty one.
            if (tractorExtensionRecessedPart != null)
            {
                m_SvgFiles.Add(ESvgId.TractorExtionRecessedPart, tractorExtensionRecessedPart);
            }

        }

        private void AddWheelToSvgFiles(IBobSvgProvider aBobSvgProvider)
        {
            // The same bytes are stored under both wheel ids; CreateSvgDocuments loads each into
            // its own document, so both wheels can be placed independently.
            var wheelSvg = aBobSvgProvider.GetTractorWheelSvg(TractorDevice, BobTractorExtension.Instance.TractorExtension);
            if (wheelSvg != null && wheelSvg.Length > 0)
            {
                m_SvgFiles.Add(ESvgId.RightWheel, wheelSvg);
                m_SvgFiles.Add(ESvgId.LeftWheel, wheelSvg);
            }
        }

        private void AddTouchAreasToSvgFiles(IBobSvgProvider aBobSvgProvider)
        {
            // Touch areas exist only for a cutter cam or a MicroGator bracing arm. The bracing
            // touch area is fetched with the arm's id but stored under TouchAreaBracingArm.
            if (IsCutterCamAvailable)
            {
                var touchAreaCutterCamSvg = aBobSvgProvider.GetTouchArea(ESvgId.TouchAreaCutterCam);
                if (touchAreaCutterCamSvg != null)
                {
                    m_SvgFiles.Add(ESvgId.TouchAreaCutterCam, touchAreaCutterCamSvg);
                }
            }
            if (IsBracingArmAvailable)
            {
                var touchAreaBracingArmSvg = aBobSvgProvider.GetTouchArea(ESvgId.TractorMicroGatorBracingArm);
                if (touchAreaBracingArmSvg != null)
                {
                    m_SvgFiles.Add(ESvgId.TouchAreaBracingArm, touchAreaBracingArmSvg);
                }
            }
        }

        /// <summary>
        /// Only a MicroGator tractor, as reported by its KRA info, has a bracing arm.
        /// </summary>
        public bool IsBracingArmAvailable => TractorDevice == ETractorDevices.MicroGator;

        private void Initialize()
        {
            // Creates every popup in a fixed order, which also fixes the order of SvgViewModels;
            // the Init* calls run from the constructor, so Device is still unset here and
            // AfterSetDevice hands it on later.
            m_SvgViewModelPopUpList.Clear();
            SvgViewModels.Clear();

            InitPopupSvgCamera();
            InitPopUpSvgRearCamera();
            InitPopUpTractor();
            InitPopupSvgLift();
            InitPopUpObserverCamera();
            InitPopUpLisy();
            InitPopUpSvgCouplerPacker();
            InitPopUpFrontCamera();
            InitPopUpCameraAdapter();
            InitPopUpCutterCam();
            InitPopUpBracing();
            
        }

        private void InitializeSvgModifiers()
        {
            // Clearing first lets repeated calls from AfterSetDevice and OnHardwareInfoReady
            // rebuild the list without stacking duplicates.
            DeinitializeSvgModifiers();
            if (m_Bp2Base?.CameraManager?.IsRearCameraAvailable ?? false)
            {
                InitializeSvgModifier(ESvgId.RearCamera);
            }
            // The ObserverCamera modifier is created in both branches; InitializeSvgModifier
            // itself picks the observer or inspection variant, while the SatelliteSensor modifier
            // exists only with Lisy.
            if (IsLisyAvailable())
            {
                InitializeSvgModifier(ESvgId.SatelliteSensor);
                InitializeSvgModifier(ESvgId.ObserverCamera);
            }
            else
            {
                InitializeSvgModifier(ESvgId.ObserverCamera);
            }
            // The tractor modifier is created for every device.
            InitializeSvgModifier(ESvgId.Tractor);
        }

        private void DeinitializeSvgModifiers()
        {
            foreach (var modifier in m_Modifiers)
            {
                // Each modifier is detached from the device before the list is emptied.
                modifier.Device = null;
            }
            m_Modifiers.Clear();
        }

        private void RelateTractorPopUpToSvgParts()
        {
            // With a camera adapter connected, the Tractor key goes to the adapter popup instead,
            // and the extension gets no popup.
            if (!IsCameraAdapterInUse)
            {
                m_SvgViewModelPopUpList.Add(ESvgId.Tractor, m_PopUpTractor);
                m_SvgViewModelPopUpList.Add(ESvgId.TractorExtension, m_PopUpTractor);
            }
        }

        private void RelateBracingPopUpToSvgParts()
        {
            // Always linked; without a bracing arm these parts are not drawn, have no bounding
            // box, and so are never hit by a click.
            m_SvgViewModelPopUpList.Add(ESvgId.TractorMicroGatorBracingArm, m_PopUpBracing);
            m_SvgViewModelPopUpList.Add(ESvgId.TouchAreaBracingArm, m_PopUpBracing);
        }

        private void RelateFrontCameraPopUpToSvgParts()
        {
            // An integrated front camera is clicked on the cutter module, a separate one on its
            // own SVG; the indicator opens the same popup in both cases.
            if ((Device as IBP2Base)?.CameraManager?.IsIntegratedFrontCamera ?? false)
            {
                m_SvgViewModelPopUpList.Add(ESvgId.CutterModule, m_PopUpFrontCamera);
            }
            else
            {
                m_SvgViewModelPopUpList.Add(ESvgId.FrontCameraCutter, m_PopUpFrontCamera);
            }
            m_SvgViewModelPopUpList.Add(ESvgId.FrontCameraIndicator, m_PopUpFrontCamera);
        }

        private void RelateCutterCamPopUpToSvgParts()
        {
            // Cutter cam clicks go to its touch area and indicator, which is also why
            // RelateInspectionCameraPopUpToSvgParts skips its own link then.
            if (IsCutterCamAvailable)
            {
                m_SvgViewModelPopUpList.Add(ESvgId.TouchAreaCutterCam, m_PopUpCutterCam);
                m_SvgViewModelPopUpList.Add(ESvgId.CutterCamIndicator, m_PopUpCutterCam);
            }
        }

        private void RelateDpsLockUnitPopUpToSvgParts()
        {
            // The locking indicator is linked only with a branch packer, while
            // RelateCouplerPackerPopUpToSvgParts links the locking unit itself.
            if (IsBranchPackerAvailable)
            {
                m_SvgViewModelPopUpList.Add(ESvgId.DpsLockingIndicator, m_PopUpDpsPacker);
            }
        }

        private void RelateLisyPopUpToSvgParts()
        {
            m_SvgViewModelPopUpList.Add(ESvgId.LisyPipe, m_PopUpLisy);
        }

        private void InitPopUpLisy()
        {
            // Each Init* method follows the same steps: resolve the popup from the container, set
            // View, call Initialize, and add its child view models to SvgViewModels.
            m_PopUpLisy = ContainerProvider.Container.GetInstance<IVmSvgPopUpLisy>();
            m_PopUpLisy.View = View;
            m_PopUpLisy.Initialize();
            SvgViewModels.Add(m_PopUpLisy.ViewModelLateralGuide);
        }

        private void InitPopUpObserverCamera()
        {
            m_PopUpObserverCamera = ContainerProvider.Container.GetInstance<IVmSvgPopUpObserverCamera>();
            m_PopUpObserverCamera.View = View;
            m_PopUpObserverCamera.Initialize();
            SvgViewModels.Add(m_PopUpObserverCamera.ViewModelObserverCamera);
        }

        private void RelateInspectionCameraPopUpToSvgParts()
        {
            // With Lisy the inspection camera is drawn in the satellite slot, so its popup goes
            // there, and ObserverCamera is left for RelateObserverCameraPopUpToSvgParts.
            var inspectionCameraElementId = (IsLisyAvailable()) ? ESvgId.SatelliteSensor : ESvgId.ObserverCamera;
            if (!IsCutterCamAvailable)
            {
                m_SvgViewModelPopUpList.Add(inspectionCameraElementId, m_PopUpInspectionCamera);
            }
        }

        public bool IsCutterCamAvailable
        {
            get
            {
                // Reads the camera device reported by the current device's camera info; without
                // that feature there is no cutter cam.
                ICameraInfo cameraInfo = (Device as IBP2Base)?.GetImplemented<ICameraInfo>();

                if (cameraInfo == null)
                {
                    return false;
                }

                // Either the CUTTERCAM value or the raw value 1013 counts as a cutter cam.
                return (cameraInfo.CameraDevice == ECameraDevices.CUTTERCAM || (int)cameraInfo.CameraDevice == 1013);
            }
        }


        private void RelateObserverCameraPopUpToSvgParts()
        {
            // Only with Lisy does the ObserverCamera id get the observer popup, matching the split
            // in RelateInspectionCameraPopUpToSvgParts.
            if (IsLisyAvailable())
            {
                m_SvgViewModelPopUpList.Add(ESvgId.ObserverCamera, m_PopUpObserverCamera);
            }
        }

        private void InitPopUpCameraAdapter()
        {
            m_PopUpCameraAdapter = ContainerProvider.Container.GetInstance<IVmSvgPopUpCameraAdapter>();
            m_PopUpCameraAdapter.View = View;
            m_PopUpCameraAdapter.Initialize();
            // Unlike most popups, this one also receives Device directly at creation, which is
            // null while the constructor runs.
            m_PopUpCameraAdapter.Device = Device;
            SvgViewModels.Add(m_PopUpCameraAdapter.ViewModel);
        }

        private void InitPopUpCutterCam()
        {
            m_PopUpCutterCam = ContainerProvider.Container.GetInstance<IVmPopUpSvgCutterCam>();
            m_PopUpCutterCam.View = View;
            m_PopUpCutterCam.Initialize();
            SvgViewModels.Add(m_PopUpCutterCam.ViewModel);
        }

        private void InitPopUpBracing()
        {
            m_PopUpBracing = ContainerProvider.Container.GetInstance<IVmPopUpSvgBracing>();
            m_PopUpBracing.View = View;
            m_PopUpBracing.Initialize();
            // The bracing popup contributes two child view models.
            SvgViewModels.Add(m_PopUpBracing.ViewModelBlast);
            SvgViewModels.Add(m_PopUpBracing.ViewModelBracing);
        }

        private void RelateCameraAdapterPopUpToSvgParts()
        {
            // Claims the Tractor key only while an adapter is connected, the opposite of
            // RelateTractorPopUpToSvgParts.
            if (IsCameraAdapterInUse)
            {
                m_SvgViewModelPopUpList.Add(ESvgId.Tractor, m_PopUpCameraAdapter);
            }
        }

        private void InitPopUpTractor()
        {
            m_PopUpTractor = ContainerProvider.Container.GetInstance<IVmPopUpTractor>();
            m_PopUpTractor.View = View;
            m_PopUpTractor.Initialize();
            // Like the camera adapter popup, the tractor popup receives Device directly at
            // creation.
            m_PopUpTractor.Device = Device;
            SvgViewModels.Add(m_PopUpTractor.ViewModelTractorSettings);
            SvgViewModels.Add(m_PopUpTractor.ViewModelLisy);
            SvgViewModels.Add(m_PopUpTractor.ViewModelCutterBracing);
            SvgViewModels.Add(m_PopUpTractor.ViewModelCutterBlast);
        }

        protected override void AfterSetView()
        {
            // Every popup field is set by Initialize in the constructor, so each one exists here
            // and is re-pointed at the new View before the base class runs.
            m_PopUpTractor.View = View;
            m_PopUpLisy.View = View;
            m_PopUpObserverCamera.View = View;
            m_PopUpCameraAdapter.View = View;
            m_PopUpRearCamera.View = View;
            m_PopUpDpsPacker.View = View;
            m_PopUpInspectionCamera.View = View;
            m_PopUpLift.View = View;
            m_PopUpCutterCam.View = View;
            m_PopUpBracing.View = View;
            m_PopUpFrontCamera.View = View;
            base.AfterSetView();
        }

        private void InitializeSvgModifier(ESvgId aModifierType)
        {
            IBobSvgModifier modifier = null;
            // ObserverCamera picks the observer modifier with Lisy and the inspection camera
            // modifier otherwise, while SatelliteSensor always gets the inspection camera modifier
            // for its own id.
            switch (aModifierType)
            {
                case ESvgId.ObserverCamera:
                    if (IsLisyAvailable())
                    {
                        modifier = BobSvgModifierFactory.Instance.CreateObserverCamera();
                    }
                    else
                    {
                        modifier = BobSvgModifierFactory.Instance.CreateInspectionCamera(aModifierType);
                    }
                    break;
                case ESvgId.SatelliteSensor:
                    modifier = BobSvgModifierFactory.Instance.CreateInspectionCamera(aModifierType);
                    break;
                case ESvgId.RearCamera:
                    modifier = BobSvgModifierFactory.Instance.CreateRearCamera();
                    break;
                case ESvgId.Tractor:
                    modifier = BobSvgModifierFactory.Instance.CreateTractor();
                    break;
            }
            // Any other id leaves modifier null, which is logged as an error and returns without
            // adding anything.
            if (modifier == null)
            {
                m_Log.Error($"{MethodBase.GetCurrentMethod().Name}: Das Enum \"{aModifierType}\" wird nicht von der Factory unterstützt.");
                return;
            }
            // The modifier gets a back-reference to this view model and the current device before
            // it joins m_Modifiers.
            modifier.VmBobSvg = this;
            modifier.Device = Device;
            m_Modifiers.Add(modifier);
        }

        private void InitPopUpSvgRearCamera()
        {
            m_PopUpRearCamera = ContainerProvider.Container.GetInstance<IVmPopUpSvgRearCamera>();
            m_PopUpRearCamera.View = View;
            m_PopUpRearCamera.Initialize();
            SvgViewModels.Add(m_PopUpRearCamera.ViewModelRearCamera);
        }

        private void RelateRearCameraPopUpToSvgParts()
        {
            // Always linked; without a rear camera there is no bounding box to hit.
            m_SvgViewModelPopUpList.Add(ESvgId.RearCamera, m_PopUpRearCamera);
        }

        private void InitPopUpFrontCamera()
        {
            m_PopUpFrontCamera = ContainerProvider.Container.GetInstance<IVmPopUpSvgFrontCamera>();
            m_PopUpFrontCamera.View = View;
            m_PopUpFrontCamera.Initialize();
            SvgViewModels.Add(m_PopUpFrontCamera.ViewModelFrontCamera);
        }

        private void InitPopUpSvgCouplerPacker()
        {
            m_PopUpDpsPacker = ContainerProvider.Container.GetInstance<IVmPopUpSvgDpsPacker>();
            m_PopUpDpsPacker.View = View;
            m_PopUpDpsPacker.Initialize();
            SvgViewModels.Add(m_PopUpDpsPacker.ViewModelCouplerPacker);
        }

        private void RelateCouplerPackerPopUpToSvgParts()
        {
            // The null-conditional chain makes non-IBS10x devices compare as not BranchPacker, so
            // they fall to the CouplerPacker link.
            if ((Device as IBS10x)?.PackerManager?.PackerDevice == EPackerDevice.BranchPacker)
            {
                m_SvgViewModelPopUpList.Add(ESvgId.DpsLockingUnit, m_PopUpDpsPacker);
            }
            else
            {
                m_SvgViewModelPopUpList.Add(ESvgId.CouplerPacker, m_PopUpDpsPacker);
            }
        }

        /// <summary>
        /// Initializes the popup of the inspection camera.
        /// </summary>
        private void InitPopupSvgCamera()
        {
            m_PopUpInspectionCamera = ContainerProvider.Container.GetInstance<IVmSvgPopupCamera>();
            m_PopUpInspectionCamera.View = View;
            m_PopUpInspectionCamera.Initialize();
            SvgViewModels.Add(m_PopUpInspectionCamera.ViewModelCameraLightExt);
            SvgViewModels.Add(m_PopUpInspectionCamera.ViewModelCameraLaser);
            SvgViewModels.Add(m_PopUpInspectionCamera.ViewModelCameraTiltModus);
        }

        private void InitPopupSvgLift()
        {
            m_PopUpLift = ContainerProvider.Container.GetInstance<IVmPopUpSvgLift>();
            m_PopUpLift.View = View;
            m_PopUpLift.Initialize();
            SvgViewModels.Add(m_PopUpLift.ViewModelLift);
            SvgViewModels.Add(m_PopUpLift.ViewModelLiftCenter);
        }

        private void RelateLiftPopUpToSvgParts()
        {
            // Every lift variant's part ids are linked, regardless of the installed lift, since
            // parts that are not drawn cannot be clicked. The CC lift's front shear and its front
            // fold stored as CameraBase are not linked here.
            m_SvgViewModelPopUpList.Add(ESvgId.LiftPost, m_PopUpLift);
            m_SvgViewModelPopUpList.Add(ESvgId.LiftPostLight, m_PopUpLift);
            m_SvgViewModelPopUpList.Add(ESvgId.LiftShearOuter, m_PopUpLift);
            m_SvgViewModelPopUpList.Add(ESvgId.LisyLiftShearShort, m_PopUpLift);
            m_SvgViewModelPopUpList.Add(ESvgId.LisyLiftFold, m_PopUpLift);
            m_SvgViewModelPopUpList.Add(ESvgId.LisyLiftShearLong, m_PopUpLift);

            m_SvgViewModelPopUpList.Add(ESvgId.CCLiftShearBack, m_PopUpLift);
            m_SvgViewModelPopUpList.Add(ESvgId.CCLiftFoldBack, m_PopUpLift);

            // The satellite sensor indicator also opens the lift popup.
            m_SvgViewModelPopUpList.Add(ESvgId.SatelliteSensorIndicator, m_PopUpLift);
        }

        public bool OnMouseUp(MouseEventArgs aMouseEventArgs, Size aPictureBoxSize, Size aSvgImageSize)
        {
            Padding svgPadding = ViewBpControl.SvgPicturePadding;
            // Converts the click from picture box to image coordinates. With a box of 800x600 and
            // an image of 700x500, the offset is (50, 100), so a click at (250, 300) becomes (200,
            // 200).
            Point mousePos = AdjustMousePositionToSvgFile(aMouseEventArgs, aPictureBoxSize, aSvgImageSize);

            // Takes the last entry in m_BoundingBoxes enumeration order whose rectangle contains
            // the point. When none does, the default pair with an empty rectangle is returned.
            KeyValuePair<ESvgId, Rectangle> foundValue = m_BoundingBoxes.LastOrDefault(x => x.Value.Contains(mousePos));

            int popupX = aMouseEventArgs.X;
            int popupY = aMouseEventArgs.Y;
            int popupWidth = 0;
            if (!PARTS_WITH_POP_UP_AT_MOUSE_POSITION.Contains(foundValue.Key))
            {
                // Other parts get the popup at the top of their box, mapped back to picture box
                // coordinates. A box at X=120, Y=40, width 60 in the example above gives popupX =
                // 50 + 120 = 170 and popupY = 100 + 40 = 140, and popupWidth later adds 30 to
                // centre it.
                popupY = aPictureBoxSize.Height - aSvgImageSize.Height + foundValue.Value.Y;
                popupX = (aPictureBoxSize.Width - aSvgImageSize.Width) / 2 + foundValue.Value.X;
                popupWidth = foundValue.Value.Width;
            }

            // A hit counts only when the pair differs from the default one produced by
            // LastOrDefault.
            if (foundValue.Equals(default(KeyValuePair<ESvgId, Rectangle>)) == false)
            {
                // Returns true only when a popup view is linked to the part. The click event is
                // raised even when IsPopupWanted declines to open the popup.
                var vmPopup = m_SvgViewModelPopUpList.FirstOrDefault(x => x.Key == foundValue.Key).Value;
                if (vmPopup?.PopupView != null)
                {
                    ITouchPanelPopUp touchPanelPopUp = vmPopup.PopupView;
                    if (vmPopup.IsPopupWanted())
                    {
                        Control view = View as Control;
                        if (view != null)
                        {
                            int destX = popupX + svgPadding.Left + (popupWidth / 2);
                            // A tractor drawn as a camera adapter gets the popup anchored near the
                            // bottom of its box; all others sit just above the top.
                            int destY = (foundValue.Key == ESvgId.Tractor) && IsCameraAdapterInUse
                                            ? popupY + foundValue.Value.Height - 5
                                            : popupY - 5; // - 5 = slight offset to make sure that we are't firering down below
                            // The view's Left and Top shift the point from the view's client area
                            // into its parent's coordinates before the positioning strategy is
                            // created.
                            touchPanelPopUp.TogglePopUp(PopUpPositioningStrategyFactory.Instance.CreateSvgPopUpPositioningStrategy(new Point(view.Left + destX, view.Top + destY)));
                        }
                    }
                    OnSvgImageClicked?.Invoke(foundValue.Key, foundValue.Value);

                    return true;
                }
            }
            return false;
        }

        private Point AdjustMousePositionToSvgFile(MouseEventArgs aMouseEventArgs, Size aPictureBoxSize, Size aSvgImageSize)
        {
            // The image is centred horizontally and aligned to the bottom of the picture box,
            // which OnMouseUp mirrors when it places popups.
            int svgImageAbsoluteX = (aPictureBoxSize.Width - aSvgImageSize.Width) / 2;
            int svgImageAbsoluteY = aPictureBoxSize.Height - aSvgImageSize.Height;
            Point mousePosition = new Point(aMouseEventArgs.X - svgImageAbsoluteX, aMouseEventArgs.Y - svgImageAbsoluteY);
            return mousePosition;
        }

        private ISvgDocumentWrapper CreateImage(bool aIsMirrored)
        {
            // The same lock as CreateSvgBitmap; re-entering it on the same thread does not block.
            lock (m_LockObjectForSvgFiles)
            {
                IDictionary<ESvgId, ISvgDocumentWrapper> svgDocument = CreateSvgDocuments(m_SvgFiles);
                AddIndicators(svgDocument);

                var tractorSvg = svgDocument.FirstOrDefault(x => x.Key == ESvgId.Tractor);
                // Without a Tractor document there is nothing to anchor the other parts to, so no
                // image is built and null is returned.
                if (tractorSvg.Value == null)
                {
                    return null;
                }

                // Lift parts are rotated to the current height before ConnectSvgElements, so the
                // connectors used later already reflect the raised position.
                ApplyCurrentLiftHeightToLiftParts(svgDocument);

                // Only one camera rotation applies. A camera adapter turns both the observer and
                // the rear camera by a quarter turn, a MINILITE2 kit turns the observer camera,
                // and a branch packer turns the satellite sensor only in the horizontal position.
                if (IsCameraAdapterInUse)
                {
                    var observerCameraRotation = -(float)(Math.PI / 2); // 90°

                    RotateCamera(svgDocument, observerCameraRotation, ESvgId.ObserverCamera);
                    RotateCamera(svgDocument, observerCameraRotation, ESvgId.RearCamera);
                }
                else if (IsExtionsionKitAMiniLite)
                {
                    var rotationDegreeForCamera = EXTENSION_KIT_CAMERA_ROTATION_ANGLE_MINILITE2 * Math.PI / 180;
                    RotateCamera(svgDocument, (float)rotationDegreeForCamera, ESvgId.ObserverCamera);
                }
                else if (IsBranchPackerAvailable)
                {
                    if (LateralPackerPosition == ELateralPackerPosition.HORIZONTAL)
                    {
                        // 45 degrees, about 0.785 radians, for the horizontal branch packer.
                        var rotationDegreeForCamera = 45 * Math.PI / 180;
                        RotateCamera(svgDocument, (float)rotationDegreeForCamera, ESvgId.SatelliteSensor);
                    }
                }
                RotateBracingArm(svgDocument);
                ConnectSvgElements(svgDocument);
                // With a CC lift extension, the RecessedPart element of the extension is hidden.
                // The catch also swallows the exception the indexer throws when no
                // TractorExtension document exists.
                if (BobTractorExtension.Instance.TractorExtension == ETractorExtension.CCLift)
                {
                    try
                    {
                        svgDocument[ESvgId.TractorExtension].SetVisibility("RecessedPart", false);
                    }
                    catch
                    {
                        // Ist wohl nicht vorhanden
                    }
                }
                // Fits the union of all parts to the view width, then shrinks to the height if
                // needed. A 200x100 union in an 800x300 view first scales by 4, giving a height of
                // 400, which is too tall, so the scale becomes 3 and the output is 600x300.
                RectangleF originalRect = GetOutputRect(svgDocument);
                float zoom = 1;
                float originalScaling = ViewBpControl.SvgPictureWidth / originalRect.Width;
                if (ViewBpControl.SvgPictureHeight < originalRect.Height * originalScaling)
                {
                    originalScaling = ViewBpControl.SvgPictureHeight / originalRect.Height;
                }
                var outputSvg = CreateOutputSvg(ESvgUnitType.Pixel,
                                                originalRect.Width * originalScaling * zoom,
                                                originalRect.Height * originalScaling * zoom);
                foreach (var svgDoc in svgDocument)
                {
                    // Each child gets the name of its enum id, which ReorderSvgComponents and the
                    // modifiers use to find parts as strings.
                    svgDoc.Value.SetId(svgDoc.Key.ToString());
                    outputSvg.AddChild(svgDoc.Value);
                }

                ReorderSvgComponents(outputSvg);

                // Moves the union's top-left corner to the origin before scaling, so the scaled
                // picture starts at (0, 0).
                var translateX = -originalRect.Left;
                var translateY = -originalRect.Top;

                outputSvg.Translate(translateX, translateY);
                outputSvg.Scale(originalScaling * zoom);

                if (aIsMirrored)
                {
                    outputSvg.Mirror();
                }
                // Modifiers run last on the finished document and receive the field m_IsMirrored
                // rather than the parameter.
                foreach (IBobSvgModifier modifier in m_Modifiers)
                {
                    modifier.ModifySvgImage(outputSvg, m_IsMirrored);
                }

                return outputSvg;
            }
        }

        private void ReorderSvgComponents(ISvgDocumentWrapper aSvgOutput)
        {
            // Only the first matching branch reorders: AMD tractor, then Lisy with lift, then
            // extension kit, then coupler packer. The AMD check reads the tractor device from the
            // service system data.
            if (m_ServiceSystemData.TractorDevice == ETractorDevices.AMD)
            {
                //Für AMD ist die Kamera vor dem Fahrzeug
                aSvgOutput.MovePartInFrontOf(ESvgId.Tractor.ToString(), ESvgId.ObserverCamera.ToString());
            }
            else if (IsLisyAvailable() && m_ServiceSystemData.ServiceSystemKraData.KraData.LiftAvailable)
            {
                aSvgOutput.MovePartInFrontOf(ESvgId.LisyLiftFold.ToString(), ESvgId.LisyBase.ToString());
                aSvgOutput.MovePartInFrontOf(ESvgId.LisyLiftShearLong.ToString(), ESvgId.LisyBase.ToString());
                aSvgOutput.MovePartInFrontOf(ESvgId.LisyLiftShearShort.ToString(), ESvgId.LisyBase.ToString());
            }
            else if (IsExtensionKitConnected)
            {
                aSvgOutput.MovePartInFrontOf(ESvgId.ObserverCamera.ToString(), ESvgId.TransportRollsBackward.ToString());
            }
            else if (IsCouplerPackerAvailable)
            {
                // CouplerPacker hat Vorrang
                aSvgOutput.MovePartInFrontOf(ESvgId.CouplerPacker.ToString(), ESvgId.ObserverCamera.ToString());
            }

            // Independently of those branches, any tractor extension pushes the recessed part
            // behind everything else.
            if (BobTractorExtension.Instance.TractorExtension != ETractorExtension.None)
            {
                aSvgOutput.MovePartToBack(ESvgId.TractorExtionRecessedPart.ToString());
            }
        }

        private void RotateCamera(IDictionary<ESvgId, ISvgDocumentWrapper> aSvgDocuments, float aAngleInRadiant, ESvgId aCameraType)
        {
            // Rotates around the camera's untransformed Center connector, and does nothing when
            // the camera document or that connector is missing.
            ISvgDocumentWrapper camera = aSvgDocuments.FirstOrDefault(x => x.Key == aCameraType).Value;
            ISvgConnector cameraRotationPoint = camera?.GetConnector(ESvgConnector.Center);
            if (cameraRotationPoint != null)
            {
                camera.Rotate(aAngleInRadiant, cameraRotationPoint.X.Value, cameraRotationPoint.Y.Value);
            }
        }

        public float MicroGatorBracingArmRotationAngle
        {
            get
            {
                IMicroGatorData microGatorData = (Device as IBP2Base)?.GetImplemented<IMicroGatorData>();
                // The pressure is turned into a percentage of the maximum and mapped onto the
                // angle range. Pressure 0 gives -7 degrees, pressure 6 gives -26.8 degrees, and a
                // missing MicroGator feature gives -7.
                return MICRO_GATOR_BRACING_ARM_DOWN_ANGLE + (microGatorData != null ? microGatorData.BracingPressure / MICRO_GATOR_MAXIMUM_BRACING_PRESSURE * 100 : 0) * (MICRO_GATOR_BRACING_ARM_UP_ANGLE - MICRO_GATOR_BRACING_ARM_DOWN_ANGLE) / 100;
            }
        }

        private void RotateBracingArm(IDictionary<ESvgId, ISvgDocumentWrapper> aSvgDocument)
        {
            var bracingArm = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.TractorMicroGatorBracingArm).Value;
            if (bracingArm != null)
            {
                var bracingGuide = bracingArm?.GetConnector(ESvgConnector.JustUnit);
                if (bracingGuide != null)
                {
                    // The degree value is converted to radians and applied around the arm's
                    // JustUnit connector.
                    bracingArm.Rotate((float)(MicroGatorBracingArmRotationAngle * Math.PI / 180), bracingGuide.X.Value, bracingGuide.Y.Value);
                }
            }
        }

        private bool IsCameraAdapterInUse
        {
            get
            {
                // True only when a camera adapter feature exists and reports itself connected.
                bool? isConnected = m_Bp2Base?.GetImplemented<ICameraAdapter>()?.IsConnected;
                return (isConnected ?? false);
            }
        }

        private void ApplyCurrentLiftHeightToLiftParts(IDictionary<ESvgId, ISvgDocumentWrapper> aSvgDocuments)
        {
            IServiceSystemData serviceSystemData = ContainerProvider.Container.GetInstance<IServiceSystemData>("ServiceSystemData");
            // The lift height from the service system data is wrapped as a centimetre unit, the
            // same unit CreateSvgDocuments loads parts in.
            ISvgUnit liftHeight = ContainerProvider.Container.GetInstance<ISvgUnit>(ESvgUnitType.Centimeter, (float)serviceSystemData.LiftHeight);

            // Lisy and CC lifts each have their own rotation; every other case is treated as the
            // scissor lift with a cable.
            if (IsLisyLiftAvailable())
            {
                RotateLisyLift(aSvgDocuments, liftHeight);
            }
            else if (IsCCLiftAvailable)
            {
                RotateCCLiftParts(aSvgDocuments, liftHeight);
            }
            else
            {
                RotateLiftShears(aSvgDocuments, liftHeight);
                StretchLiftCable(aSvgDocuments, liftHeight);
            }
        }

        private void StretchLiftCable(IDictionary<ESvgId, ISvgDocumentWrapper> aSvgDocuments, ISvgUnit aHeight)
        {
            // The cable element inside the cable holder document is found by name; without it
            // nothing is stretched.
            ISvgElement cable = aSvgDocuments.FirstOrDefault(x => x.Key == ESvgId.LiftCableHolder).Value?.GetElement("Cable");
            if (cable != null)
            {
                var cableSegment = cable.GetPath("Section0");
                var cableLastSegment = cable.GetPath("LastSection");
                // The child count minus two is used as the number of Section{i} paths to move.
                int cableSegmentCount = cable.GetChildrenCount() - 2;
                if (cableSegment != null && cableLastSegment != null)
                {
                    float deltaCableSegmentYDelta = DetermineCableSegmentYDelta(aSvgDocuments, aHeight, cableSegmentCount, cable, cableLastSegment);
                    // Turns the per-section rise into a tilt angle. A rise of 2 over a section
                    // width of 4 gives atan(0.5) ≈ 0.464 rad, and a section height of 1 then gives
                    // a correction of sin(0.464) ≈ 0.447.
                    float deltaCableSegmentRotationAngle = (float)Math.Atan(deltaCableSegmentYDelta / cableSegment.Width);
                    float deltaCableSegmentRotationYCorrection = cableSegment.Height * (float)Math.Sin(deltaCableSegmentRotationAngle);
                    for (int i = 0; i < cableSegmentCount; i++)
                    {
                        // Even sections tilt one way and odd ones the other, so the cable folds
                        // into a zig-zag.
                        float deltaCableAngle = i % 2 == 0
                                                    ? deltaCableSegmentRotationAngle
                                                    : -deltaCableSegmentRotationAngle;
                        cableSegment = cable.GetPath($"Section{i}");
                        cableSegment?.Rotate(deltaCableAngle);
                        // Section i moves down by i times the corrected rise; with the numbers
                        // above, that is about 1.553 per step, so section 3 moves about 4.66.
                        cableSegment?.Translate(0f, (deltaCableSegmentYDelta * i) - (deltaCableSegmentRotationYCorrection * i));
                    }
                    // The last section moves by the full count of corrected steps, so it stays at
                    // the end of the chain.
                    cableLastSegment.Translate(0f,
                                               (deltaCableSegmentYDelta - deltaCableSegmentRotationYCorrection) *
                                               cableSegmentCount);
                }
            }
        }

        private float DetermineCableSegmentYDelta(IDictionary<ESvgId, ISvgDocumentWrapper> aSvgDocuments, ISvgUnit aHeight,
                                                  int aSegmentCount, ISvgElement aCable, ISvgPath aLastSection)
        {
            float deltaCableSegmentYDelta = 0f;
            // LiftPost must be present here, because its Value is used without a null check.
            float maxExternalArmHeight = aSvgDocuments.FirstOrDefault(x => x.Key == ESvgId.LiftPost).Value.Height / 2.5f;
            if (aSegmentCount > 1)
            {
                // Spreads the lift height plus the post allowance over the gaps between sections.
                // A height of 30 and a post height of 50 give (30 + 20) / (6 - 1) = 10 for six
                // sections.
                float aPlannedDeltaCableSegmentYDelta = (aHeight.Value + maxExternalArmHeight) / (aSegmentCount - 1);
                var t = aCable.GetTransformMatrix();
                PointF[] a = { new PointF(0, aLastSection.Height) };
                t.TransformVectors(a);
                var lastEndSectionY = ContainerProvider.Container.GetInstance<ISvgUnit>(ESvgUnitType.Centimeter, a[0].Y);
                if (lastEndSectionY.Value > 0)
                {
                    // Scales the planned rise by the last section's height divided by its
                    // transformed height; a height of 2 that transforms to 4 halves the rise from
                    // 10 to 5. With one section or fewer, or a transformed height of zero or
                    // below, the rise stays 0.
                    float factor = aLastSection.Height / lastEndSectionY.Value;
                    deltaCableSegmentYDelta = aPlannedDeltaCableSegmentYDelta * factor;
                }
            }
            return deltaCableSegmentYDelta;
        }

        private void RotateLisyLift(IDictionary<ESvgId, ISvgDocumentWrapper> aSvgDocuments, ISvgUnit aNonLinearLiftHeight)
        {
            ISvgDocumentWrapper liftShearOuter = aSvgDocuments.FirstOrDefault(x => x.Key == ESvgId.LisyLiftFold).Value;
            if (liftShearOuter != null)
            {
                // The value stored in newLiftHeight is an angle in radians from
                // DetermineShearRotationAngle, computed from the fold's ring distance.
                float newLiftHeight = DetermineShearRotationAngle(liftShearOuter, aNonLinearLiftHeight);
                var newLiftShearOuter = liftShearOuter?.GetTransformedConnector(ESvgConnector.FirstRing);
                if (newLiftShearOuter != null && liftShearOuter != null)
                {
                    liftShearOuter.Rotate(newLiftHeight, newLiftShearOuter.X.Value, newLiftShearOuter.Y.Value);
                }

                ISvgDocumentWrapper liftShearInner = aSvgDocuments.FirstOrDefault(x => x.Key == ESvgId.LisyLiftShearShort).Value;
                newLiftShearOuter = liftShearInner?.GetTransformedConnector(ESvgConnector.FirstRing);
                if (newLiftShearOuter != null && liftShearInner != null)
                {
                    // The short shear turns by half that angle around its own first ring.
                    liftShearInner.Rotate(newLiftHeight / 2, newLiftShearOuter.X.Value, newLiftShearOuter.Y.Value);
                }
                // Both camera slots, the pipe and the Lisy base then turn by the full angle, so
                // everything carried by the fold tilts with it.
                RotateCamera(aSvgDocuments, newLiftHeight, ESvgId.SatelliteSensor);
                RotateCamera(aSvgDocuments, newLiftHeight, ESvgId.ObserverCamera);

                ISvgDocumentWrapper liftFolding = aSvgDocuments.FirstOrDefault(x => x.Key == ESvgId.LisyPipe).Value;
                var newLiftFoldingGuide = liftFolding?.GetConnector(ESvgConnector.Connection1);
                if (newLiftFoldingGuide != null && liftFolding != null)
                {
                    liftFolding.Rotate(newLiftHeight, newLiftFoldingGuide.X.Value, newLiftFoldingGuide.Y.Value);
                }

                ISvgDocumentWrapper liftLisyGuideTransformed = aSvgDocuments.FirstOrDefault(x => x.Key == ESvgId.LisyBase).Value;
                var newLisyGuide = liftLisyGuideTransformed?.GetConnector(ESvgConnector.LisyGuide);
                if (newLisyGuide != null && liftLisyGuideTransformed != null)
                {
                    liftLisyGuideTransformed.Rotate(newLiftHeight, newLisyGuide.X.Value, newLisyGuide.Y.Value);
                }
            }
        }

        private void RotateCCLiftParts(IDictionary<ESvgId, ISvgDocumentWrapper> aSvgDocument, ISvgUnit aNonLinearLiftHeight)
        {
            var liftBase = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.LiftBase).Value;
            var tractor = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.Tractor).Value;
            var cameraBase = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.CameraBase).Value;
            var ccLiftShearBack = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.CCLiftShearBack).Value;

            if (ccLiftShearBack != null)
            {
                var point1 = ccLiftShearBack.GetTransformedConnector(ESvgConnector.TractorLiftPost);
                var point2 = ccLiftShearBack.GetTransformedConnector(ESvgConnector.Connection2);
                ISvgUnit liftHeight = aNonLinearLiftHeight;
                // The back shear is turned first, from the lift height against the distance
                // between its TractorLiftPost and Connection2 connectors.
                float rotationAngle = DetermineCCLiftRotationAngle(ccLiftShearBack, liftHeight, point1, point2);
                var rotationGuide = ccLiftShearBack.GetTransformedConnector(ESvgConnector.TractorLiftPost);
                ccLiftShearBack.Rotate(rotationAngle, rotationGuide.X.Value, rotationGuide.Y.Value);

                // Connects the lift parts again after that rotation, so the lift base and camera
                // base positions used below match the rotated back shear.
                ConnectLiftParts(aSvgDocument, tractor, liftBase, cameraBase);

                var ccLiftFoldBack = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.CCLiftFoldBack).Value;
                point1 = liftBase.GetTransformedConnector(ESvgConnector.CCLiftFold);
                point2 = cameraBase.GetTransformedConnector(ESvgConnector.CCLiftFold);
                // The back fold's height is the vertical gap between the CCLiftFold connectors on
                // the lift base and the camera base, wrapped as a millimetre unit.
                liftHeight = ContainerProvider.Container.GetInstance<ISvgUnit>(ESvgUnitType.Millimeter,
                                                                           (float)(point1.Y.Value - point2.Y.Value));
                rotationAngle = DetermineCCLiftRotationAngle(ccLiftFoldBack, liftHeight, point1, point2);
                rotationGuide = ccLiftFoldBack.GetTransformedConnector(ESvgConnector.TractorLiftPost);
                ccLiftFoldBack.Rotate(rotationAngle, rotationGuide.X.Value, rotationGuide.Y.Value);

                var ccLiftShearFront = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.CCLiftShearFront).Value;
                point1 = liftBase.GetTransformedConnector(ESvgConnector.CCLiftShearFront);
                // The front shear's height is the vertical gap from the lift base's
                // CCLiftShearFront connector to the rotated back shear's Connection2 connector.
                point2 = ccLiftShearBack.GetTransformedConnector(ESvgConnector.Connection2);
                liftHeight = ContainerProvider.Container.GetInstance<ISvgUnit>(ESvgUnitType.Millimeter,
                                                                           (float)(point1.Y.Value - point2.Y.Value));
                rotationAngle = DetermineCCLiftRotationAngle(ccLiftShearBack, liftHeight, point1, point2);
                rotationGuide = ccLiftShearFront.GetTransformedConnector(ESvgConnector.TractorLiftPost);
                ccLiftShearFront.Rotate(rotationAngle, rotationGuide.X.Value, rotationGuide.Y.Value);
            }
        }

        private void RotateLiftShears(IDictionary<ESvgId, ISvgDocumentWrapper> aSvgDocuments, ISvgUnit aHeight)
        {
            // The document stored under LiftPostLight is taken as the outer shear; without it
            // nothing turns.
            ISvgDocumentWrapper liftShearOuter = aSvgDocuments.FirstOrDefault(x => x.Key == ESvgId.LiftPostLight).Value;

            if (liftShearOuter != null)
            {
                float deltaAngle = DetermineShearRotationAngle(liftShearOuter, aHeight);
                var transformedRotationGuide = liftShearOuter.GetTransformedConnector(ESvgConnector.FirstRing);
                // The outer part turns by the negative of its angle and the inner part by the
                // positive of its own, so the two open like scissors.
                liftShearOuter.Rotate(-deltaAngle, transformedRotationGuide.X.Value, transformedRotationGuide.Y.Value);

                ISvgDocumentWrapper liftShearInner = aSvgDocuments.FirstOrDefault(x => x.Key == ESvgId.LiftPost).Value;
                deltaAngle = DetermineShearRotationAngle(liftShearInner, aHeight);
                transformedRotationGuide = liftShearInner.GetTransformedConnector(ESvgConnector.FirstRing);
                liftShearInner.Rotate(deltaAngle, transformedRotationGuide.X.Value, transformedRotationGuide.Y.Value);
            }
        }

        private float DetermineShearRotationAngle(ISvgDocumentWrapper aPart, ISvgUnit aHeight)
        {
            var transformedRotationGuide = aPart.GetTransformedConnector(ESvgConnector.FirstRing);
            var transformedLaserPosition = aPart.GetTransformedConnector(ESvgConnector.SecondRing);
            // The shear length is the distance between its two transformed rings.
            float baseShearLength = (float)Math.Sqrt(Math.Pow((transformedLaserPosition.X.Value - transformedRotationGuide.X.Value), 2)+
                Math.Pow((transformedLaserPosition.Y.Value - transformedRotationGuide.Y.Value), 2));
            if (baseShearLength > 0)
            {
                // asin(height / length): a height of 10 on a length of 20 gives asin(0.5) ≈ 0.524
                // rad, or 30 degrees. A zero length returns 0, and Math.Asin returns NaN when the
                // ratio lies outside -1 to 1.
                return (float)Math.Asin(aHeight.Value / baseShearLength);
            }
            return 0;
        }

        private float DetermineCCLiftRotationAngle(ISvgDocumentWrapper aPart, ISvgUnit aHeight, ISvgConnector aPoint1, ISvgConnector aPoint2)
        {
            // Same formula as DetermineShearRotationAngle, but the distance is taken between the
            // two points passed in rather than the part's rings.
            float baseShearLength = (float)Math.Sqrt(Math.Pow((aPoint2.X.Value - aPoint1.X.Value), 2) +
                                           Math.Pow((aPoint2.Y.Value - aPoint1.Y.Value), 2));
            if (baseShearLength > 0)
            {
                return (float)Math.Asin(aHeight.Value / baseShearLength);
            }
            return 0;
        }

        private void ConnectSvgElements(IDictionary<ESvgId, ISvgDocumentWrapper> aSvgDocument)
        {
            // The tractor is never moved and serves as the anchor. Each TransformConnectors call
            // moves its second document onto the first, so a part has to be placed before anything
            // hung from it.
            ISvgDocumentWrapper tractor = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.Tractor).Value;
            ISvgDocumentWrapper observerCamera = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.ObserverCamera).Value;
            ISvgDocumentWrapper rearCamera = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.RearCamera).Value;
            ISvgDocumentWrapper rightWheel = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.RightWheel).Value;
            ISvgDocumentWrapper leftWheel = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.LeftWheel).Value;
            ISvgDocumentWrapper tractorExtension = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.TractorExtension).Value;
            ISvgDocumentWrapper cameraBase = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.CameraBase).Value;
            ISvgDocumentWrapper liftBase = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.LiftBase).Value;
            ISvgDocumentWrapper lisyPipe = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.LisyPipe).Value;
            ISvgDocumentWrapper lisyLiftShearLong = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.LisyLiftShearLong).Value;
            ISvgDocumentWrapper couplerPackerBase = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.CouplerPackerBase).Value;
            ISvgDocumentWrapper couplerPacker = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.CouplerPacker).Value;
            ISvgDocumentWrapper branchPacker = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.DpsLockingUnit).Value;
            ISvgDocumentWrapper branchPackerFrontCamera = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.FrontCameraBranchPacker).Value;
            ISvgDocumentWrapper microGatorBracingGuideUnit = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.TractorMicroGatorBracingArm).Value;
            ISvgDocumentWrapper cutterModule = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.CutterModule).Value;

            // Only the first matching front assembly is connected: camera base, then cutter
            // module, then Lisy pipe, then coupler packer, then a bare observer camera.
            if (cameraBase != null)
            {
                if (liftBase != null)
                {
                    ConnectLiftParts(aSvgDocument, tractor, liftBase, cameraBase);
                }
                else
                {
                    // Without a lift, the camera base attaches straight to the tractor's
                    // Connection2 connector.
                    TransformConnectors(tractor, ESvgConnector.Connection2, cameraBase, ESvgConnector.Connection1);
                }

                if (observerCamera != null)
                {
                    TransformConnectors(cameraBase, ESvgConnector.CameraBase, observerCamera, ESvgConnector.Center);
                }
            }
            else if (cutterModule != null)
            {
                // The cutter module and the tractor meet at their Flipped connectors; the observer
                // camera and any separate front camera then hang off the module.
                TransformConnectors(tractor, ESvgConnector.Flipped, cutterModule, ESvgConnector.Flipped);
                TransformConnectors(cutterModule, ESvgConnector.CameraBase, observerCamera, ESvgConnector.Center);
                ISvgDocumentWrapper cutterFrontCamera = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.FrontCameraCutter).Value;
                if (cutterFrontCamera != null)
                {
                    TransformConnectors(cutterModule, ESvgConnector.CutterMarking, cutterFrontCamera, ESvgConnector.CameraBase);
                }
            }
            else if (lisyPipe != null)
            {
                // A Lisy lift chain ends in the pipe through the long shear; otherwise a HEK lift
                // base is used when present.
                if (lisyLiftShearLong != null)
                {
                    ConnectLiftParts(aSvgDocument, tractor, lisyLiftShearLong, lisyPipe);
                }
                else if (liftBase != null)
                {
                    ConnectLiftParts(aSvgDocument, tractor, liftBase, lisyPipe);
                }
                // The Lisy base, camera and satellite slot follow the pipe, and a branch packer
                // with its front camera hangs off the pipe's Packer connector.
                ConnectLisyParts(aSvgDocument, tractor, lisyPipe, observerCamera);
                ConnectBrachPackerPartsToLisy(branchPacker, lisyPipe, branchPackerFrontCamera);
            }
            else if (couplerPackerBase != null && couplerPacker != null)
            {
                TransformConnectors(tractor, ESvgConnector.Connection2, couplerPackerBase, ESvgConnector.Connection1);
                TransformConnectors(couplerPackerBase, ESvgConnector.Packer, couplerPacker, ESvgConnector.Packer);
                TransformConnectors(couplerPacker, ESvgConnector.Center, observerCamera, ESvgConnector.Center);
            }
            else if (observerCamera != null)
            {
                TransformConnectors(tractor, ESvgConnector.CameraBase, observerCamera, ESvgConnector.Center);
            }

            if (microGatorBracingGuideUnit != null)
            {
                TransformConnectors(tractor, ESvgConnector.JustUnit, microGatorBracingGuideUnit, ESvgConnector.JustUnit);
            }

            if (rearCamera != null)
            {
                TransformConnectors(tractor, ESvgConnector.RearCamera, rearCamera, ESvgConnector.Center);
            }

            if (tractorExtension != null)
            {
                // The extension attaches by its Tracks connector to the tractor's LeftWheel
                // connector, and the wheels then hang off the extension instead of the tractor.
                TransformConnectors(tractor, ESvgConnector.LeftWheel, tractorExtension, ESvgConnector.Tracks);
                if (rightWheel != null)
                {
                    TransformConnectors(tractorExtension, ESvgConnector.RightWheel, rightWheel, ESvgConnector.Wheel);
                }
                if (rightWheel != null)
                {
                    TransformConnectors(tractorExtension, ESvgConnector.LeftWheel, leftWheel, ESvgConnector.Wheel);
                }
                ISvgDocumentWrapper recessedPartDocument = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.TractorExtionRecessedPart).Value;
                if (recessedPartDocument != null)
                {
                    TransformConnectors(tractorExtension, ESvgConnector.TiltGuide, recessedPartDocument, ESvgConnector.TiltGuide);
                }
            }
            else
            {
                if (rightWheel != null)
                {
                    TransformConnectors(tractor, ESvgConnector.RightWheel, rightWheel, ESvgConnector.Wheel);
                }
                if (rightWheel != null)
                {
                    TransformConnectors(tractor, ESvgConnector.LeftWheel, leftWheel, ESvgConnector.Wheel);
                }
            }
            // Touch areas and indicators come last, because they attach to parts placed above.
            ConnectTouchAreas(aSvgDocument);
            ConnectSvgIndicators(aSvgDocument);
        }

        private void ConnectBrachPackerPartsToLisy(ISvgDocumentWrapper aDocBranchPacker, ISvgDocumentWrapper aDocLisy, ISvgDocumentWrapper aDocBranchPackerFrontCamera)
        {
            // Without a branch packer document nothing is placed, including its front camera.
            if (aDocBranchPacker != null)
            {
                TransformConnectors(aDocLisy, ESvgConnector.Packer, aDocBranchPacker, ESvgConnector.Packer);

                if (aDocBranchPackerFrontCamera != null)
                {
                    TransformConnectors(aDocBranchPacker, ESvgConnector.CameraBase, aDocBranchPackerFrontCamera, ESvgConnector.Center);
                }
            }
        }

        private void ConnectTouchAreas(IDictionary<ESvgId, ISvgDocumentWrapper> aSvgDocument)
        {
            if (IsCutterCamAvailable)
            {
                // Both touch areas use the ObserverCamera connector name on their own element and
                // on the element they attach to.
                ConnectTwoSvgElements(aSvgDocument, ESvgId.ObserverCamera, ESvgId.TouchAreaCutterCam, ESvgConnector.ObserverCamera);
            }
            if (IsBracingArmAvailable)
            {
                ConnectTwoSvgElements(aSvgDocument, ESvgId.TractorMicroGatorBracingArm, ESvgId.TouchAreaBracingArm, ESvgConnector.ObserverCamera);
            }
        }

        private void ConnectSvgIndicators(IDictionary<ESvgId, ISvgDocumentWrapper> aSvgDocument)
        {
            // Each indicator is attached only when both it and its host part are present, through
            // a connector of the same name on both.
            ConnectTwoSvgElements(aSvgDocument, ESvgId.CutterModule, ESvgId.HeightSonarIndicator, ESvgConnector.HeightSonar);
            ConnectTwoSvgElements(aSvgDocument, ESvgId.RearCamera, ESvgId.InspectionCameraSearch, ESvgConnector.InspectionCameraSearch);
            ConnectTwoSvgElements(aSvgDocument, ESvgId.ObserverCamera, ESvgId.CutterCamIndicator, ESvgConnector.TouchAreaCutterCam);
            ConnectTwoSvgElements(aSvgDocument, FrontCameraIndicatorElement, ESvgId.FrontCameraIndicator, ESvgConnector.FrontCameraIndicator);
            ConnectTwoSvgElements(aSvgDocument, ESvgId.DpsLockingUnit, ESvgId.DpsLockingIndicator, ESvgConnector.DpsLockingIndicator);
            ConnectTwoSvgElements(aSvgDocument, ESvgId.LiftShearOuter, ESvgId.SatelliteSensorIndicator, ESvgConnector.SatelliteSensorIndicator);
        }

        private ESvgId FrontCameraIndicatorElement
        {
            get
            {
                // An integrated front camera carries its indicator on the cutter module; a
                // separate one carries it on its own SVG.
                return (Device as IBP2Base)?.CameraManager?.IsIntegratedFrontCamera ?? false
                    ? ESvgId.CutterModule
                    : ESvgId.FrontCameraCutter;
            }
        }

        /// <summary>
        /// Method to connect two SVG elements at the given connector.
        /// </summary>
        /// <param name="aSvgDocument">Dictonary containing all SVG Elements.</param>
        /// <param name="aSystemPartId">The system part by id.</param>
        /// <param name="aSvgIndicatorId">The element to attach by id.</param>
        /// <param name="aConnectorId">The connector used on both elements.</param>
        private void ConnectTwoSvgElements(IDictionary<ESvgId, ISvgDocumentWrapper> aSvgDocument, ESvgId aSystemPartId, ESvgId aSvgIndicatorId, ESvgConnector aConnectorId)
        {
            // Either id may be missing from the dictionary, in which case nothing is moved.
            ISvgDocumentWrapper systemPart = aSvgDocument.FirstOrDefault(x => x.Key == aSystemPartId).Value;
            ISvgDocumentWrapper svgIndicator = aSvgDocument.FirstOrDefault(x => x.Key == aSvgIndicatorId).Value;
            if (svgIndicator != null && systemPart != null)
            {
                TransformConnectors(systemPart, aConnectorId, svgIndicator, aConnectorId);
            }
        }

        private void ConnectLisyParts(IDictionary<ESvgId, ISvgDocumentWrapper> aSvgDocument, ISvgDocumentWrapper aDocTractor,
                                      ISvgDocumentWrapper aDocLisy, ISvgDocumentWrapper aDocObserverCamera)
        {
            var lisyBase = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.LisyBase).Value;
            var satelliteSensor = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.SatelliteSensor).Value;
            // With a lift, the pipe was already placed by ConnectLiftParts, so it is attached
            // straight to the tractor only when the KRA data reports no lift.
            if (!m_ServiceSystemData.ServiceSystemKraData.KraData.LiftAvailable)
            {
                TransformConnectors(aDocTractor, ESvgConnector.Connection2, aDocLisy, ESvgConnector.Connection1);
            }
            TransformConnectors(aDocLisy, ESvgConnector.LisyGuide, lisyBase, ESvgConnector.LisyGuide);
            TransformConnectors(aDocLisy, ESvgConnector.CameraBase, aDocObserverCamera, ESvgConnector.Center);
            TransformConnectors(lisyBase, ESvgConnector.Center, satelliteSensor, ESvgConnector.Center);
        }

        private void ConnectLiftParts(IDictionary<ESvgId, ISvgDocumentWrapper> aSvgDocument, ISvgDocumentWrapper aDocTractor,
                                      ISvgDocumentWrapper aDocLiftBase, ISvgDocumentWrapper aDocCameraBase)
        {
            // Returns after the Lisy or the CC branch, so only one chain is built. Missing
            // documents are tolerated, because TransformConnectors skips any null side.
            if (IsLisyLiftAvailable())
            {
                var lisyLiftShearShort = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.LisyLiftShearShort).Value;
                var lisyLiftFold = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.LisyLiftFold).Value;
                TransformConnectors(aDocTractor, ESvgConnector.TractorLiftPost, aDocLiftBase, ESvgConnector.Connection1);
                TransformConnectors(aDocLiftBase, ESvgConnector.FirstRing, lisyLiftShearShort, ESvgConnector.FirstRing);
                TransformConnectors(lisyLiftShearShort, ESvgConnector.FirstRing, lisyLiftFold, ESvgConnector.FirstRing);
                TransformConnectors(lisyLiftFold, ESvgConnector.Connection2, aDocCameraBase, ESvgConnector.Connection1);
                return;
            }

            if (IsCCLiftAvailable)
            {
                var ccLiftShearFront = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.CCLiftShearFront).Value;
                var ccLiftShearBack = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.CCLiftShearBack).Value;
                var ccLiftFoldBack = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.CCLiftFoldBack).Value;
                TransformConnectors(aDocTractor, ESvgConnector.Connection2, aDocLiftBase, ESvgConnector.Connection1);
                TransformConnectors(aDocLiftBase, ESvgConnector.CCLiftShearFront, ccLiftShearFront, ESvgConnector.TractorLiftPost);
                TransformConnectors(aDocLiftBase, ESvgConnector.CCLiftFold, ccLiftFoldBack, ESvgConnector.TractorLiftPost);
                TransformConnectors(aDocLiftBase, ESvgConnector.CCLiftShearBack, ccLiftShearBack, ESvgConnector.TractorLiftPost);
                // The camera base, which for a CC lift holds the front fold, ends the chain at the
                // back shear's Connection2 connector.
                TransformConnectors(ccLiftShearBack, ESvgConnector.Connection2, aDocCameraBase, ESvgConnector.CCLiftShearBack);
                return;
            }

            var liftShearOuter = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.LiftShearOuter).Value;
            var liftPostLight = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.LiftPostLight).Value;
            var liftPost = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.LiftPost).Value;
            var liftCableHolder = aSvgDocument.FirstOrDefault(x => x.Key == ESvgId.LiftCableHolder).Value;
            TransformConnectors(aDocTractor, ESvgConnector.TractorLiftPost, aDocLiftBase, ESvgConnector.Connection1);
            TransformConnectors(aDocLiftBase, ESvgConnector.FirstRing, liftPost, ESvgConnector.FirstRing);
            TransformConnectors(liftPost, ESvgConnector.Light, liftPostLight, ESvgConnector.Light);
            TransformConnectors(liftPostLight, ESvgConnector.FirstRing, liftShearOuter, ESvgConnector.FirstRing);
            TransformConnectors(liftShearOuter, ESvgConnector.Connection2, aDocCameraBase, ESvgConnector.Connection1);
            // The cable holder rides on the outer shear, which is why StretchLiftCable works on
            // positions set here.
            TransformConnectors(liftShearOuter, ESvgConnector.CableHolder, liftCableHolder, ESvgConnector.CableHolder);
        }

        private IDictionary<ESvgId, ISvgDocumentWrapper> CreateSvgDocuments(IDictionary<ESvgId, byte[]> aSvgImages)
        {
            var svgDocuments = new Dictionary<ESvgId, ISvgDocumentWrapper>();
            foreach (var svgImage in aSvgImages)
            {
                // Each byte array is loaded into a fresh centimetre document of zero size, keyed
                // by the same id, so later steps can look parts up by ESvgId.
                ISvgDocumentWrapper svgDocument = ContainerProvider.Container.GetInstance<ISvgDocumentWrapper>(ESvgUnitType.Centimeter, 0f, 0f);
                svgDocument.LoadSvg(svgImage.Value, ESvgUnitType.Centimeter);
                svgDocuments.Add(svgImage.Key, svgDocument);
            }
            return svgDocuments;
        }

        private bool IsCCLiftAvailable
        {
            get
            {
                var ccLiftInfo = m_Bp2Base?.GetImplemented<ILiftInfo>();
                // True only when lift info exists, is ready and reports a CC lift; no fallback
                // applies.
                return (ccLiftInfo != null && ccLiftInfo.InfoReady) && ccLiftInfo.LiftDevice == ELiftDevices.CCLIFT;
            }
        }

        private bool IsLisyLiftAvailable()
        {
            // With ready lift info, only a LISY lift device counts; without it, Lisy availability
            // alone is taken as a Lisy lift.
            ILiftInfo liftInfo = m_Bp2Base?.GetImplemented<ILiftInfo>();
            if (liftInfo != null && liftInfo.InfoReady)
            {
                return (liftInfo.LiftDevice == ELiftDevices.LISY);
            }
            return IsLisyAvailable();
        }

        private bool IsExtensionKitConnected
        {
            get
            {
                IExtensionKitInfo extensionKitInfo = (Device as IBP2Base)?.GetImplemented<IExtensionKitInfo>();
                // Any kit other than NONE counts as connected.
                return extensionKitInfo != null && extensionKitInfo.ExtensionKitDevice != EExtensionKitDevices.NONE;
            }
        }
        private bool IsExtionsionKitAMiniLite
        {
            get
            {
                IExtensionKitInfo extensionkitInfo = (Device as IBP2Base)?.GetImplemented<IExtensionKitInfo>();
                return (extensionkitInfo != null) &&
                           (extensionkitInfo.ExtensionKitDevice == EExtensionKitDevices.MINILITE2 ||
                            extensionkitInfo.ExtensionKitDevice == EExtensionKitDevices.MINILITE2SL ||
                            extensionkitInfo.ExtensionKitDevice == EExtensionKitDevices.MINILITE2BL);
            }
        }

        private bool IsCouplerPackerAvailable
        {
            get
            {
                // The null-conditional applies to Device only, so a device that is not IBS10x
                // compares null with CouplerPacker and yields false.
                return (Device as IBS10x)?.PackerManager.PackerDevice == EPackerDevice.CouplerPacker;
            }
        }

        private bool IsBranchPackerAvailable
        {
            get
            {
                return (Device as IBS10x)?.PackerManager.PackerDevice == EPackerDevice.BranchPacker;
            }
        }

        private ELateralPackerPosition LateralPackerPosition
        {
            get
            {
                // Falls back to the enum value 0 when the device is not IBS10x.
                return (Device as IBS10x)?.PackerManager.LateralPackerPosition ?? 0;
            }
        }

        private void DpsHardwarePacker_OnIsPackerInflatedChanged(object aSender, bool aIsInflated)
        {
            // Inflation changes rebuild only when a coupler or branch packer is drawn, since both
            // pick their SVG by inflation state.
            if (IsCouplerPackerAvailable || IsBranchPackerAvailable)
            {
                m_PleaseCreateSvgImage = true;
                RefreshView();
            }
        }

        private void DpsHardwarePacker_OnSatelitePackerStateChanged(object sender, ESatelitePackerState e)
        {
            // Only the branch packer drawing shows the satellite packer state.
            if (IsBranchPackerAvailable)
            {
                m_PleaseCreateSvgImage = true;
                RefreshView();
            }
        }

        private void BopTractorExtension_OnTractorExtensionChanged(ETractorExtension aExtension)
        {
            // The new extension is read again from the singleton during the rebuild.
            m_PleaseCreateSvgImage = true;
            RefreshView();
        }

        private void TransformConnectors(ISvgDocumentWrapper aDocMain, ESvgConnector aConnectorNameMain,
                                         ISvgDocumentWrapper aDocSub, ESvgConnector aConnectorNameSub)
        {
            // Moves the sub document by the difference between the two transformed connectors. A
            // main connector at (10, 5) and a sub connector at (2, 3) shift the sub by (8, 2). A
            // null document or connector leaves it unmoved.
            var mainConnector = aDocMain?.GetTransformedConnector(aConnectorNameMain);
            var subConnector = aDocSub?.GetTransformedConnector(aConnectorNameSub);
            if (mainConnector == null || subConnector == null)
            {
                return;
            }
            aDocSub.Translate(mainConnector.X.Value - subConnector.X.Value, mainConnector.Y.Value - subConnector.Y.Value);
        }

        private RectangleF GetOutputRect(IDictionary<ESvgId, ISvgDocumentWrapper> aSvgDocuments)
        {
            IList<RectangleF> singleRects = new List<RectangleF>();
            foreach (var singleSvg in aSvgDocuments.Values)
            {
                // Uses each part's transformed canvas, so the union reflects every rotation and
                // translation applied before.
                RectangleF canvSingleTransformed = singleSvg.GetTransformedCanvas();
                singleRects.Add(canvSingleTransformed);
            }
            RectangleF returnValue = new RectangleF { X = 0, Y = 0, Width = 0, Height = 0 };
            if (singleRects.Count > 0)
            {
                // Builds the union of all rectangles: (0, 0, 10, 5) and (-2, 3, 4, 4) give minX
                // -2, minY 0, maxX 10 and maxY 7, which is (-2, 0, 12, 7). CreateImage calls this
                // only after finding a Tractor document, so the list is not empty there.
                float minX = singleRects[0].X;
                float minY = singleRects[0].Y;
                float maxX = singleRects[0].X + singleRects[0].Width;
                float maxY = singleRects[0].Y + singleRects[0].Height;
                foreach (RectangleF singleRect in singleRects)
                {
                    if (minX > singleRect.X)
                    {
                        minX = singleRect.X;
                    }
                    if (minY > singleRect.Y)
                    {
                        minY = singleRect.Y;
                    }
                    float singleMaxX = singleRect.X + singleRect.Width;
                    if (maxX < singleMaxX)
                    {
                        maxX = singleMaxX;
                    }
                    float singleMaxY = singleRect.Y + singleRect.Height;
                    if (maxY < singleMaxY)
                    {
                        maxY = singleMaxY;
                    }
                }
                returnValue.X = minX;
                returnValue.Y = minY;
                returnValue.Width = maxX - minX;
                returnValue.Height = maxY - minY;
            }
            return returnValue;
        }

        private ISvgDocumentWrapper CreateOutputSvg(ESvgUnitType aUnit, float aWidth, float aHeight)
        {
            // Creates the container document in the given unit and size, into which CreateImage
            // adds every part.
            return ContainerProvider.Container.GetInstance<ISvgDocumentWrapper>(aUnit, aWidth, aHeight);
        }

        public void ParrentForm_OnArrangementChanged(object aSender, ETouchPanelControlsArrangement aControlsArrangement)
        {
            // Mirrors the picture, tells the indicator manager the new arrangement, closes open
            // popups whose positions no longer match, and rebuilds.
            m_IsMirrored = aControlsArrangement == ETouchPanelControlsArrangement.Mirrored;
            SvgIndicatorManager.PanelArrangement = aControlsArrangement;
            HidePopUpMenus();
            RefreshSvgImage();
        }

        private void HidePopUpMenus()
        {
            // Runs on the UI thread through BeginInvoke; it reads View without the null checks
            // OnDeviceStatusChanged uses.
            BeginInvoke((MethodInvoker)(() => { View.PopUpMenuPanelManagingControl.HideAllPopUps(); }));
        }

        /// <summary>
        /// Does a complete Deinitialize, inclusive (!) the ViewModels used inside every Svg-PopUpMenu.
        /// </summary>
        public override void Deinitialize()
        {
            // The base class runs first. Then each linked popup is deinitialized, both lists are
            // emptied, and every modifier loses its device and its back-reference before the list
            // is cleared.
            base.Deinitialize();
            foreach (var viewModel in m_SvgViewModelPopUpList)
            {
                viewModel.Value.Deinitialize();
            }
            m_SvgViewModelPopUpList.Clear();
            SvgViewModels.Clear();
            foreach (var modifier in m_Modifiers)
            {
                modifier.Device = null;
                modifier.VmBobSvg = null;
            }
            m_Modifiers.Clear();
        }

        protected override void DeinitializeView()
        {
            if (View != null)
            {
                // The view's back-reference to this view model is cleared before View itself is
                // dropped.
                View.ViewModelSvg = null;
                View = null;
            }
        }
    }
}
