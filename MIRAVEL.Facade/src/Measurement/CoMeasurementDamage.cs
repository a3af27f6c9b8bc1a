/*
 * Runs the damage-measurement use case: it chooses among plain camera, two-laser camera, reference
 * and perspective measurement and shows the matching page. Start first checks push mode and
 * feature availability. It then works out which kinds are possible from the requested measurement
 * type, the connected camera and the choice saved in configuration. StartMeasurement resolves
 * views and view models from the Spring context on first use, registers their scrollable pages and
 * loads the page state; if nothing starts, Start shows the selection page instead. Handlers on the
 * selection page start a kind directly. The running view model is held in VmMeasurementDamage,
 * which carries MeasurementComplete subscribers along. When the page is left, the scroll callbacks
 * release the image, switch the laser off and save the last choice.
 */
using MIRAVEL.Facade.Interface;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Measurement.Interface;
using MIRAVEL.Common.TimeAdapter;
using Spring.Context.Support;
using System;
using System.Drawing;

namespace MIRAVEL.Facade.Measurement
{
    /// <summary>
    /// Works as controller for the views it wires, since each view model gets this object as its
    /// Controller. It is also the child of an owning use case held in UseCaseMeasurmentDamage, and
    /// it forwards inspection data, tab-page calls and scroll notifications to that owner.
    /// </summary>
    public class CoMeasurementDamage : ICoMeasurementDamage, IMeasurement, ICoNavigator, ICoScrollableControl, ICoMeasurementDamageSelectPage, IUseCaseMeasurement
    {
        /// <summary>
        /// Overview control whose page controller loads, enables and disables the measurement
        /// pages. It is also passed to the photo service on every two-laser or reference start.
        /// LoadPage returns early when it is null, but LoadSelectPage, OnClickClose and the direct
        /// page-state branches of StartMeasurement dereference it.
        /// </summary>
        private ICoOverviewScrollableControl m_CoOverview;
        public ICoOverviewScrollableControl CoOverview
        {
            get
            {
                return m_CoOverview;
            }
            set
            {
                m_CoOverview = value;
            }
        }
        #region Config
        /// <summary>
        /// Key under which the last chosen kind is written as an Int32 when the page becomes
        /// invisible; every Start reads it back, defaulting to None.
        /// </summary>
        private const string c_ConfigElementSelectedDamageMeasurement = "MeasurementDamage.SelectedDamageMeasurement";
        #endregion Config

        #region Members
        /// <summary>
        /// Kind chosen last. It seeds the choice in Start, is updated by each OnSelect handler and
        /// by StartPerspectiveMeasurement, and breaks ties in the selectors when several kinds are
        /// possible.
        /// </summary>
        private ESelectedDamageMeasurement m_SelectedDamageMeasurement;
        /// <summary>
        /// Nothing is cached here; every access goes to the singleton.
        /// </summary>
        private IConfigurationManager ConfigManager
        {
            get
            {
                return ConfigurationManager.Instance;
            }
        }
        private IServiceSystemData m_ServiceSystemData;
        /// <summary>
        /// Looked up by name in the Spring context on first use and then cached; if the lookup
        /// returns null, it is tried again on the next access. Push mode, the camera device and the
        /// BOP device are read from it.
        /// </summary>
        private IServiceSystemData ServiceSystemData
        {
            get
            {
                if (m_ServiceSystemData == null)
                {
                    m_ServiceSystemData = (IServiceSystemData)ContextRegistry.GetContext().GetObject("ServiceSystemData");
                }
                return m_ServiceSystemData;
            }
        }

        private IScrollablePageRegistry m_ScrollablePageRegistry;
        /// <summary>
        /// Pages are keyed by the string form of their EScrollablePages value; each InitAndRegister
        /// method adds its view only if that key is not registered yet.
        /// </summary>
        private IScrollablePageRegistry ScrollablePageRegistry
        {
            get
            {
                if (m_ScrollablePageRegistry == null)
                {
                    m_ScrollablePageRegistry = (IScrollablePageRegistry)ContextRegistry.GetContext().GetObject("ScrollablePageRegistry");
                }
                return m_ScrollablePageRegistry;
            }
        }
        #endregion Members

        #region Member Measurement

        /// <summary>
        /// Shared by two-laser and reference measurement; it is resolved on first use and
        /// initialised again with CoOverview on every start of either.
        /// </summary>
        private IDigFotoServiceVideoHardware m_DigFotoService;

        /// <summary>
        /// Reference and two-laser measurement reuse this one navigator image view. Whichever of
        /// them started last owns its ViewModel, and its NavImage is disposed when those modes are
        /// released.
        /// </summary>
        private IViNavigatorImage ViewNavigatorImage;
        private IVmMeasurementDamage2Laser VmMeasurementDamage2Laser;
        private IViMeasurementDamage2LaserControls ViewMeasurementDamage2LaserControls;

        private IViMeasurementDamageSelectPage ViewMeasurementDamageSelectPage;
        private IVmMeasurementDamageSelectPage VmMeasurementDamageSelectPage;
        private IVmMeasurementDamage m_ViewModeMeasurementDamage;
        private IViMeasurementDamage m_ViewMeasurementDamage;
        /// <summary>
        /// Backing field of VmMeasurementDamage; assign through the property so the completion
        /// handlers move with the view model.
        /// </summary>
        private IVmMeasurement m_VmMeasurementDamage;
        private IVmReferenceMeasurement VmReferenceMeasurement;
        private IViReferenceMeasurement ViewReferenceMeasurement;
        /// <summary>
        /// On a change, the stored MeasurementComplete subscribers are detached from the old view
        /// model and attached to the new one, as far as each implements IMeasurement. Assigning the
        /// same instance again does nothing, so handlers are not attached twice.
        /// </summary>
        private IVmMeasurement VmMeasurementDamage
        {
            get
            {
                return m_VmMeasurementDamage;
            }
            set
            {
                if (m_VmMeasurementDamage != value)
                {
                    if (m_VmMeasurementDamage is IMeasurement)
                    {
                        ((IMeasurement)m_VmMeasurementDamage).MeasurementComplete -= m_MeasurementCompleteHandler;
                    }
                    m_VmMeasurementDamage = value;
                    if (m_VmMeasurementDamage is IMeasurement)
                        ((IMeasurement)m_VmMeasurementDamage).MeasurementComplete += m_MeasurementCompleteHandler;
                }
            }
        }
        /// <summary>
        /// True while two-laser measurement is active; OnScrollVisibleComplete checks it, and it is
        /// cleared together with the laser when the mode is released.
        /// </summary>
        private bool m_2LaserMode;
        /// <summary>
        /// Set together with m_2LaserMode on a successful two-laser start, so the first
        /// OnScrollVisibleComplete captures a picture instead of tearing the mode down; it is
        /// cleared right there.
        /// </summary>
        private bool m_2LaserModeStarted;
        /// <summary>
        /// Set after a successful reference start, so the release routine also disposes the
        /// navigator image and hides the tab page for reference mode.
        /// </summary>
        private bool m_ReferenceMeasurement;

        /// <summary>
        /// Owning use case; when it also implements IUseCaseMeasurement or ICoTabPageControl, the
        /// matching properties and tab-page calls are forwarded to it, otherwise they do nothing or
        /// return defaults.
        /// </summary>
        public ICoScrollableControl UseCaseMeasurmentDamage { get; set; }

        /// <summary>
        /// Subscribers are kept in m_MeasurementCompleteHandler and also attached to the current
        /// view model, so they fire for the running measurement and for any view model assigned
        /// later through VmMeasurementDamage.
        /// </summary>
        public event MeasurementCompletedHandler MeasurementComplete
        {
            add
            {
                m_MeasurementCompleteHandler += value;
                if (VmMeasurementDamage != null && VmMeasurementDamage is IMeasurement)
                {
                    ((IMeasurement)VmMeasurementDamage).MeasurementComplete += value;
                }
            }
            remove
            {
                m_MeasurementCompleteHandler -= value;
                if (VmMeasurementDamage != null && VmMeasurementDamage is IMeasurement)
                {
                    ((IMeasurement)VmMeasurementDamage).MeasurementComplete -= value;
                }
            }
        }

        private MeasurementCompletedHandler m_MeasurementCompleteHandler;

        /// <summary>
        /// The delegates are stored for the later start methods, which use them to look up
        /// diameter, material and decimal places for InspectionID. Returns true only when a
        /// measurement page was loaded. In push mode, when neither feature is available, or when
        /// the requested type fits no kind, a message is shown and false is returned with no page.
        /// Any other failure loads the selection page and returns false.
        /// </summary>
        public bool Start(bool aCheckNoInspectionOrInspectionAndDiameter, Func<Int64?, int?> aGetDiameterFromInspID, Func<Int64?, EMaterial?> aGetMaterialFromInspID, Func<int> aGetNumDecimalPlaces, Action aClearOverlay)
        {
            m_CheckNoInspectionOrInspectionAndDiameter = aCheckNoInspectionOrInspectionAndDiameter;
            m_GetDiameterFromInspID = aGetDiameterFromInspID;
            m_GetMaterialFromInspID = aGetMaterialFromInspID;
            m_GetNumDecimalPlaces = aGetNumDecimalPlaces;
            bool lResult = false;
            // Both feature states are read again on every Start and once more inside
            // StartMeasurement.
            bool lRepoIdDB151 = Common.TimeAdapter.TimeConverter.FeatureAvailable(EFeatureType.DB151) == EFeatureAvailableStatus.Available; // DM für Location
            bool lRepoIdDB788 = Common.TimeAdapter.TimeConverter.FeatureAvailable(EFeatureType.DB788) == EFeatureAvailableStatus.Available; // DM für Schadensdokumentation
            // The stored Int32 is cast back to the enum; a missing key yields None.
            m_SelectedDamageMeasurement = (ESelectedDamageMeasurement)ConfigManager.GetValue(c_ConfigElementSelectedDamageMeasurement, ESelectedDamageMeasurement.None);
            // Checked before any feature test, so push mode always stops here with its own
            // message.
            if (ServiceSystemData != null && ServiceSystemData.IsPushMode)
            {
                MessageDialog.Instance.ShowMessageBox(resMessageText.Error_NoTractorNoDamageMeasurement, EMessageDialogType.Exclamation, false);
                return false;
            }
            // Defaults for the case where no measurement type was requested: the saved choice,
            // with the selection page shown.
            bool lShowSelectPage = true;
            ESelectedDamageMeasurement lESelectedDamageMeasurement = m_SelectedDamageMeasurement;
            // With feature DB788 all three kinds are possible. When a type was requested, the
            // selector's out values replace both defaults, and a type that allows no kind ends
            // Start with an error.
            if (lRepoIdDB788)
            {
                if (RequestedMeasurementType.HasValue && !SelectMeasurmentAndPageIsRequestedMeasurementTypeProvideCameraAndReferenceAndPerspective(out lESelectedDamageMeasurement, out lShowSelectPage))
                {
                    MessageDialog.Instance.ShowMessageBox(resMessageText.Error_NoDamageMessermentAvailable, EMessageDialogType.Exclamation, false);
                    return false;
                }
            }
            else if (lRepoIdDB151)
            {
                // With DB151 but without DB788, only reference or perspective can run; reference
                // is preset unless perspective was saved. This preset only lasts when no type was
                // requested, because the selector call below overwrites it.
                lESelectedDamageMeasurement = ESelectedDamageMeasurement.ReferenceMeasurement;
                if (m_SelectedDamageMeasurement == ESelectedDamageMeasurement.PerspectiveMeasurement)
                {
                    lESelectedDamageMeasurement = ESelectedDamageMeasurement.PerspectiveMeasurement;
                }
                if (RequestedMeasurementType.HasValue && !SelectMeasurmentAndPageIsRequestedMeasurementTypeProvideReferenceAndPerspective(out lESelectedDamageMeasurement, out lShowSelectPage))
                {
                    MessageDialog.Instance.ShowMessageBox(resMessageText.Error_NoDamageMessermentAvailable, EMessageDialogType.Exclamation, false);
                    return false;
                }
            }
            else
            {
                // Neither feature is available, so no damage measurement starts.
                MessageDialog.Instance.ShowMessageBox(resMessageText.MeasDamage_NoLic, EMessageDialogType.Exclamation, false);
                return false;
            }
            // Depends only on the connected camera: two-laser when the device has the TwoLaserCam
            // property, plain camera otherwise.
            EDamageCameraMeasurementType lEDamageCameraMeasurementType = GetEDamageCameraMeasurementType();
            // The overlay callback runs only for requested measurements and may be null.
            if (RequestedMeasurementType.HasValue)
            {
                if (aClearOverlay != null)
                {
                    aClearOverlay();
                }
            }
            // On failure the selection page is loaded, so the user can pick another kind.
            lResult = StartMeasurement(lEDamageCameraMeasurementType, lESelectedDamageMeasurement, aCheckNoInspectionOrInspectionAndDiameter, lShowSelectPage);
            if (lResult)
                return true;
            if (!lResult)
                LoadSelectPage();
            return false;
        }

        /// <summary>
        /// Prepares the two-laser view model, which InitAndRegisterTwoLaserMeasurement must have
        /// created before. The view model becomes VmMeasurementDamage before Init, so completion
        /// handlers are attached even if Init fails. Afterwards InspectionID is cleared in the
        /// owning use case, so an inspection is used by one start only. A requested type other than
        /// VisualInspection or Thickening, a camera without TwoLaserCam, or a failed Init gives the
        /// NotSuitable text and false.
        /// </summary>
        private bool StartTwoLaserMeasurement(out string aErrorText)
        {
            aErrorText = string.Empty;
            m_2LaserMode = false;
            m_2LaserModeStarted = false;
            VmMeasurementDamage = VmMeasurementDamage2Laser as IVmMeasurement;
            // InspectionID selects the Init overload. With an inspection, the requested type and
            // the looked-up diameter are passed; the diameter is null when there is no lookup
            // callback.
            bool lResult = (InspectionID == null) ?
                VmMeasurementDamage2Laser.Init(m_GetNumDecimalPlaces()) :
                VmMeasurementDamage2Laser.Init(RequestedMeasurementType, 
                    m_GetDiameterFromInspID == null ? null : m_GetDiameterFromInspID(InspectionID), m_GetNumDecimalPlaces());
            InspectionID = null;
            if (RequestedMeasurementType.HasValue)
            {
                if (!IsRequestedMeasurementTypeProwiodeTwoLaserAndIsTwoLaserCamera())
                {
                    aErrorText = string.Format(resMessageText.Error_MesurmentDamage_NotSuitable, resMessageText.MeasDamage_2Laser);
                    return false;
                }

                // VisualMeasurement, RoughInspection and Inspection3D measure a Location; every
                // other requested type, and the case with no request, measures a
                // HazardousLocation.
                if (RequestedMeasurementType == EMeasurementTypes.VisualMeasurement || RequestedMeasurementType == EMeasurementTypes.RoughInspection
                    || RequestedMeasurementType == EMeasurementTypes.Inspection3D)
                    VmMeasurementDamage2Laser.MeasuringDamageType = EMeasDamageType.Location;
                else if (RequestedMeasurementType == EMeasurementTypes.VisualInspection || RequestedMeasurementType == EMeasurementTypes.Thickening)
                    VmMeasurementDamage2Laser.MeasuringDamageType = EMeasDamageType.HazardousLocation;
                else 
                    VmMeasurementDamage2Laser.MeasuringDamageType = EMeasDamageType.HazardousLocation;
            }
            else
            {
                VmMeasurementDamage2Laser.MeasuringDamageType = EMeasDamageType.HazardousLocation;
            }
            // Init's result is only checked after the damage type has been set.
            if (!lResult)
            {
                aErrorText = string.Format(resMessageText.Error_MesurmentDamage_NotSuitable, resMessageText.MeasDamage_2Laser);
                return false;
            }
            // On success the laser is switched on, the navigator image becomes the tab page and
            // both flags are set, so the next OnScrollVisibleComplete captures a picture and shows
            // that tab page.
            Set2LaserOnOff(true);
            SetTabPage(ViewNavigatorImage);
            m_2LaserMode = true;
            m_2LaserModeStarted = true;
            return true;
        }
        /// <summary>
        /// Resolves the selection page's view model and view once. Every call wires this controller
        /// and the view model again and passes the current camera type to the view; the page is
        /// registered only the first time.
        /// </summary>
        private void InitAndRegisterSelectPage(EDamageCameraMeasurementType aDamageCameraMeasurementType)
        {
            if (VmMeasurementDamageSelectPage == null)
            {
                VmMeasurementDamageSelectPage = (IVmMeasurementDamageSelectPage)ContextRegistry.GetContext().GetObject("VmMeasurementDamageSelectPage");
            }
            if (ViewMeasurementDamageSelectPage == null)
            {
                ViewMeasurementDamageSelectPage = (IViMeasurementDamageSelectPage)ContextRegistry.GetContext().GetObject("ViewMeasurementDamageSelectPage");
            }
            VmMeasurementDamageSelectPage.Controller = this;
            ViewMeasurementDamageSelectPage.ViewModel = VmMeasurementDamageSelectPage;
            ViewMeasurementDamageSelectPage.DamageCameraMeasurementType = aDamageCameraMeasurementType;
            if (!ScrollablePageRegistry.IsRegistered(EScrollablePages.MeasurementDamageSelectPage.ToString()))
            {
                ScrollablePageRegistry.RegisterScrollablePage(EScrollablePages.MeasurementDamageSelectPage.ToString(),
                    ViewMeasurementDamageSelectPage
                    as IScrollablePage);
            }
        }
        /// <summary>
        /// Resolves on first use the two-laser view model, its controls view, the shared navigator
        /// image view and the photo service. Both views are created with RecordingStopButtonVisible
        /// as constructor argument. Every call wires them to each other again. The controls view,
        /// not the image view, is registered as the MeasurementDamage2Laser page.
        /// </summary>
        private void InitAndRegisterTwoLaserMeasurement()
        {
            if (VmMeasurementDamage2Laser == null)
            {
                VmMeasurementDamage2Laser = (IVmMeasurementDamage2Laser)ContextRegistry.GetContext().GetObject("VmMeasurementDamage2Laser");
            }
            if (ViewMeasurementDamage2LaserControls == null)
            {
                ViewMeasurementDamage2LaserControls = (IViMeasurementDamage2LaserControls)ContextRegistry.
                    GetContext().GetObject("ViMeasurementDamage2LaserControls", 
                    new Object[] { ENavigatorControlMode.RecordingStopButtonVisible });
            }
            if (ViewNavigatorImage == null)
            {
                ViewNavigatorImage = (IViNavigatorImage)ContextRegistry.
                    GetContext().GetObject("ViNavigatorImage", 
                    new Object[] { ENavigatorControlMode.RecordingStopButtonVisible });
            }
            if (m_DigFotoService == null)
            {
                m_DigFotoService = (IDigFotoServiceVideoHardware)ContextRegistry.GetContext().GetObject("DigFotoService");
            }
            m_DigFotoService.Initilialize(CoOverview);

            VmMeasurementDamage2Laser.ControlsView = ViewMeasurementDamage2LaserControls;
            VmMeasurementDamage2Laser.ImageView = ViewNavigatorImage;
            ((IVmCoNavigator)VmMeasurementDamage2Laser).Controller = this;
            ViewMeasurementDamage2LaserControls.ViewModel = VmMeasurementDamage2Laser;
            ViewNavigatorImage.ViewModel = VmMeasurementDamage2Laser;
            if (!ScrollablePageRegistry.IsRegistered(EScrollablePages.MeasurementDamage2Laser.ToString()))
            {
                ScrollablePageRegistry.RegisterScrollablePage(EScrollablePages.MeasurementDamage2Laser.ToString(),
                    ViewMeasurementDamage2LaserControls
                    as IScrollablePage);
            }
        }
        /// <summary>
        /// Unlike the other InitAndRegister methods, view and view model are wired to each other
        /// only when they are first created; later calls only make sure the page is registered.
        /// StartMeasurement calls this and so does StartCameraMeasurement, and the second call
        /// changes nothing because both steps are guarded.
        /// </summary>
        private void InitAndRegisterCameraMeasurement()
        {
            if (m_ViewModeMeasurementDamage == null)
            {
                m_ViewModeMeasurementDamage = (IVmMeasurementDamage)ContextRegistry.
                       GetContext().GetObject("VmMeasurementDamage");
                m_ViewMeasurementDamage = (IViMeasurementDamage)ContextRegistry.
                  GetContext().GetObject("ViMeasurementDamage");
                m_ViewModeMeasurementDamage.View = m_ViewMeasurementDamage;
                m_ViewModeMeasurementDamage.Controller = this;
                m_ViewMeasurementDamage.ViewModel = m_ViewModeMeasurementDamage;
            }
            if (!ScrollablePageRegistry.IsRegistered(EScrollablePages.MeasurementDamage.ToString()))
            {
                ScrollablePageRegistry.RegisterScrollablePage(EScrollablePages.MeasurementDamage.ToString(),
                    (m_ViewMeasurementDamage as IScrollablePage));
            }
        }
        /// <summary>
        /// Only resolves and registers. Wiring the reference view model to its views, the navigator
        /// image and this controller happens in StartReferenceMeasurement.
        /// </summary>
        private void InitAndRegisterReferenceMeasurement()
        {
            if (VmReferenceMeasurement == null)
            {
                VmReferenceMeasurement = (IVmReferenceMeasurement)ContextRegistry.
                       GetContext().GetObject("VmReferenceMeasurement");
            }
            if (ViewReferenceMeasurement == null)
            {
                ViewReferenceMeasurement = (IViReferenceMeasurement)ContextRegistry.
                  GetContext().GetObject("ViewReferenceMeasurement");
            }
            if (!ScrollablePageRegistry.IsRegistered(EScrollablePages.MeasurementReference.ToString()))
            {
                ScrollablePageRegistry.RegisterScrollablePage(EScrollablePages.MeasurementReference.ToString(),
                    (ViewReferenceMeasurement as IScrollablePage));
            }
        }

        /// <summary>
        /// With a requested type, the camera must not be a two-laser camera and the type must be
        /// one of the five camera types; the damage type is then mapped as for two-laser
        /// measurement. Init uses the diameter for InspectionID when one is set. If InspectionID is
        /// set but there is no diameter callback, the result stays false with an empty error text.
        /// Only on success is the view model activated and made VmMeasurementDamage.
        /// </summary>
        private bool StartCameraMeasurement(out string aErrorText)
        {
            bool lResult = false;
            InitAndRegisterCameraMeasurement();
            if (RequestedMeasurementType.HasValue)
            {
                if (!IsRequestedMeasurementTypeProwiodeCameraAndIsNotTwoLaserCamera())
                {
                    aErrorText = string.Format(resMessageText.Error_MesurmentDamage_NotSuitable, resMessageText.MeasDamage_Camera);
                    return false;
                }

                if (RequestedMeasurementType == EMeasurementTypes.VisualMeasurement || RequestedMeasurementType == EMeasurementTypes.RoughInspection
                    || RequestedMeasurementType == EMeasurementTypes.Inspection3D)
                    m_ViewModeMeasurementDamage.MeasuringDamageType = EMeasDamageType.Location;
                else if (RequestedMeasurementType == EMeasurementTypes.VisualInspection
                    || RequestedMeasurementType == EMeasurementTypes.Thickening)
                    m_ViewModeMeasurementDamage.MeasuringDamageType = EMeasDamageType.HazardousLocation;
                else
                {
                    aErrorText = resMessageText.Error_DamageMeasInvalidMeasObject;
                    return false;
                }
            }
            else
            {
                m_ViewModeMeasurementDamage.MeasuringDamageType = EMeasDamageType.HazardousLocation;
            }
            // Cleared before Init, so a skipped Init leaves no stale text; Init may write its own
            // message.
            aErrorText = "";
            if (InspectionID == null)
                lResult = m_ViewModeMeasurementDamage.Init(m_GetNumDecimalPlaces(), out aErrorText);
            else
            {
                if (m_GetDiameterFromInspID != null)
                    lResult = m_ViewModeMeasurementDamage.Init(m_GetDiameterFromInspID(InspectionID), m_GetNumDecimalPlaces(), out aErrorText);
            }
            if (lResult)
            {
                m_ViewModeMeasurementDamage.SetActive(true);
                VmMeasurementDamage = m_ViewModeMeasurementDamage;
                return true;
            }
            return false;
        }
        /// <summary>
        /// A requested type must be VisualInspection or Thickening; without a request any camera is
        /// accepted. The shared navigator image and the reference view are wired to the view model,
        /// which becomes VmMeasurementDamage before Init. Without an inspection, Init gets no
        /// diameter and no material. With an inspection, both lookup callbacks are needed, or the
        /// result stays false. On success the navigator image becomes the tab page.
        /// </summary>
        private bool StartReferenceMeasurement(out string aErrorText)
        {
            bool lResult = false;
            // Reset first, so a failed start leaves no reference state for the release routine to
            // act on.
            m_ReferenceMeasurement = false;
            if (RequestedMeasurementType.HasValue && !IsRequestedMeasurementTypeProwiodeReference())
            {
                aErrorText = string.Format(resMessageText.Error_MesurmentDamage_NotSuitable, resMessageText.MeasDamage_Reference);
                return false;
            }
            InitAndRegisterReferenceMeasurement();
            if (ViewNavigatorImage == null)
            {
                ViewNavigatorImage = (IViNavigatorImage)ContextRegistry.
                    GetContext().GetObject("ViNavigatorImage", new Object[] { ENavigatorControlMode.RecordingStopButtonVisible });
            }
            if (m_DigFotoService == null)
            {
                m_DigFotoService = (IDigFotoServiceVideoHardware)ContextRegistry.GetContext().GetObject("DigFotoService");
            }
            m_DigFotoService.Initilialize(CoOverview);

            ((IVmCoNavigator)VmReferenceMeasurement).Controller = this;
            ViewNavigatorImage.ViewModel = VmReferenceMeasurement;
            VmReferenceMeasurement.ImageView = ViewNavigatorImage;

            VmReferenceMeasurement.View = ViewReferenceMeasurement;
            ViewReferenceMeasurement.ViewModel = VmReferenceMeasurement;
            VmMeasurementDamage = VmReferenceMeasurement;
            aErrorText = "";
            if (InspectionID == null)
                lResult = VmReferenceMeasurement.Init(null, null, m_GetNumDecimalPlaces(), out aErrorText);
            else
            {
                if (m_GetDiameterFromInspID != null && m_GetMaterialFromInspID != null)
                {
                    int? lDiameter = m_GetDiameterFromInspID(InspectionID);
                    EMaterial? lMaterial = m_GetMaterialFromInspID(InspectionID);
                    lResult = VmReferenceMeasurement.Init(lDiameter, lMaterial, m_GetNumDecimalPlaces(), out aErrorText);
                }
            }
            if (lResult)
            {
                SetTabPage(ViewNavigatorImage);
                m_ReferenceMeasurement = true;
                return true;
            }
            return false;
        }


        /// <summary>
        /// Forwards to the owner only if it is a tab-page control; otherwise the page is not set
        /// and nothing is reported.
        /// </summary>
        private void SetTabPage(ICustomTabPage aChart)
        {
            if (UseCaseMeasurmentDamage != null && UseCaseMeasurmentDamage is ICoTabPageControl)
            {
                ((ICoTabPageControl)UseCaseMeasurmentDamage).SetTabPage(aChart);
            }
        }
        private void ShowTabPage(bool aShow)
        {
            if (UseCaseMeasurmentDamage != null && UseCaseMeasurmentDamage is ICoTabPageControl)
            {
                ((ICoTabPageControl)UseCaseMeasurmentDamage).ShowTabPage(aShow);
            }
        }

        #endregion Member Measurement

        #region Member Use Case
        /// <summary>
        /// Measurement of the owning use case, or null when there is no owner implementing
        /// IUseCaseMeasurement.
        /// </summary>
        public IMeasurement Measurement
        {
            get
            {
                if (UseCaseMeasurmentDamage != null && UseCaseMeasurmentDamage is IUseCaseMeasurement)
                {
                    return ((IUseCaseMeasurement)UseCaseMeasurmentDamage).Measurement;
                }
                return null;
            }
        }

        /// <summary>
        /// Held by the owning use case. With no such owner it reads null and writes are dropped, so
        /// the measurements then initialise without inspection data.
        /// </summary>
        public Int64? InspectionID
        {
            get
            {
                if (UseCaseMeasurmentDamage != null && UseCaseMeasurmentDamage is IUseCaseMeasurement)
                {
                    return ((IUseCaseMeasurement)UseCaseMeasurmentDamage).InspectionID;
                }
                return null;
            }
            set
            {
                if (UseCaseMeasurmentDamage != null && UseCaseMeasurmentDamage is IUseCaseMeasurement)
                {
                    ((IUseCaseMeasurement)UseCaseMeasurmentDamage).InspectionID = value;
                }
            }
        }

        /// <summary>
        /// There are three cases. An owner implementing IUseCaseMeasurement supplies the type. Any
        /// other owner counts as standalone and yields VisualInspection. With no owner the value is
        /// null, so Start skips the selectors and keeps the saved choice. The setter reaches only
        /// the first case.
        /// </summary>
        public EMeasurementTypes? RequestedMeasurementType
        {
            get
            {
                // by other UseCase like Inspection
                if (UseCaseMeasurmentDamage != null && UseCaseMeasurmentDamage is IUseCaseMeasurement)
                {
                    return ((IUseCaseMeasurement)UseCaseMeasurmentDamage).RequestedMeasurementType;
                }
                // standalone Damagemeasurement on Levant/Screen
                if (UseCaseMeasurmentDamage != null)
                {
                    return EMeasurementTypes.VisualInspection;
                }
                return null;
            }
            set
            {
                // by other UseCase like Inspection
                if (UseCaseMeasurmentDamage != null && UseCaseMeasurmentDamage is IUseCaseMeasurement)
                {
                    ((IUseCaseMeasurement)UseCaseMeasurmentDamage).RequestedMeasurementType = value;
                }
            }
        }
        /// <summary>
        /// Follows the same three-way rule: forwarded from an IUseCaseMeasurement owner, true for
        /// any other owner, false with no owner; the setter reaches only the first case.
        /// </summary>
        public bool RequestedByCodingengine
        {
            get
            {
                // by other UseCase like Inspection
                if (UseCaseMeasurmentDamage != null && UseCaseMeasurmentDamage is IUseCaseMeasurement)
                {
                    return ((IUseCaseMeasurement)UseCaseMeasurmentDamage).RequestedByCodingengine;
                }
                // standalone Damagemeasurement on Levant/Screen
                if (UseCaseMeasurmentDamage != null)
                {
                    return true;
                }
                return false;
            }
            set
            {
                // by other UseCase like Inspection
                if (UseCaseMeasurmentDamage != null && UseCaseMeasurmentDamage is IUseCaseMeasurement)
                {
                    ((IUseCaseMeasurement)UseCaseMeasurmentDamage).RequestedByCodingengine = value;
                }
            }
        }

        #endregion Use Case

        #region ICoScrollableControl Members
        /// <summary>
        /// The owner is notified first. In two-laser mode, the first visible event after a start
        /// captures a picture and shows the tab page. Any later one means the user came back from
        /// the tab page, so the image is released, the tab page hidden and the laser switched off.
        /// </summary>
        public void OnScrollVisibleComplete()
        {
            if (UseCaseMeasurmentDamage != null)
            {
                UseCaseMeasurmentDamage.OnScrollVisibleComplete();
            }
            if (m_2LaserMode)
            {
                if (m_2LaserModeStarted)
                {
                    Get2LaserPictureAndShowTabPageTrue();
                    m_2LaserModeStarted = false;
                }
                else // so we are Back from TabPage ... do what has to be done again
                {
                    SetNavigatorImageFreeAndShowTabPageFalseAndTurn2LaserOff();
                }
            }
        }

        /// <summary>
        /// Leaving the page releases two-laser or reference resources and saves the last chosen
        /// kind, which the next Start uses as its default, before the owner is notified.
        /// </summary>
        public void OnScrollInvisibleComplete()
        {
            SetNavigatorImageFreeAndShowTabPageFalseAndTurn2LaserOff();
            ConfigManager.SetValue<Int32>(c_ConfigElementSelectedDamageMeasurement, (Int32)m_SelectedDamageMeasurement);
            if (UseCaseMeasurmentDamage != null)
            {
                UseCaseMeasurmentDamage.OnScrollInvisibleComplete();
            }
        }

        public void ShowMeasurementDigFotoPage()
        {
            ShowTabPage(true);
        }
        /// <summary>
        /// Null until a two-laser or reference start has resolved it.
        /// </summary>
        public IDigFotoServiceVideoHardware DigFotoService
        {
            get
            {
                return m_DigFotoService;
            }
        }
        /// <summary>
        /// Passes the result image to the owner when it is a tab-page control; otherwise the image
        /// is not passed on.
        /// </summary>
        public void SaveResultImage(Bitmap anImage)
        {
            if (UseCaseMeasurmentDamage != null && UseCaseMeasurmentDamage is ICoTabPageControl)
            {
                ((ICoTabPageControl)UseCaseMeasurmentDamage).SaveResultImage(anImage);
            }
        }
        #endregion ICoScrollableControl

        #region ICoMeasurementDamageSelectPage Members

        /// <summary>
        /// The choice is recorded first, so it is saved even if the start fails. The camera's
        /// TwoLaserCam property then picks two-laser or plain camera. Errors appear as a Stop
        /// message, and only a successful start loads the page.
        /// </summary>
        public void OnSelectCameraMeasurement()
        {
            string lErrorText = "";
            m_SelectedDamageMeasurement = ESelectedDamageMeasurement.CameraMeasurement;
            if (CameraDevice.IsPropertyAvailable(ServiceSystemData.CameraDevice, ECameraDeviceProperties.TwoLaserCam))
            {
                InitAndRegisterTwoLaserMeasurement();
                if (!StartTwoLaserMeasurement(out lErrorText))
                {
                    MessageDialog.Instance.ShowMessageBox(lErrorText, EMessageDialogType.Stop, false);
                    return;
                }
                LoadPage(EScrollablePages.MeasurementDamage2Laser);
            }
            else
            {
                if (!StartCameraMeasurement(out lErrorText))
                {
                    MessageDialog.Instance.ShowMessageBox(lErrorText, EMessageDialogType.Stop, false);
                    return;
                }
                LoadPage(EScrollablePages.MeasurementDamage);
            }
        }
        /// <summary>
        /// A failed start shows its error and leaves the current page in place.
        /// </summary>
        public void OnSelectReferenceMeasurement()
        {
            string lErrorText = "";
            m_SelectedDamageMeasurement = ESelectedDamageMeasurement.ReferenceMeasurement;
            if (!StartReferenceMeasurement(out lErrorText))
            {
                MessageDialog.Instance.ShowMessageBox(lErrorText, EMessageDialogType.Stop, false);
                return;
            }
            LoadPage(EScrollablePages.MeasurementReference);
        }

        /// <summary>
        /// Closes the current state through the overview's page controller; CoOverview must be set.
        /// </summary>
        public void OnClickClose()
        {
            CoOverview.ControllerScrollablePages.CloseState();
        }
        /// <summary>
        /// Both are set from outside. While IsAnalyseMPegRunning is true, the selectors offer
        /// neither camera nor reference measurement, but perspective is still offered.
        /// </summary>
        public bool SelectPageVisible { get; set; }
        public bool IsAnalyseMPegRunning { get; set; }
        #endregion

        #region Member
        /// <summary>
        /// Loads the selection-page state with this page as target, disables the selection page and
        /// enables the target. It then disables the other three of the four measurement pages, so
        /// only one of them stays usable. For example, MeasurementReference disables
        /// MeasurementDamage, MeasurementDamage2Laser and MeasurementPerspectiveDamage. Other page
        /// values get only the load and enable steps.
        /// </summary>
        private void LoadPage(EScrollablePages aEScrollablePage)
        {
            if (m_CoOverview == null)
                return;
            m_CoOverview.LoadScrollablePagesState(EScrollablePagesStates.MeasurementDamageSelectPage, true, aEScrollablePage);
            m_CoOverview.ControllerScrollablePages.EnablePage(EScrollablePages.MeasurementDamageSelectPage, false);
            m_CoOverview.ControllerScrollablePages.EnablePage(aEScrollablePage, true);
            switch (aEScrollablePage)
            {
                case EScrollablePages.MeasurementDamage:
                    m_CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.MeasurementReference);
                    m_CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.MeasurementDamage2Laser);
                    m_CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.MeasurementPerspectiveDamage);
                    break;
                case EScrollablePages.MeasurementDamage2Laser:
                    m_CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.MeasurementReference);
                    m_CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.MeasurementDamage);
                    m_CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.MeasurementPerspectiveDamage);
                    break;
                case EScrollablePages.MeasurementPerspectiveDamage:
                    m_CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.MeasurementReference);
                    m_CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.MeasurementDamage);
                    m_CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.MeasurementDamage2Laser);
                    break;
                case EScrollablePages.MeasurementReference:
                    m_CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.MeasurementDamage);
                    m_CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.MeasurementDamage2Laser);
                    m_CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.MeasurementPerspectiveDamage);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Does the opposite of LoadPage: the selection page is enabled and all four measurement
        /// pages are disabled, so the user has to choose again.
        /// </summary>
        private void LoadSelectPage()
        {
            CoOverview.LoadScrollablePagesState(EScrollablePagesStates.MeasurementDamageSelectPage, true);
            CoOverview.ControllerScrollablePages.EnablePage(EScrollablePages.MeasurementDamageSelectPage, true);
            CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.MeasurementReference);
            CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.MeasurementDamage);
            CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.MeasurementDamage2Laser);
            CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.MeasurementPerspectiveDamage);
        }
        /// <summary>
        /// Starts the kind chosen by Start and loads its page. The selection page is always
        /// prepared first, and its camera button follows feature DB788. When aShowSelectPage is
        /// false, the kind's own page state is loaded directly; otherwise LoadPage puts it inside
        /// the selection-page state. None fails, with a no-diameter message unless
        /// aCheckNoInspectionOrInspectionAndDiameter is set.
        /// </summary>
        private bool StartMeasurement(EDamageCameraMeasurementType aEDamageCameraMeasurementType, ESelectedDamageMeasurement aESelectedDamageMeasurement,
             bool aCheckNoInspectionOrInspectionAndDiameter, bool aShowSelectPage)
        {
            bool lResult = false;
            InitAndRegisterSelectPage(aEDamageCameraMeasurementType);

            bool lRepoIdDB151 = Common.TimeAdapter.TimeConverter.FeatureAvailable(EFeatureType.DB151) == EFeatureAvailableStatus.Available; // DM für Location
            bool lRepoIdDB788 = Common.TimeAdapter.TimeConverter.FeatureAvailable(EFeatureType.DB788) == EFeatureAvailableStatus.Available; // DM für Schadensdokumentation

            if (lRepoIdDB788)
            {
                ViewMeasurementDamageSelectPage?.SetdamageCameraMeasurement_simpleButtonEnabled(true);
            }
            else
            {
                ViewMeasurementDamageSelectPage?.SetdamageCameraMeasurement_simpleButtonEnabled(false);
            }

            if (aESelectedDamageMeasurement == ESelectedDamageMeasurement.None)
            {
                if (aCheckNoInspectionOrInspectionAndDiameter)
                {
                    lResult = false;
                }
                else
                {
                    MessageDialog.Instance.ShowMessageBox(resMessageText.Error_NoPipeDiameter,
                        EMessageDialogType.Stop, false);
                    lResult = false;
                }
            }
            else
            {
                string lErrorText;
                if (aESelectedDamageMeasurement == ESelectedDamageMeasurement.CameraMeasurement)
                {
                    // The camera kind branches on the camera type from Start; a value matching
                    // neither branch leaves the result false with no message.
                    if (aEDamageCameraMeasurementType == EDamageCameraMeasurementType.TwoLaserCamera)
                    {
                        InitAndRegisterTwoLaserMeasurement();
                        if (StartTwoLaserMeasurement(out lErrorText))
                        {
                            if (!aShowSelectPage)
                            {
                                m_CoOverview.LoadScrollablePagesState(EScrollablePagesStates.MeasurementDamage2Laser);
                            }
                            else
                            {
                                LoadPage(EScrollablePages.MeasurementDamage2Laser);
                            }
                            lResult = true;
                        }
                        else
                        {
                            MessageDialog.Instance.ShowMessageBox(lErrorText,
                                EMessageDialogType.Stop, false);
                            lResult = false;
                        }
                    }
                    else if (aEDamageCameraMeasurementType == EDamageCameraMeasurementType.CameraMeasurement)
                    {
                        InitAndRegisterCameraMeasurement();
                        if (StartCameraMeasurement(out lErrorText))
                        {
                            if (!aShowSelectPage)
                            {
                                m_CoOverview.LoadScrollablePagesState(EScrollablePagesStates.MeasurementDamage);
                            }
                            else
                            {
                                LoadPage(EScrollablePages.MeasurementDamage);
                            }
                            lResult = true;
                        }
                        else
                        {
                            MessageDialog.Instance.ShowMessageBox(lErrorText,
                                EMessageDialogType.Stop, false);
                            lResult = false;
                        }
                    }
                }
                else if (aESelectedDamageMeasurement == ESelectedDamageMeasurement.PerspectiveMeasurement)
                {
                    // A perspective start goes through the callback set by
                    // RegisterOnSelectPerspectiveMeasurement, which must have been called before.
                    // Id 0 is passed, a failure shows no message here, and the direct page state
                    // is MeasurementPanoramo.
                    InitAndRegisterPerspectiveMeasurement();
                    if (StartPerspectiveMeasurement(0))
                    {
                        if (!aShowSelectPage)
                        {
                            m_CoOverview.LoadScrollablePagesState(EScrollablePagesStates.MeasurementPanoramo);
                        }
                        else
                        {
                            LoadPage(EScrollablePages.MeasurementPerspectiveDamage);
                        }

                        lResult = true;
                    }
                }
                else
                {
                    // Reached for ReferenceMeasurement and for any other value that is not None.
                    InitAndRegisterReferenceMeasurement();
                    if (StartReferenceMeasurement(out lErrorText))
                    {
                        if (!aShowSelectPage)
                        {
                            m_CoOverview.LoadScrollablePagesState(EScrollablePagesStates.MeasurementReference);
                        }
                        else
                        {
                            LoadPage(EScrollablePages.MeasurementReference);
                        }
                        lResult = true;
                    }
                    else
                    {
                        MessageDialog.Instance.ShowMessageBox(lErrorText,
                            EMessageDialogType.Stop, false);
                        lResult = false;
                    }
                }
            }
            return lResult;
        }

        /// <summary>
        /// False when the system data cannot be resolved; otherwise follows the TwoLaserCam
        /// property of the connected camera.
        /// </summary>
        private bool IsTwoLaserCamera()
        {
            return ServiceSystemData != null && CameraDevice.IsPropertyAvailable(ServiceSystemData.CameraDevice, ECameraDeviceProperties.TwoLaserCam);
        }
        /// <summary>
        /// Same test for the ZENNONEXCam property.
        /// </summary>
        private bool IsZENNONEXCamera()
        {
            return ServiceSystemData != null && CameraDevice.IsPropertyAvailable(ServiceSystemData.CameraDevice, ECameraDeviceProperties.ZENNONEXCam);
        }
        /// <summary>
        /// Perspective fits six requested types and, unlike camera and reference, ignores the
        /// camera type; with no requested type it is false.
        /// </summary>
        public bool IsRequestedMeasurementTypeProwiodePerspective()
        {
            bool lResult = false;
            if (!RequestedMeasurementType.HasValue)
            {
                return lResult;
            }
            if (RequestedMeasurementType == EMeasurementTypes.VisualMeasurement ||
                RequestedMeasurementType == EMeasurementTypes.RoughInspection ||
                RequestedMeasurementType == EMeasurementTypes.Inspection3D ||
                RequestedMeasurementType == EMeasurementTypes.ForeignObjectDamageMeasurement ||
                RequestedMeasurementType == EMeasurementTypes.DynamicVisualReferenceMeasurement ||
                RequestedMeasurementType == EMeasurementTypes.DynamicReferenceMeasurement)
            {
                lResult = true;
            }
            return lResult;
        }
        /// <summary>
        /// Plain camera fits five requested types, never on a two-laser camera; with no requested
        /// type it is false.
        /// </summary>
        public bool IsRequestedMeasurementTypeProwiodeCameraAndIsNotTwoLaserCamera()
        {
            bool lResult = false;
            if (!RequestedMeasurementType.HasValue)
            {
                return lResult;
            }
            if (IsTwoLaserCamera())
            {
                return lResult;
            }
            if (RequestedMeasurementType == EMeasurementTypes.VisualMeasurement ||
            RequestedMeasurementType == EMeasurementTypes.RoughInspection ||
            RequestedMeasurementType == EMeasurementTypes.Inspection3D ||
            RequestedMeasurementType == EMeasurementTypes.VisualInspection ||
            RequestedMeasurementType == EMeasurementTypes.Thickening)
            {
                lResult = true;
            }
            return lResult;
        }
        /// <summary>
        /// Reference fits only VisualInspection and Thickening, on any camera.
        /// </summary>
        public bool IsRequestedMeasurementTypeProwiodeReference()
        {
            bool lResult = false;
            if (!RequestedMeasurementType.HasValue)
            {
                return lResult;
            }
            if (RequestedMeasurementType == EMeasurementTypes.VisualInspection || RequestedMeasurementType == EMeasurementTypes.Thickening)
            {
                lResult = true;
            }
            return lResult;
        }
        /// <summary>
        /// Two-laser fits the same two types as reference, but only on a two-laser camera. So for
        /// those two types, exactly one of this check and the plain-camera check holds on any given
        /// camera.
        /// </summary>
        public bool IsRequestedMeasurementTypeProwiodeTwoLaserAndIsTwoLaserCamera()
        {
            bool lResult = false;
            if (!RequestedMeasurementType.HasValue)
            {
                return lResult;
            }
            if (!IsTwoLaserCamera())
            {
                return lResult;
            }
            if (RequestedMeasurementType == EMeasurementTypes.VisualInspection || RequestedMeasurementType == EMeasurementTypes.Thickening)
            {
                lResult = true;
            }
            return lResult;
        }
        private EDamageCameraMeasurementType GetEDamageCameraMeasurementType()
        {
            EDamageCameraMeasurementType lResult = EDamageCameraMeasurementType.CameraMeasurement;
            if (IsTwoLaserCamera())
            {
                lResult = EDamageCameraMeasurementType.TwoLaserCamera;
            }
            return lResult;
        }
        /// <summary>
        /// Returns false with None when the requested type fits no kind. A single fitting kind
        /// starts directly without the selection page. Several fitting kinds show the selection
        /// page, and camera is preferred unless the saved choice is one of the other fitting kinds.
        /// Example: VisualInspection on a plain camera fits camera and reference but not
        /// perspective, so camera starts unless reference was saved, with the selection page shown.
        /// </summary>
        private bool SelectMeasurmentAndPageIsRequestedMeasurementTypeProvideCameraAndReferenceAndPerspective(out ESelectedDamageMeasurement aESelectedDamageMeasurement, out bool aShowSelectPage)
        {
            aESelectedDamageMeasurement = ESelectedDamageMeasurement.None;
            aShowSelectPage = false;
            bool lResult = false;
            if (RequestedMeasurementType.HasValue)
            {
                // The two camera checks exclude each other for a given camera, so this is true
                // when the connected camera's own kind of measurement fits.
                bool lIsCamera = ((!IsAnalyseMPegRunning && IsRequestedMeasurementTypeProwiodeCameraAndIsNotTwoLaserCamera())
                        || (!IsAnalyseMPegRunning && IsRequestedMeasurementTypeProwiodeTwoLaserAndIsTwoLaserCamera()));
                bool lIsReference = !IsAnalyseMPegRunning && IsRequestedMeasurementTypeProwiodeReference();
                bool lIsPerspective = (IsRequestedMeasurementTypeProwiodePerspective());

                // When this converted parameter is true, only camera can remain possible.
                if(Convert.ToBoolean(TimeConverter.Calculate(EParam.PDE_86821)))
                {
                    lIsReference = false;
                    lIsPerspective = false;
                }

                lResult = (lIsCamera || lIsReference || lIsPerspective);
                // The seven cases below exclude each other, so at most one of them sets the
                // choice.
                if (lIsCamera && lIsReference && lIsPerspective)
                {
                    aESelectedDamageMeasurement = ESelectedDamageMeasurement.CameraMeasurement;
                    if (m_SelectedDamageMeasurement == ESelectedDamageMeasurement.ReferenceMeasurement)
                    {
                        aESelectedDamageMeasurement = ESelectedDamageMeasurement.ReferenceMeasurement;
                    }
                    if (m_SelectedDamageMeasurement == ESelectedDamageMeasurement.PerspectiveMeasurement)
                    {
                        aESelectedDamageMeasurement = ESelectedDamageMeasurement.PerspectiveMeasurement;
                    }
                    aShowSelectPage = true;
                }
                if (lIsCamera && !lIsReference && !lIsPerspective)
                {
                    aESelectedDamageMeasurement = ESelectedDamageMeasurement.CameraMeasurement;
                }
                if (!lIsCamera && lIsReference && !lIsPerspective)
                {
                    aESelectedDamageMeasurement = ESelectedDamageMeasurement.ReferenceMeasurement;
                }
                if (!lIsCamera && !lIsReference && lIsPerspective)
                {
                    aESelectedDamageMeasurement = ESelectedDamageMeasurement.PerspectiveMeasurement;
                }
                if (lIsCamera && lIsReference && !lIsPerspective)
                {
                    aESelectedDamageMeasurement = ESelectedDamageMeasurement.CameraMeasurement;
                    if (m_SelectedDamageMeasurement == ESelectedDamageMeasurement.ReferenceMeasurement)
                    {
                        aESelectedDamageMeasurement = ESelectedDamageMeasurement.ReferenceMeasurement;
                    }
                    aShowSelectPage = true;
                }
                // Example: VisualMeasurement on a plain camera fits camera and perspective, but
                // not reference.
                if (lIsCamera && !lIsReference && lIsPerspective)
                {
                    aESelectedDamageMeasurement = ESelectedDamageMeasurement.CameraMeasurement;
                    if (m_SelectedDamageMeasurement == ESelectedDamageMeasurement.PerspectiveMeasurement)
                    {
                        aESelectedDamageMeasurement = ESelectedDamageMeasurement.PerspectiveMeasurement;
                    }
                    aShowSelectPage = true;
                }
                if (!lIsCamera && lIsReference && lIsPerspective)
                {
                    aESelectedDamageMeasurement = ESelectedDamageMeasurement.ReferenceMeasurement;
                    if (m_SelectedDamageMeasurement == ESelectedDamageMeasurement.PerspectiveMeasurement)
                    {
                        aESelectedDamageMeasurement = ESelectedDamageMeasurement.PerspectiveMeasurement;
                    }
                    aShowSelectPage = true;
                }
            }
            return lResult;
        }
        /// <summary>
        /// Variant for systems with DB151 only, where camera is never offered: reference is
        /// preferred over perspective unless perspective was saved. Example: VisualInspection fits
        /// reference only and starts it without the selection page, while VisualMeasurement fits
        /// perspective only.
        /// </summary>
        private bool SelectMeasurmentAndPageIsRequestedMeasurementTypeProvideReferenceAndPerspective(out ESelectedDamageMeasurement aESelectedDamageMeasurement, out bool aShowSelectPage)
        {
            aESelectedDamageMeasurement = ESelectedDamageMeasurement.None;
            aShowSelectPage = false;
            bool lResult = false;
            if (RequestedMeasurementType.HasValue)
            {
                bool lIsReference = !IsAnalyseMPegRunning && IsRequestedMeasurementTypeProwiodeReference();
                bool lIsPerspective = (IsRequestedMeasurementTypeProwiodePerspective());
                if (Convert.ToBoolean(TimeConverter.Calculate(EParam.PDE_86821))) 
                {
                    lIsReference = false;
                    lIsPerspective = false;
                }
                lResult = (lIsReference || lIsPerspective);
                if (lIsReference && lIsPerspective)
                {
                    aESelectedDamageMeasurement = ESelectedDamageMeasurement.ReferenceMeasurement;
                    if (m_SelectedDamageMeasurement == ESelectedDamageMeasurement.PerspectiveMeasurement)
                    {
                        aESelectedDamageMeasurement = ESelectedDamageMeasurement.PerspectiveMeasurement;
                    }
                    aShowSelectPage = true;
                }
                if (lIsReference && !lIsPerspective)
                {
                    aESelectedDamageMeasurement = ESelectedDamageMeasurement.ReferenceMeasurement;
                }
                if (!lIsReference && lIsPerspective)
                {
                    aESelectedDamageMeasurement = ESelectedDamageMeasurement.PerspectiveMeasurement;
                }
            }
            return lResult;
        }
        /// <summary>
        /// Reference-only variant: returns true with ReferenceMeasurement when reference fits, and
        /// never asks for the selection page.
        /// </summary>
        private bool SelectMeasurmentAndPageIsRequestedMeasurementTypeProvideReference(out ESelectedDamageMeasurement aESelectedDamageMeasurement, out bool aShowSelectPage)
        {
            aESelectedDamageMeasurement = ESelectedDamageMeasurement.None;
            aShowSelectPage = false;
            bool lResult = false;
            if (RequestedMeasurementType.HasValue)
            {
                bool lIsReference = !IsAnalyseMPegRunning && IsRequestedMeasurementTypeProwiodeReference();
                lResult = lIsReference;
                if (lIsReference)
                {
                    aESelectedDamageMeasurement = ESelectedDamageMeasurement.ReferenceMeasurement;
                }
            }
            return lResult;
        }
        /// <summary>
        /// Disposes and clears the shown image, hides the tab page, switches the laser off and
        /// clears both mode flags. It does nothing in plain-camera or perspective mode, so it can
        /// be called on every page exit.
        /// </summary>
        private void SetNavigatorImageFreeAndShowTabPageFalseAndTurn2LaserOff()
        {
            if (m_2LaserMode || m_ReferenceMeasurement)
            {
                if (ViewNavigatorImage.NavImage != null)
                {
                    ViewNavigatorImage.NavImage.Dispose();
                    ViewNavigatorImage.NavImage = null;
                }
                ShowTabPage(false);
                Set2LaserOnOff(false);
                m_2LaserMode = false;
                m_ReferenceMeasurement = false;
            }
        }
        /// <summary>
        /// Touches the laser only when the BOP device is an IBP2Base that reports a laser;
        /// otherwise the call has no effect.
        /// </summary>
        private void Set2LaserOnOff(bool aValue)
        {
            if (ServiceSystemData.BopDevice is IBP2Base)
            {
                IBP2Base lIBP2Base = ServiceSystemData.BopDevice as IBP2Base;
                if (lIBP2Base.LaserAvailable)
                {
                    lIBP2Base.Laser = aValue;
                }
            }
        }
        /// <summary>
        /// A capture is triggered only when the laser is already on, but in two-laser mode the tab
        /// page is shown either way.
        /// </summary>
        private void Get2LaserPictureAndShowTabPageTrue()
        {
            if (m_2LaserMode)
            {
                if (ServiceSystemData.BopDevice is IBP2Base)
                {
                    IBP2Base lIBP2Base = ServiceSystemData.BopDevice as IBP2Base;
                    if (lIBP2Base.LaserAvailable && lIBP2Base.Laser) // only if already on...
                    {
                        VmMeasurementDamage2Laser.OnClickCapture();
                    }
                }
                ShowTabPage(true);
            }
        }
        #endregion Member

        #region ICoPerspectiveMeasurement Implementation

        /// <summary>
        /// The callback's result is discarded here.
        /// </summary>
        public void OnSelectPerspectiveMeasurement(Int32 aCollingId)
        {
            StartPerspectiveMeasurement(aCollingId);
        }
        /// <summary>
        /// Records perspective as the choice, passes the id to the registered callback and returns
        /// its result.
        /// </summary>
        public bool StartPerspectiveMeasurement(Int32 aCollingId)
        {
            m_SelectedDamageMeasurement = ESelectedDamageMeasurement.PerspectiveMeasurement;
            return m_OnSelectPerspectiveMeasurement(aCollingId);
        }
        /// <summary>
        /// Replaces any earlier callback; it must be set before any perspective start.
        /// </summary>
        public void RegisterOnSelectPerspectiveMeasurement(Func<Int32, bool> aOnSelectPerspectiveMeasurementCallback)
        {
            m_OnSelectPerspectiveMeasurement = aOnSelectPerspectiveMeasurementCallback;

        }
        #endregion ICoPerspectiveMeasurement Implementation

        #region Members
        /// <summary>
        /// Stored by Start and read by the start methods; the lookups are called with InspectionID
        /// and may return null.
        /// </summary>
        private bool m_CheckNoInspectionOrInspectionAndDiameter;
        private Func<Int64?, EMaterial?> m_GetMaterialFromInspID;
        private Func<Int64?, int?> m_GetDiameterFromInspID;
        private Func<int> m_GetNumDecimalPlaces;
        private Func<Int32, bool> m_OnSelectPerspectiveMeasurement;
        /// <summary>
        /// Perspective view; it is only resolved and registered here, and its start is handled by
        /// the registered callback.
        /// </summary>
        private IViPanoramoPerspectiveMeasurement ViewPanoramoPerspectiveMeasurement;

        /// <summary>
        /// The perspective page is registered only when the context returned a view for it.
        /// </summary>
        private void InitAndRegisterPerspectiveMeasurement()
        {
            if (ViewPanoramoPerspectiveMeasurement == null)
            {
                ViewPanoramoPerspectiveMeasurement = (IViPanoramoPerspectiveMeasurement)ContextRegistry.
                  GetContext().GetObject("ViewMeasurementPanoramoPerspective");
            }
            if (ViewPanoramoPerspectiveMeasurement != null)
            {
                if (!ScrollablePageRegistry.IsRegistered(EScrollablePages.MeasurementPerspectiveDamage.ToString()))
                {
                    ScrollablePageRegistry.RegisterScrollablePage(EScrollablePages.MeasurementPerspectiveDamage.ToString(),
                        (ViewPanoramoPerspectiveMeasurement as IScrollablePage));
                }
            }
        }

        #endregion Members
    }
}
