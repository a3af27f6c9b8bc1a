/*
 * Drives the two-laser profile recording page and the 2-laser Dn diameter measurement that runs
 * inside it. Start wires the recording view model and view together, applies decimal-place and
 * unit settings, registers the scrollable page and then launches the Dn measurement in internal
 * mode. Start2LaserDnMeasurement launches the same measurement in external mode. Both paths go
 * through InitAndRegister2LaserMeasurement, which resolves and wires the measurement view model
 * and views, and then StartDnMeasurement, which initialises the measurement and loads the overview
 * state. The measurement view model reports back through OnProfilerRecordMeasurementDone, which
 * fills the recording view and stores the reference height, width and shape; the shared extern
 * flag decides whether those stored values are shown on the next start and whether scrolling away
 * cancels.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.TimeAdapter;
using MIRAVEL.Common.TimeAdapter.Extensions;
using MIRAVEL.Facade.Interface;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Service.Interface;
using Spring.Context.Support;
using Spring.Objects.Factory;

namespace MIRAVEL.Facade.Measurement
{
    /// <summary>
    /// Serves as controller for both the recording view model and the 2-laser measurement view
    /// model, since it passes itself to both, and forwards tab-page and image requests to
    /// CoScrollableControl.
    /// </summary>
    public class CoTwoLaserProfilerRecording2 : ICoTwoLaserProfilerRecording2, ICoTabPageControl, ICoScrollableControl
    {
        #region Fields

        /// <summary>
        /// The scrollable page registry
        /// </summary>
        private IScrollablePageRegistry m_ScrollablePageRegistry = null;

        /// <summary>
        /// The view model
        /// </summary>
        private IVmCoTwoLaserProfilerRecording m_ViewModel = null;

        /// <summary>
        /// The view tow laser profiler recording
        /// </summary>
        private IViTwoLaserProfilerRecording m_ViewTwoLaserProfilerRecording = null;

        /// <summary>
        /// The service system data
        /// </summary>
        IServiceSystemData m_ServiceSystemData = null;

        /// <summary>
        /// Created on first use in InitAndRegister2LaserMeasurement and reused on every later
        /// start; they stay null until that method has run, so OnScrollInvisibleComplete and
        /// OnProfilerRecordMeasurementDone check the view model for null.
        /// </summary>
        private IVmMeasurementDiameter2Laser ViewModelDNMeasurement2Laser = null;
        private IViMeasurementDiameter2Laser ViewDNMeasurement2Laser = null;
        private IViMeasurementDiameter2LaserChartImage ViewMeasurementDiameter2LaserChartImage = null;

        /// <summary>
        /// Reference shape reported by the last completed measurement through
        /// OnProfilerRecordMeasurementDone; these replace the looked-up values only when the
        /// measurement is started in external mode.
        /// </summary>
        private double? m_RefHeight;
        private double? m_RefWidth;
        private EShapeType? m_RefShapType;

        /// <summary>
        /// Values fetched by GetGisobjectValues through the delegates below; they are reset to null
        /// on every fetch.
        /// </summary>
        private decimal? m_Height;
        private decimal? m_Width;
        private EShapeType? m_ShapeType;

        /// <summary>
        /// Set together by SetFuncForGetGisibjectValuesFromMainActivityID; a delegate is only
        /// called when both the ID and that delegate are non-null.
        /// </summary>
        private long? m_MainActivityID;
        private Func<long?, decimal?> m_GetHeightFromMainActivityID;
        private Func<long?, decimal?> m_GetWidthFromMainActivityID;
        private Func<long?, EShapeType?> m_GetShapeTypeFromMainActivityID;

        /// <summary>
        /// Callback run when the page scrolls out of view after an unsuccessful internal
        /// measurement; at most one is held.
        /// </summary>
        private Action m_CancelAction;
        /// <summary>
        /// True after Start2LaserDnMeasurement and false after Start2LaserDnMeasurementIntern; it
        /// selects which height, width and shape are shown, whether StartDnMeasurement resets the
        /// recording view, and whether leaving the page cancels.
        /// </summary>
        private bool m_IsStart2LaserDnMeasurementExtern;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the co overview.
        /// </summary>
        /// <value>
        /// The co overview.
        /// </value>
        public ICoOverviewScrollableControl CoOverview { get; set; }

        /// <summary>
        /// Gets the scrollable page registry.
        /// </summary>
        /// <value>
        /// The scrollable page registry.
        /// </value>
        private IScrollablePageRegistry ScrollablePageRegistry
        {
            get
            {
                // Resolved from the container on first access and cached, so later reads return
                // the same instance.
                if (m_ScrollablePageRegistry == null)
                {
                    m_ScrollablePageRegistry = ContainerProvider.GetInstance<IScrollablePageRegistry>("ScrollablePageRegistry");
                }
                return m_ScrollablePageRegistry;
            }
        }

        /// <summary>
        /// Gets the view model.
        /// </summary>
        /// <value>
        /// The view model.
        /// </value>
        private IVmCoTwoLaserProfilerRecording ViewModel
        {
            get
            {
                if (m_ViewModel == null)
                {
                    m_ViewModel = ContainerProvider.GetInstance<IVmCoTwoLaserProfilerRecording>("VmTwoLaserProfilerRecording");
                }
                return m_ViewModel;
            }
        }

        /// <summary>
        /// Gets the view tow laser profiler recording.
        /// </summary>
        /// <value>
        /// The view tow laser profiler recording.
        /// </value>
        public IViTwoLaserProfilerRecording ViewTwoLaserProfilerRecording
        {
            get
            {
                if (m_ViewTwoLaserProfilerRecording == null)
                {
                    m_ViewTwoLaserProfilerRecording = ContainerProvider.GetInstance<IViTwoLaserProfilerRecording>("ViewTwoLaserProfilerRecording");
                }
                return m_ViewTwoLaserProfilerRecording;
            }
        }


        /// <summary>
        /// Gets the service system data.
        /// </summary>
        /// <value>
        /// The service system data.
        /// </value>
        public IServiceSystemData ServiceSystemData
        {
            get
            {
                if (m_ServiceSystemData == null)
                {
                    m_ServiceSystemData = ContainerProvider.GetInstance<IServiceSystemData>("ServiceSystemData");
                }
                return m_ServiceSystemData;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is two laser profiler.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is two laser profiler; otherwise, <c>false</c>.
        /// </value>
        public bool IsTwoLaserProfilerPossible
        {
            get
            {
                // True when the hardware model object implements ITwoLaserMeasurement directly, or
                // is an IBP2Base that reports implementing it through Implements<>.
                bool laserTwoMeasurementImplented =
                                    ((ServiceHardware)ServiceSystemData).ModelBob is ITwoLaserMeasurement ||
                                    ((((ServiceHardware)ServiceSystemData).ModelBob is IBP2Base) &&
                                    ((IBP2Base)((ServiceHardware)ServiceSystemData).ModelBob).Implements<ITwoLaserMeasurement>());

                // Both conditions must hold: the camera device must be one of four accepted
                // values, two named enum members and two raw numeric codes, and the hardware check
                // above must be true.
                return (((ServiceSystemData.CameraDevice == ECameraDevices.OmnivisionOv7251Videomode640X48060Gray8) ||
                      (ServiceSystemData.CameraDevice == ECameraDevices.OmnivisionOv7251Videomode752X48060Gray8) ||
                      ((int)ServiceSystemData.CameraDevice == 1002) ||
                      ((int)ServiceSystemData.CameraDevice == 1005)) && laserTwoMeasurementImplented);

            }
        }

        /// <summary>
        /// Gets or sets the Controller
        /// </summary>
        /// <value>
        /// The Controller.
        /// </value>
        public ICoTwoLaserProfilerRecording Controller { private get; set; }

        /// <summary>
        /// Gets or sets the co scrollable control.
        /// </summary>
        /// <value>
        /// The co scrollable control.
        /// </value>
        public ICoScrollableControl CoScrollableControl { private get; set; }

        /// <summary>
        /// Gets or sets the co profiler.
        /// </summary>
        /// <value>
        /// The co profiler.
        /// </value>
        public ICoProfiler CoProfiler { get; set; }

        /// <summary>
        /// Gets or sets the recording test diameter.
        /// </summary>
        /// <value>
        /// The recording test diameter.
        /// </value>
        public double? RecordingTestDiameter { get; set; }

        public string RecordingImagePictureName { get; set; }

        #endregion

        #region Members


        /// <summary>
        /// Start 2 - Laser Profile Recording.
        /// </summary>
        /// <returns>True when profile recording can start with ring lasers, false when does not.</returns>
        public bool Start()
        {
            // The view is attached only when the resolved view model also implements
            // IVmTwoLaserProfilerRecording.
            if (ViewModel is IVmTwoLaserProfilerRecording)
            {
                ((IVmTwoLaserProfilerRecording)ViewModel).View = ViewTwoLaserProfilerRecording;
            }
            // All links to the profiler controller, the recording controller, the scrolling host
            // and this object are set before Init is called further down.
            ViewModel.Controller = CoProfiler;
            ViewModel.CoProfilerTwoLaserRecording = Controller;
            ViewModel.CoScrollableControl = CoScrollableControl;
            ViewModel.CoTwoLaserProfilerRecording2 = this;
            // The as cast gives the view a null view model when the view model does not implement
            // IVmTwoLaserProfilerRecording.
            ViewTwoLaserProfilerRecording.ViewModel = ViewModel as IVmTwoLaserProfilerRecording;
            if (ViewTwoLaserProfilerRecording != null)
            {
                // Resets the view to its starting state: Dn value hidden, init buttons disabled,
                // result not confirmed, and zoom level -1, the same value
                // OnProfilerRecordMeasurementDone leaves for a failed result.
                ViewTwoLaserProfilerRecording.DnMeasuerementValueVisible = false;
                ViewTwoLaserProfilerRecording.ButtonsInitEnable = false;
                ViewTwoLaserProfilerRecording.RecordingTestResultConfirmed = false;
                ViewTwoLaserProfilerRecording.RecordingTestZoomlevel = -1;
            }
            // Decimal places default to 0 when the configuration has no value; a non-null value is
            // unboxed as int, so it must be stored as an int or the cast throws.
            int nDecimalPlace = 0;
            var xvalue = ConfigManager.GetValue(ConfigurationManager.Keys.MeasurementDiameter.DecimalPlace, null);
            if (xvalue != null)
            {
                nDecimalPlace = (int)xvalue;
            }
            ViewTwoLaserProfilerRecording.DecimalPlace = nDecimalPlace;
            ViewTwoLaserProfilerRecording.SetViewMetricImperial();

            // When Init fails, Start returns false before the tilt button, the overview page and
            // the Dn measurement are set up.
            if (!((IVmCoProfiler)ViewModel).Init())
            {
                return false;
            }

            // Set start tilt measurement button mode.
            if (CoProfiler.TiltMeasurementRunning)
            {
                ViewTwoLaserProfilerRecording.TiltMeasurementButtonModeSwitch = EButtonModeSwitch.Stop;
            }
            else
            {
                ViewTwoLaserProfilerRecording.TiltMeasurementButtonModeSwitch = EButtonModeSwitch.Normal;
            }

            // Set visibility tilt measurement button depending on feature availability.
            bool featureTiltDetection = TimeConverter.FeatureAvailable(EFeatureType.TiltDetection) == EFeatureAvailableStatus.Available;
            bool hardwareFeatureTiltHardwareAvailable = TimeConverter.FeatureAvailable(EFeatureType.TiltHardware) == EFeatureAvailableStatus.Available;
            // The tilt button is shown when either the tilt detection or the tilt hardware feature
            // is available.
            bool hardwareFeaturesAvailable = featureTiltDetection || hardwareFeatureTiltHardwareAvailable;
            ViewTwoLaserProfilerRecording.SetTiltMeasurementButtonVisibility(hardwareFeaturesAvailable);

            // Make sure overview element is registered.
            if (CoOverview != null)
            {
                // Checking first keeps repeated Start calls from registering the page twice.
                if (ScrollablePageRegistry.IsRegistered(EScrollablePages.TWO_LASER_PROFILER_RECORDING.ToString()) == false)
                {
                    ScrollablePageRegistry.RegisterScrollablePage(EScrollablePages.TWO_LASER_PROFILER_RECORDING.ToString(), ViewTwoLaserProfilerRecording as IScrollablePage);
                }
                CoOverview.LoadScrollablePagesState(EScrollablePagesStates.MEASUREMENT_2_LASER, true, EScrollablePages.TWO_LASER_PROFILER_RECORDING);
            }


            // Every successful Start ends by launching the Dn measurement in internal mode, which
            // clears the extern flag.
            Start2LaserDnMeasurementIntern();
            return true;
        }

        /// <summary>
        /// Start 2-Laser Dn measurement from outside.
        /// </summary>
        public void Start2LaserDnMeasurement()
        {
            // The flag must be set before InitAndRegister2LaserMeasurement, which reads it to
            // choose the reference height, width and shape.
            m_IsStart2LaserDnMeasurementExtern = true;
            InitAndRegister2LaserMeasurement();
            StartDnMeasurement();
        }

        private IConfigurationManager ConfigManager
        {
            get { return ConfigurationManager.Instance; }
        }

        /// <summary>
        /// Resolves the measurement view model and views only while they are still null, then
        /// rewires them and calls Init on every call. If Init fails it returns without setting up
        /// the chart image or registering the page, and both callers still go on to
        /// StartDnMeasurement.
        /// </summary>
        private void InitAndRegister2LaserMeasurement()
        {
            if (ViewModelDNMeasurement2Laser == null)
            {
                // Objects are fetched from the Spring context by name and cast directly, so an
                // object of another type throws InvalidCastException.
                ViewModelDNMeasurement2Laser = (IVmMeasurementDiameter2Laser)ContextRegistry.GetContext().GetObject("VmMeasurementDiameter2Laser");
            }
            if (ViewDNMeasurement2Laser == null)
            {
                ViewDNMeasurement2Laser = (IViMeasurementDiameter2Laser)ContextRegistry.GetContext().GetObject("ViMeasurementDiameter2Laser");
            }
            if (ViewMeasurementDiameter2LaserChartImage == null)
            {
                ViewMeasurementDiameter2LaserChartImage = (IViMeasurementDiameter2LaserChartImage)ContextRegistry.GetContext().GetObject("ViMeasurementDiameter2LaserChartImage");
            }

            int nDecimalPlace = 0;
            var xvalue = ConfigManager.GetValue(ConfigurationManager.Keys.MeasurementDiameter.DecimalPlace, null);
            if (xvalue != null)
            {
                nDecimalPlace = (int)xvalue;
            }

            ViewDNMeasurement2Laser.DecimalPlace = nDecimalPlace;
            ViewDNMeasurement2Laser.SetViewMetricImperial();
            ViewDNMeasurement2Laser.ViewModel = ViewModelDNMeasurement2Laser;
            ViewDNMeasurement2Laser.ShowOKButton = false;
            ViewDNMeasurement2Laser.Measurement2LaserUseVersion = EMeasurement2LaserUseVersion.TwoLaserDnMeasurement;
            ViewModelDNMeasurement2Laser.View = ViewDNMeasurement2Laser;
            ViewModelDNMeasurement2Laser.Controller = this;

            ViewModelDNMeasurement2Laser.InspectionID = null;
            ViewModelDNMeasurement2Laser.MainactivityId = null;


            // OnProfilerRecordMeasurementDone receives the result and
            // RcordingTestResultConfirmedAction is called when the test result is confirmed.
            if (!ViewModelDNMeasurement2Laser.Init(
                null, 0, OnProfilerRecordMeasurementDone, false, RcordingTestResultConfirmedAction))
            {
                // One or more initialization methods failed
                return;
            }
            // The chart image setup, including the shape values, is skipped when the context
            // returned no chart image view.
            if (ViewMeasurementDiameter2LaserChartImage != null)
            {
                ViewMeasurementDiameter2LaserChartImage.DecimalPlace = nDecimalPlace;
                ViewMeasurementDiameter2LaserChartImage.SetViewMetricImperial();
                ViewMeasurementDiameter2LaserChartImage.Measurement2LaserUseVersion = EMeasurement2LaserUseVersion.TwoLaserDnMeasurement;
                ViewMeasurementDiameter2LaserChartImage.ViewModel = ViewModelDNMeasurement2Laser;
                ViewModelDNMeasurement2Laser.ViewChartImage = ViewMeasurementDiameter2LaserChartImage;
                ViewModelDNMeasurement2Laser.ViewChartImage.ChartControlsClear();

                // The values are fetched fresh from the delegates each time. In external mode any
                // non-null value from the last completed measurement replaces the fetched one:
                // with a fetched height of 120 and a stored height of 118.5, an external start
                // shows 118.5 and an internal start shows 120.
                GetGisobjectValues();
                decimal? height = m_Height;
                decimal? width = m_Width;
                EShapeType? shapeType = m_ShapeType;
                if (m_IsStart2LaserDnMeasurementExtern)
                {
                    if (m_RefHeight != null)
                    {
                        height = new decimal(m_RefHeight.Value);
                    }
                    if (m_RefWidth != null)
                    {
                        width = new decimal(m_RefWidth.Value);
                    }
                    if (m_RefShapType != null)
                    {
                        shapeType = m_RefShapType.Value;
                    }
                }
                ViewModelDNMeasurement2Laser.SetGisobjectProfilartHeightWidthValueVisible(height, width, shapeType);
            }
            // Hands the chart image to the host tab and shows it, then registers the measurement
            // page once.
            SetTabPage(ViewMeasurementDiameter2LaserChartImage);
            if (ScrollablePageRegistry.IsRegistered(EScrollablePages.MEASUREMENT_2_LASER.ToString()) == false)
            {
                ScrollablePageRegistry.RegisterScrollablePage(EScrollablePages.MEASUREMENT_2_LASER.ToString(), ViewDNMeasurement2Laser as IScrollablePage);
            }


        }


        /// <summary>
        /// Start 2-Laser Dn measurement
        /// </summary>
        /// <returns>True when DN measurement can start with ring lasers, false when does not.</returns>
        public bool StartDnMeasurement()
        {
            // Init is called again here even though InitAndRegister2LaserMeasurement has already
            // called it. The overview page state is loaded only when CoOverview is set.
            if (ViewModelDNMeasurement2Laser.Init(null, 0, OnProfilerRecordMeasurementDone, false, ()=> RcordingTestResultConfirmedAction()))
            {
                CoOverview?.LoadScrollablePagesState(EScrollablePagesStates.MEASUREMENT_2_LASER_DN_MEASUREMENT, true, EScrollablePages.MEASUREMENT_2_LASER);
                // An external start leaves the recording view as it is; an internal start hides
                // the previous Dn value and disables the init and must-have buttons.
                if (m_IsStart2LaserDnMeasurementExtern)
                {
                    return true;
                }

                ViewTwoLaserProfilerRecording.DnMeasuerementValueVisible = false;
                ViewTwoLaserProfilerRecording.ButtonsInitEnable = false;
                ViewTwoLaserProfilerRecording.RecordingMustHave_Enable = false;
                return true;
            }
            // When Init fails, neither the overview nor the recording view is changed.
            return false;
        }


        /// <summary>
        /// Called back by the measurement view model. On success the Dn value and zoom level are
        /// shown; on failure the value becomes NaN and the zoom stays -1. For example, (true,
        /// 152.3, 4, …) shows 152.3 at zoom 4, while (false, …) shows NaN at zoom -1.
        /// </summary>
        public void OnProfilerRecordMeasurementDone(bool aResult, double aDnResult, int aZoomResult, double? aRefHeight, double? aRefWidth, EShapeType? aRefShapType)
        {
            ViewTwoLaserProfilerRecording.DnMeasuerementValueVisible = aResult;
            if (aResult)
            {
                ViewTwoLaserProfilerRecording.DnMeasurementValue = aDnResult;
            }
            else
            {
                ViewTwoLaserProfilerRecording.DnMeasurementValue = Double.NaN;
            }

            // Cleared first, so no earlier diameter remains when the measurement view model is
            // null.
            RecordingTestDiameter = null;
            if (ViewModelDNMeasurement2Laser != null)
            {
                RecordingTestDiameter = ViewModelDNMeasurement2Laser.RecordingTestDiameter;
            }
            ViewTwoLaserProfilerRecording.RecordingTestZoomlevel = -1;
            if (aResult)
            {
                ViewTwoLaserProfilerRecording.RecordingTestZoomlevel = aZoomResult;
            }
            // Returns the recording view model to its pre-init state after every result, whether
            // it succeeded or not.
            ViewModel.SetMeasurementStateToBeforInit();

            // Kept for the next external start, where InitAndRegister2LaserMeasurement prefers
            // these over the fetched values.
            m_RefHeight = aRefHeight;
            m_RefWidth = aRefWidth;
            m_RefShapType = aRefShapType;
        }



        /// <summary>
        /// Forwards only when the host implements ICoTabPageControl; otherwise this and ShowTabPage
        /// do nothing.
        /// </summary>
        public void SetTabPage(ICustomTabPage aChart)
        {
            if (CoScrollableControl != null && CoScrollableControl is ICoTabPageControl)
            {
                ((ICoTabPageControl)CoScrollableControl).SetTabPage(aChart);
            }
            ShowTabPage(true);
        }

        public void ShowTabPage(bool aShow)
        {
            if (CoScrollableControl != null && CoScrollableControl is ICoTabPageControl)
            {
                ((ICoTabPageControl)CoScrollableControl).ShowTabPage(aShow);
            }
        }

        public void ShowMeasurementLiveVideoTabPage()
        {
            if (CoScrollableControl != null && CoScrollableControl is ICoTabPageControl)
            {
                ((ICoTabPageControl)CoScrollableControl).ShowMeasurementLiveVideoTabPage();
            }
        }

        /// <summary>
        /// The image is saved only when the host implements ICoMeasurementRecording; otherwise the
        /// call does nothing.
        /// </summary>
        public void SaveResultImage(Bitmap anImage)
        {
            if (CoScrollableControl != null && CoScrollableControl is ICoMeasurementRecording)
            {
                ((ICoMeasurementRecording)CoScrollableControl).SaveRecordingImage(anImage);
            }
        }

        public void OnScrollVisibleComplete()
        {
        }

        /// <summary>
        /// Leaving the page counts as a cancel only when the measurement view model exists, its
        /// measurement did not succeed and it was started in internal mode. In that case the
        /// 2-laser overview state is closed and the registered cancel callback runs. The tab page
        /// is hidden in every case.
        /// </summary>
        public void OnScrollInvisibleComplete()
        {
            if (ViewModelDNMeasurement2Laser != null && !ViewModelDNMeasurement2Laser.MeasurementSuccessful &&
                !m_IsStart2LaserDnMeasurementExtern)
            {
                CoOverview?.ControllerScrollablePages.CloseState(EScrollablePagesStates.MEASUREMENT_2_LASER);
                m_CancelAction?.Invoke();
            }
            ShowTabPage(false);
        }


        /// <summary>
        /// Only stores the ID and the lookups; they are first evaluated when
        /// InitAndRegister2LaserMeasurement calls GetGisobjectValues.
        /// </summary>
        public void SetFuncForGetGisibjectValuesFromMainActivityID(long? aMainActivityID,
            Func<long?, decimal?> aGetHeightFromMainActivityID,
            Func<long?, decimal?> aGetWidthFromMainActivityID,
            Func<long?, EShapeType?> aGetShapeTypeFromMainActivityID)
        {
            m_MainActivityID = aMainActivityID;
            m_GetHeightFromMainActivityID = aGetHeightFromMainActivityID;
            m_GetWidthFromMainActivityID = aGetWidthFromMainActivityID;
            m_GetShapeTypeFromMainActivityID = aGetShapeTypeFromMainActivityID;
        }


        private void GetGisobjectValues()
        {
            // Clearing first means a null ID or a missing delegate yields null for that value, not
            // the value from the previous fetch.
            m_Height = null;
            m_Width = null;
            m_ShapeType = null;
            if (m_MainActivityID == null)
            {
                return;
            }

            if (m_GetHeightFromMainActivityID != null)
            {
                m_Height = m_GetHeightFromMainActivityID.Invoke(m_MainActivityID);
            }

            if (m_GetWidthFromMainActivityID != null)
            {
                m_Width = m_GetWidthFromMainActivityID.Invoke(m_MainActivityID);
            }

            if (m_GetShapeTypeFromMainActivityID != null)
            {
                m_ShapeType = m_GetShapeTypeFromMainActivityID.Invoke(m_MainActivityID);
            }
        }


        public void RegisterCancelAction(Action aCallback)
        {
            // A new registration replaces any earlier callback.
            m_CancelAction = aCallback;
        }

        public void UnRegisterCancelAction()
        {
            m_CancelAction = null;
        }

        /// <summary>
        /// Start 2-Laser Dn measurement from within the profile recording.
        /// </summary>
        public void Start2LaserDnMeasurementIntern()
        {
            // Clearing the flag makes the fetched values win and allows leaving the page to
            // cancel.
            m_IsStart2LaserDnMeasurementExtern = false;
            InitAndRegister2LaserMeasurement();
            StartDnMeasurement();
        }


        /// <summary>
        /// Handed to the measurement view model's Init; it marks the recording test result as
        /// confirmed on the recording view.
        /// </summary>
        private void RcordingTestResultConfirmedAction()
        {
            ViewTwoLaserProfilerRecording.RecordingTestResultConfirmed = true;
        }
        #endregion
    }
}
