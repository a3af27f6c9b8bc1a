/*
 * Drives the diameter measurement use case. Start checks the feature licence and picks a
 * measurement flavour from the connected camera and device. It then lazily builds the matching
 * view and view model from the Spring application context, registers the view as a scrollable page
 * and switches the overview's page state. Whichever view model is started becomes
 * VmMeasurementDiameter, and the MeasurementComplete subscribers kept in
 * m_MeasurementCompleteHandler are moved onto it, so callers subscribe once on this controller.
 * Tab-page calls and the settings InspectionID, RequestedMeasurementType and
 * RequestedByCodingengine are forwarded to UseCaseMeasurmentDiameter, and
 * OnScrollInvisibleComplete ends a run by saving the chosen flavour for the next Start.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.TimeAdapter;
using MIRAVEL.Facade.Interface;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Measurement.Interface;

namespace MIRAVEL.Facade.Measurement
{
    /// <summary>
    /// Controller implementation 
    /// Accepts input values from the GUI and prepares them for use by the domain model.   
    /// Calls methods in the domain model, which makes changes based on the input given by the controller.  
    /// Updates the view object for the presentation back to the user.
    /// </summary>
    public class CoMeasurementDiameter : ICoMeasurementDiameter, IMeasurement, IUseCaseMeasurement, ICoMeasurementDiameterSelectPage, ICoScrollableControl, ICoTabPageControl
    {
        /// <summary>
        /// Page controller that Start and the Start... helpers drive. Start uses it directly
        /// without a null check, so it must be set before Start; the helpers skip page switching
        /// when it is null.
        /// </summary>
        private ICoOverviewScrollableControl m_CoOverview = null;
        /// <summary>
        /// Reference to CoOverview
        /// </summary>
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

        /// <summary>
        /// Resolved from ContainerProvider on the first read and cached. The setter lets a caller
        /// supply it beforehand, and assigning null makes the next read resolve it again.
        /// </summary>
        private IServiceSystemData m_ServiceSystemData = null;
        public IServiceSystemData ServiceSystemData
        {
            get
            {
                if (m_ServiceSystemData == null)
                    m_ServiceSystemData = ContainerProvider.GetInstance<IServiceSystemData>("ServiceSystemData");
                return m_ServiceSystemData;
            }
            set { m_ServiceSystemData = value; }
        }

        #region 2 Laser Measurement
        /// <summary>
        /// Reference to ViewModel 2 Laser Measurement
        /// </summary>
        IVmMeasurementDiameter2Laser ViewModelDNMeasurement2Laser;

        /// <summary>
        /// Reference to view of ViewModel 2 Laser Measurement
        /// </summary>
        IViMeasurementDiameter2Laser ViewDNMeasurement2Laser;

        /// <summary>
        /// Reference to view 2 Laser chart
        /// </summary>
        IViMeasurementDiameter2LaserChartImage ViewMeasurementDiameter2LaserChartImage;
        #endregion

        #region 1 Laser Point Measurement
        /// <summary>
        /// Reference to ViewModel 1 Laser Measurement
        /// </summary>
        IVmMeasurementLaser ViewModelDNMessungLaser;

        /// <summary>
        /// Reference to View Model Measurement Laser
        /// </summary>
        IViMeasurementLaser ViewDNMessung;

        /// <summary>
        /// Reference to viewresults
        /// </summary>
        IViMeasurementLaserResult ViewMeasurementLaserResult;
        #endregion 

        #region Diameter with Lift Measurement
        /// <summary>
        /// Reference to ViewModel Diameter with Lift Measurement
        /// </summary>
        IVmMeasurementDiameterWithLift ViewModelDNMeasurementWithLift;

        /// <summary>
        /// Reference to view of ViewModel Diameter with Lift Measurement
        /// </summary>
        IViMeasurementDiameterWithLift ViewDNMeasurementWithLift;
        #endregion

        #region Diameter Select Page
        /// <summary>
        /// Reference to ViewModel measurement select page
        /// </summary>
        IViMeasurementDiameterSelectPage ViewMeasurementDiameterSelectPage;

        /// <summary>
        /// Reference to ViewModel measurement select page
        /// </summary>
        IVmMeasurementDiameterSelectPage VmMeasurementDiameterSelectPage;
        #endregion

        /// <summary>
        /// View model of the measurement that is currently running. The setter moves the
        /// subscribers gathered in m_MeasurementCompleteHandler from the old view model to the new
        /// one, so MeasurementComplete listeners follow the active flavour. Assigning the same
        /// instance again does nothing, which keeps the handler from being attached twice.
        /// </summary>
        private IVmMeasurement VmMeasurementDiameter
        {
            get
            {
                return m_VmMeasurementDiameter;
            }
            set
            {
                if (m_VmMeasurementDiameter != value)
                {
                    // An is-check is false for null, so the first assignment from null only
                    // subscribes. A new view model that does not implement IMeasurement becomes
                    // active without any event wiring.
                    if (m_VmMeasurementDiameter is IMeasurement)
                        ((IMeasurement)m_VmMeasurementDiameter).MeasurementComplete -= m_MeasurementCompleteHandler;

                    m_VmMeasurementDiameter = value;

                    if (m_VmMeasurementDiameter is IMeasurement)
                        ((IMeasurement)m_VmMeasurementDiameter).MeasurementComplete += m_MeasurementCompleteHandler;
                }
            }
        }

        private IVmMeasurement m_VmMeasurementDiameter = null; 
        /// <summary>
        /// Built and activated only by InitAndRegister2LaserDNDFPointMeasurement, together with the
        /// view below.
        /// </summary>
        private IVmMeasurementLaser ViewModel2LaserDNDFPointMeasurement;
        private IViMeasurementLaser View2LaserDNDFPointMeasurement;
        private IScrollablePageRegistry m_ScrollablePageRegistry = null;
        /// <summary>
        /// Flavour chosen on the select page. Start loads it from configuration, and
        /// OnScrollInvisibleComplete writes it back as an int, so a choice carries over into the
        /// next Start.
        /// </summary>
        private ESelectedDiameterMeasurement m_SelectedDiameterMeasurement;
        /// <summary>
        /// True while the 2 laser measurement is the active flavour. OnScrollInvisibleComplete
        /// reads it to decide whether the 2 laser view model must be closed and its tab page
        /// hidden.
        /// </summary>
        private bool m_Is2LaserActive = false;
        /// <summary>
        /// Combined delegate of all MeasurementComplete subscribers of this controller. It is kept
        /// here so the VmMeasurementDiameter setter can re-attach it to each newly active view
        /// model.
        /// </summary>
        private MeasurementCompletedHandler m_MeasurementCompleteHandler;

        /// <summary>
        /// Resolved once from the Spring context and cached. Every InitAndRegister... method checks
        /// IsRegistered before registering, so repeated starts add each page only once.
        /// </summary>
        private IScrollablePageRegistry ScrollablePageRegistry
        {
            get
            {
                if (m_ScrollablePageRegistry == null)
                    m_ScrollablePageRegistry = ((IScrollablePageRegistry)Spring.Context.Support.ContextRegistry.GetContext().GetObject("ScrollablePageRegistry"));
                return m_ScrollablePageRegistry;
            }
        }

        /// <summary>
        /// Not cached; each access returns ConfigurationManager.Instance.
        /// </summary>
        private IConfigurationManager ConfigManager
        {
            get
            {
                return ConfigurationManager.Instance;
            }
        }

        /// <summary>
        /// Eventstarts the Control
        /// </summary>
        /// <param name="aIs2LaserActive"></param>
        /// <returns></returns>
        public bool Start(out bool aIs2LaserActive)
        {
            // Both flags start false, so every early return reports no 2 laser run. They are set
            // true only on the 2 laser paths.
            aIs2LaserActive = false;
            m_Is2LaserActive = false;
            // Licence for the measurement is here!
            if (TimeConverter.FeatureAvailable(EFeatureType.DiameterMeasurement) != EFeatureAvailableStatus.AsLicensed)
            {
                // Without the licensed feature the user only gets an info box, and nothing is
                // initialised or registered.
                MessageDialog.Instance.ShowMessageBox(resMessageText.MeasDN_NoLic, EMessageDialogType.Info, false);
                return false;
            }

            // Receives error text from the Start... helpers. Only the plain laser branch without a
            // lift-capable device shows it.
            string sErrText = "";

            // This first group of three camera devices uses the 2 laser measurement. The flags are
            // raised before starting and lowered again if Start2LaserMeasurement fails, which
            // happens when the view model's Init returns false.
            if (ServiceSystemData.CameraDevice == ECameraDevices.Visu23120 || ServiceSystemData.CameraDevice == ECameraDevices.VisuPoIE23120 || ServiceSystemData.CameraDevice == ECameraDevices.VisuPoHD23120)
            {
                m_Is2LaserActive = true;
                aIs2LaserActive = true;
                if (Start2LaserMeasurement(out sErrText))
                {
                    // After a successful 2 laser start, the page state opens on the 2 laser page
                    // and the laser point and lift pages are disabled, so no other flavour can be
                    // chosen.
                    m_CoOverview.LoadScrollablePagesState(EScrollablePagesStates.DiameterMeasurement2Laser, true, EScrollablePages.DiameterMeasurement2Laser);
                    CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.DiameterLaserMeasurement);
                    CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.DiameterMeasurementWithLift);
                    return true;
                }
                else
                {
                    m_Is2LaserActive = false;
                    return false;
                }
            }

            // The second camera group also uses the 2 laser measurement, but the started view
            // model must confirm its video hardware state first. Otherwise an info box naming the
            // camera device is shown, the just-initialised measurement is closed again, and both
            // flags stay false.
            if (ServiceSystemData.CameraDevice == ECameraDevices.VisuPoIE23121 || ServiceSystemData.CameraDevice == ECameraDevices.VisuPoHD23121)
            {
                if (Start2LaserMeasurement(out sErrText))
                {
                    if (!ViewModelDNMeasurement2Laser.CheckVideoHardwareStateForTwoLaserMeasurement())
                    {
                        MessageDialog.Instance.ShowMessageBox(
                            string.Format(resMessageText.DnMeasurementWithCameraNotAvailableWhileRecoring, MIRAVEL.Common.EnumHelper.EnumHelper.GetText(ServiceSystemData.CameraDevice)),
                            resMessageText.OperationNotPossible, EMessageDialogType.Info, false);

                        ViewModelDNMeasurement2Laser.MeasurementClose();
                        return false;
                    }
                    // Unlike the first group, the flags are raised only after the hardware check
                    // has passed.
                    m_Is2LaserActive = true;
                    aIs2LaserActive = true;
                    m_CoOverview.LoadScrollablePagesState(EScrollablePagesStates.DiameterMeasurement2Laser, true, EScrollablePages.DiameterMeasurement2Laser);
                    CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.DiameterLaserMeasurement);
                    CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.DiameterMeasurementWithLift);
                    return true;
                }
                else
                    return false;
            }

            // Laser Point Measurement or Lift Measurement

            m_SelectedDiameterMeasurement = (ESelectedDiameterMeasurement)ConfigManager.GetValue(ConfigurationManager.Keys.MeasurementDiameter.SelectedDiameterMeasurement, ESelectedDiameterMeasurement.None);

            // get configured measurement or if not configured show selection between laser and lift measurement
            // DN Laser Point Measurement and Lift only EDE79 (MIRAVEL79:338347)
            if (ServiceSystemData.EdeDevice is IEde79 && ServiceSystemData.EdeDevice.DeviceStatus == EDeviceStatus.On && ServiceSystemData.TractorCanHaveLift)
            {
                // This branch runs only with an IEde79 device that is switched on and a tractor
                // that can have a lift. The select page objects are created once and reused, and
                // the Controller link lets the page call OnSelectLaserMeasurement and
                // OnSelectLiftMeasurement on this controller.
                if (VmMeasurementDiameterSelectPage == null)
                    VmMeasurementDiameterSelectPage = (IVmMeasurementDiameterSelectPage)Spring.Context.Support.ContextRegistry.GetContext().GetObject("VmMeasurementDiameterSelectPage");

                if (ViewMeasurementDiameterSelectPage == null)
                    ViewMeasurementDiameterSelectPage = (IViMeasurementDiameterSelectPage)Spring.Context.Support.ContextRegistry.GetContext().GetObject("ViewMeasurementDiameterSelectPage");

                VmMeasurementDiameterSelectPage.Controller = this;
                ViewMeasurementDiameterSelectPage.ViewModel = VmMeasurementDiameterSelectPage;

                // The select page is registered on the first start only; later starts reuse the
                // registration.
                if (!ScrollablePageRegistry.IsRegistered(EScrollablePages.DiameterMeasurementSelect.ToString()))
                {
                    ScrollablePageRegistry.RegisterScrollablePage(EScrollablePages.DiameterMeasurementSelect.ToString(), ViewMeasurementDiameterSelectPage as IScrollablePage);
                }

                // None means no choice has been saved yet. The DiameterMeasurement state is loaded
                // without naming a start page and no measurement is started here; the select page
                // callbacks start one later.
                if (m_SelectedDiameterMeasurement == ESelectedDiameterMeasurement.None)
                {
                    m_CoOverview.LoadScrollablePagesState(EScrollablePagesStates.DiameterMeasurement, true);
                }
                else if (m_SelectedDiameterMeasurement == ESelectedDiameterMeasurement.DiameterWithLift)
                {
                    // A saved lift choice starts the lift measurement directly and disables the
                    // laser point page.
                    InitAndRegisterLiftMeasurement();
                    if (StartLiftMeasurement(out sErrText))
                    {
                        m_CoOverview.LoadScrollablePagesState(EScrollablePagesStates.DiameterMeasurement, true, EScrollablePages.DiameterMeasurementWithLift);
                        CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.DiameterLaserMeasurement);
                        return true;
                    }
                }
                else // EScrollablePages.DiameterLaserMeasurement (Laser Point Measurement)
                {
                    // Any other saved value takes this branch, including Laser2, which
                    // OnSelectLaserMeasurement writes; it starts the laser point measurement.
                    InitAndRegisterLaserMeasurement();
                    if (StartLaserMeasurement(out sErrText))
                    {
                        m_CoOverview.LoadScrollablePagesState(EScrollablePagesStates.DiameterMeasurement, true, EScrollablePages.DiameterLaserMeasurement);
                        CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.DiameterMeasurementWithLift);
                        return true;
                    }
                }
            }
            else
            {
                // Without the lift-capable device, the plain laser measurement starts in the
                // DiameterMeasurementLaser state and no select page is involved.
                if (StartLaserMeasurement(out sErrText))
                {
                    m_CoOverview.LoadScrollablePagesState(EScrollablePagesStates.DiameterMeasurementLaser);
                    return true;
                }
                else
                {
                    MessageDialog.Instance.ShowMessageBox(sErrText, EMessageDialogType.Error, false);
                    return false;
                }
            }
            // StartLiftMeasurement and StartLaserMeasurement always return true, so this line is
            // reached only in the None case. There the select page is left to start a measurement.
            return true;
        }

        /// <summary>
        /// Creates the lift view and view model together, once, and wires them to each other and to
        /// this controller. The page is registered only while m_CoOverview is set.
        /// </summary>
        private void InitAndRegisterLiftMeasurement()
        {
            // Lift Measurement with lift
            if (ViewModelDNMeasurementWithLift == null)
            {
                ViewModelDNMeasurementWithLift = (IVmMeasurementDiameterWithLift)Spring.Context.Support.ContextRegistry.GetContext().GetObject("VmMeasurementDiameterWithLift");
                ViewDNMeasurementWithLift = (IViMeasurementDiameterWithLift)Spring.Context.Support.ContextRegistry.GetContext().GetObject("ViewMeasurementDiameterWithLift");
                ViewModelDNMeasurementWithLift.View = ViewDNMeasurementWithLift;
                ViewModelDNMeasurementWithLift.Controller = this;
                ViewDNMeasurementWithLift.ViewModel = ViewModelDNMeasurementWithLift;
            }
            // Runs on every call, even when the objects already exist. Start calls this method and
            // then StartLiftMeasurement calls it again, so units are initialised twice on that
            // path.
            ViewModelDNMeasurementWithLift.View.InitializeUnits();

            if (m_CoOverview != null )
            {
                if (!ScrollablePageRegistry.IsRegistered(EScrollablePages.DiameterMeasurementWithLift.ToString()))
                {
                    ScrollablePageRegistry.RegisterScrollablePage(EScrollablePages.DiameterMeasurementWithLift.ToString(), ViewDNMeasurementWithLift as IScrollablePage);
                }
            }
        }

        /// <summary>
        /// Builds or reuses the laser point objects. Unlike the lift path, the wiring, Initialize,
        /// Reset and SetActive(true) run on every call, so each start begins from a reset view
        /// model.
        /// </summary>
        private void InitAndRegisterLaserMeasurement()
        {
            if (ViewModelDNMessungLaser == null)
            {
                // it's important to have the same naming as in Design-time binding, because of the CheckDataContextBeforeInitializeControl()
                // in the  _vi<measurement>.xaml.cs view control 
                ViewModelDNMessungLaser = (IVmMeasurementLaser)Spring.Context.Support.ContextRegistry.GetContext().GetObject("VmMeasurementDiameter");
            }

            // View
            if (ViewDNMessung == null)
            {
                ViewDNMessung = ((IViMeasurementLaser)Spring.Context.Support.ContextRegistry.GetContext().GetObject("ViMeasurementLaser"));
            }

            if (ViewMeasurementLaserResult == null)
            {
                ViewMeasurementLaserResult = ((IViMeasurementLaserResult)Spring.Context.Support.ContextRegistry.GetContext().GetObject("ViMeasurementDiameterResults"));
            }

            // Mode, result page and view model are set on the view before InitializeUnits.
            // InitializeUnits is reached through the ResultPage property just assigned, so that
            // assignment must come first.
            ViewDNMessung.Mode = EMeasurementLaserMode.Diameter;
            ViewDNMessung.ResultPage = ViewMeasurementLaserResult;
            ViewDNMessung.ViewModel = ViewModelDNMessungLaser;

            ViewDNMessung.ResultPage.InitializeUnits();

            ViewModelDNMessungLaser.View = ViewDNMessung;
            ViewModelDNMessungLaser.Controller = this;

            // StartLaserMeasurement calls Initialize once more after this method returns.
            ViewModelDNMessungLaser.Initialize();
            ViewModelDNMessungLaser.Reset();
            ViewModelDNMessungLaser.SetActive(true);

            // Registers the view under the laser point page name the first time only.
            if (!ScrollablePageRegistry.IsRegistered(EScrollablePages.DiameterLaserMeasurement.ToString()))
            {
                ScrollablePageRegistry.RegisterScrollablePage(EScrollablePages.DiameterLaserMeasurement.ToString(), ViewDNMessung as IScrollablePage);
            }
        }

        /// <summary>
        /// Inits and register 2 Laser measurment engine
        /// </summary>
        /// <returns></returns>
        private bool InitAndRegister2LaserMeasurement()
        {
            // it's important to have the same naming as in Design-time binding, because of the CheckDataContextBeforeInitializeControl()
            // in the  _vi<measurement>.xaml.cs view control 
            if (ViewModelDNMeasurement2Laser == null)
            {
                // The objects are created only once; all the configuration below is reapplied on
                // every start.
                ViewModelDNMeasurement2Laser = (IVmMeasurementDiameter2Laser)Spring.Context.Support.ContextRegistry.GetContext().GetObject("VmMeasurementDiameter2Laser");
            }

            if (ViewDNMeasurement2Laser == null)
            {
                ViewDNMeasurement2Laser = (IViMeasurementDiameter2Laser)Spring.Context.Support.ContextRegistry.GetContext().GetObject("ViMeasurementDiameter2Laser");
            }

            if (ViewMeasurementDiameter2LaserChartImage == null)
            {
                ViewMeasurementDiameter2LaserChartImage = (IViMeasurementDiameter2LaserChartImage)Spring.Context.Support.ContextRegistry.GetContext().GetObject("ViMeasurementDiameter2LaserChartImage");
            }

            // The requested measurement type goes to both the view model and the view. The OK
            // button shows only when RequestedByCodingengine is true, and true is also the
            // fallback for a use case controller that does not implement IUseCaseMeasurement.
            ViewModelDNMeasurement2Laser.MeasurementType = RequestedMeasurementType;
            ViewDNMeasurement2Laser.ViewModel = ViewModelDNMeasurement2Laser;
            ViewDNMeasurement2Laser.ShowOKButton = RequestedByCodingengine;
            ViewDNMeasurement2Laser.Measurement2LaserUseVersion = EMeasurement2LaserUseVersion.Diameter;
            ViewDNMeasurement2Laser.SetMeasurementType(RequestedMeasurementType);

            ViewModelDNMeasurement2Laser.View = ViewDNMeasurement2Laser;
            ViewModelDNMeasurement2Laser.Controller = this;
            ViewModelDNMeasurement2Laser.InspectionID = InspectionID;
            ViewModelDNMeasurement2Laser.MainactivityId = null;

            // The decimal place defaults to 0, and a missing key gets 0 written back so later
            // reads find it. A stored value must be a boxed int, since the unboxing cast fails for
            // any other type. Example: an unset key yields 0 and stores 0; a stored 2 gives two
            // decimals on both the view and the chart.
            int iDecimalPlace = 0;
            object decimalPlace = ConfigManager.GetValue(ConfigurationManager.Keys.MeasurementDiameter.DecimalPlace, null);
            if (decimalPlace != null)
            {
                iDecimalPlace = (int)decimalPlace;
            }
            else
            {
                ConfigManager.SetValue(ConfigurationManager.Keys.MeasurementDiameter.DecimalPlace, iDecimalPlace);
            }
            ViewDNMeasurement2Laser.DecimalPlace = iDecimalPlace;

            // Der Inspectionid Wert aus dem Inspection-Objekt muss gesetzt werden, bevor Init() aufgerufen wird, da im Init() diese ID verwendet wird.
            // Damit man ggf. vorhandene Aktivitätendaten laden kann.
            // In der Inspection Version immer mit InspectionID! Messungen im gleichen Arbeitsgang duerfen nicht gelöscht werden (DN/FU2/WT).
            if (InspectionID.HasValue)
                ViewModelDNMeasurement2Laser.MainactivityId = null;

            // If Init fails, the method stops before the chart, tab page and registration are set
            // up, and Start2LaserMeasurement reports failure.
            if (!ViewModelDNMeasurement2Laser.Init(null,0,null,false,null))
            {
                return false;
            }

            // The chart view gets the same decimal place, use version and measurement type as the
            // main view. It is then attached to the view model and cleared of earlier chart
            // controls.
            if (ViewMeasurementDiameter2LaserChartImage != null)
            {
                ViewMeasurementDiameter2LaserChartImage.DecimalPlace = iDecimalPlace;
                ViewMeasurementDiameter2LaserChartImage.Measurement2LaserUseVersion = EMeasurement2LaserUseVersion.Diameter;
                ViewMeasurementDiameter2LaserChartImage.ViewModel = ViewModelDNMeasurement2Laser;
                ViewMeasurementDiameter2LaserChartImage.SetMeasurementType(RequestedMeasurementType);
                ViewModelDNMeasurement2Laser.ViewChartImage = ViewMeasurementDiameter2LaserChartImage;
                ViewModelDNMeasurement2Laser.ViewChartImage.ChartControlsClear();
            }
            // Hands the chart to the use case controller as its tab page. A null chart passes
            // through the cast as null.
            SetTabPage((ICustomTabPage)ViewMeasurementDiameter2LaserChartImage);

            if (!ScrollablePageRegistry.IsRegistered(EScrollablePages.DiameterMeasurement2Laser.ToString()))
            {
                ScrollablePageRegistry.RegisterScrollablePage(EScrollablePages.DiameterMeasurement2Laser.ToString(), ViewDNMeasurement2Laser as IScrollablePage);
            }

            return true;
        }

        /// <summary>
        /// Follows the InitAndRegisterLaserMeasurement pattern with its own view, view model and
        /// page name. It shares ViewMeasurementLaserResult with the laser point path but does not
        /// call InitializeUnits on it.
        /// </summary>
        private void InitAndRegister2LaserDNDFPointMeasurement()
        {
            if (ViewModel2LaserDNDFPointMeasurement == null)
            {
                // it's important to have the same naming as in Design-time binding, because of the CheckDataContextBeforeInitializeControl()
                // in the  _vi<measurement>.xaml.cs view control 
                ViewModel2LaserDNDFPointMeasurement = (IVmMeasurementLaser)Spring.Context.Support.ContextRegistry.GetContext().GetObject("VmMeasurement2LaserDNDFPointMeasurement");
            }

            // View
            if (View2LaserDNDFPointMeasurement == null)
            {
                View2LaserDNDFPointMeasurement = ((IViMeasurementLaser)Spring.Context.Support.ContextRegistry.GetContext().GetObject("ViMeasurementDNDF2LaserPointMeasurement"));
            }

            if (ViewMeasurementLaserResult == null)
            {
                ViewMeasurementLaserResult = ((IViMeasurementLaserResult)Spring.Context.Support.ContextRegistry.GetContext().GetObject("ViMeasurementDiameterResults"));
            }

            View2LaserDNDFPointMeasurement.Mode = EMeasurementLaserMode.Diameter;
            View2LaserDNDFPointMeasurement.ResultPage = ViewMeasurementLaserResult;
            View2LaserDNDFPointMeasurement.ViewModel = ViewModel2LaserDNDFPointMeasurement;

            ViewModel2LaserDNDFPointMeasurement.View = View2LaserDNDFPointMeasurement;
            ViewModel2LaserDNDFPointMeasurement.Controller = this;
            ViewModel2LaserDNDFPointMeasurement.Initialize();
            ViewModel2LaserDNDFPointMeasurement.Reset();
            ViewModel2LaserDNDFPointMeasurement.SetActive(true);

            if (!ScrollablePageRegistry.IsRegistered(EScrollablePages.DiameterMeasurement2LaserPointMeasurement.ToString()))
            {
                ScrollablePageRegistry.RegisterScrollablePage(EScrollablePages.DiameterMeasurement2LaserPointMeasurement.ToString(), View2LaserDNDFPointMeasurement as IScrollablePage);
            }

        }

        /// <summary>
        /// Start 2 Laser measurment engine
        /// </summary>
        /// <returns></returns>
        private bool Start2LaserMeasurement(out string aErrorText)
        {
            // The error text is always empty here; a failing Init shows only in the false result.
            aErrorText = "";
            if (!InitAndRegister2LaserMeasurement())
            {
                return false;
            }

            // Only the 2 laser page stays enabled. The assignment to VmMeasurementDiameter that
            // follows moves the MeasurementComplete subscribers onto the 2 laser view model.
            if (m_CoOverview != null)
            {
                CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.DiameterMeasurementWithLift);
                CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.DiameterLaserMeasurement);
                CoOverview.ControllerScrollablePages.EnablePage(EScrollablePages.DiameterMeasurement2Laser, true);
            }

            VmMeasurementDiameter = ViewModelDNMeasurement2Laser;

            return true;
        }

        /// <summary>
        /// Always returns true with empty error text. It resets the lift view model, enables the
        /// lift page and makes the lift view model the active one.
        /// </summary>
        private bool StartLiftMeasurement(out string aErrorText)
        {
            InitAndRegisterLiftMeasurement();

            ViewModelDNMeasurementWithLift.Reset();

            // Control Scroll Pages	
            if (m_CoOverview != null)
            {
                CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.DiameterLaserMeasurement);
                CoOverview.ControllerScrollablePages.EnablePage(EScrollablePages.DiameterMeasurementWithLift, true);
            }

            VmMeasurementDiameter = ViewModelDNMeasurementWithLift;
            aErrorText = "";
            return true;
        }

        /// <summary>
        /// Always returns true with empty text, so the callers' error boxes for a false result are
        /// not reached from here.
        /// </summary>
        private bool StartLaserMeasurement(out string aErrorText)
        {
            InitAndRegisterLaserMeasurement();

            ViewModelDNMessungLaser.Initialize();

            // Control Scroll Pages	
            if (m_CoOverview != null)
            {
                CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.DiameterMeasurementWithLift);
                CoOverview.ControllerScrollablePages.EnablePage(EScrollablePages.DiameterLaserMeasurement, true);
            }

            VmMeasurementDiameter = ViewModelDNMessungLaser;
            aErrorText = "";
            return true;
        }

        /// <summary>
        /// Disables the other three diameter pages before enabling the 2 laser point page, then
        /// makes its view model the active one. It returns true with empty text.
        /// </summary>
        private bool Start2LaserDNDFPointMeasurement(out string aErrorText)
        {
            InitAndRegister2LaserDNDFPointMeasurement();

            // Control Scroll Pages	
            if (m_CoOverview != null)
            {
                CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.DiameterMeasurementWithLift);
                CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.DiameterLaserMeasurement);
                CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.DiameterMeasurement2Laser);

                CoOverview.ControllerScrollablePages.EnablePage(EScrollablePages.DiameterMeasurement2LaserPointMeasurement, true);
            }

            VmMeasurementDiameter = ViewModel2LaserDNDFPointMeasurement;
            aErrorText = "";
            return true;
        }

        # region Implementation of ICoMeasurementDiameter

        /// <summary>
        /// Refernece to use case measurment diameter
        /// </summary>
        public ICoScrollableControl UseCaseMeasurmentDiameter { get; set; }

        /// <summary>
        /// Set current tab page 
        /// </summary>
        public void SetTabPage(ICustomTabPage aChart)
        {
            // Tab page calls are forwarded only when the use case controller implements
            // ICoTabPageControl; otherwise they are silently ignored. The same rule holds for
            // ShowTabPage, ShowMeasurementLiveVideoTabPage and SaveResultImage below.
            if (UseCaseMeasurmentDiameter != null && UseCaseMeasurmentDiameter is ICoTabPageControl)
            {
                ((ICoTabPageControl)UseCaseMeasurmentDiameter).SetTabPage(aChart);
            }
        }
        /// <summary>
        /// Show current tab page
        /// </summary>
        /// <param name="aShow"></param>
        public void ShowTabPage(bool aShow)
        {
            if (UseCaseMeasurmentDiameter != null && UseCaseMeasurmentDiameter is ICoTabPageControl)
            {
                ((ICoTabPageControl)UseCaseMeasurmentDiameter).ShowTabPage(aShow);
            }
        }
        /// <summary>
        /// Show measurement life video tab page
        /// </summary>
        public void ShowMeasurementLiveVideoTabPage()
        {
            if (UseCaseMeasurmentDiameter != null && UseCaseMeasurmentDiameter is ICoTabPageControl)
            {
                ((ICoTabPageControl)UseCaseMeasurmentDiameter).ShowMeasurementLiveVideoTabPage();
            }
        }

        /// <summary>
        /// Save result image
        /// </summary>
        /// <param name="anImage"></param>
        public void SaveResultImage(Bitmap anImage)
        {
            // The bitmap is passed on as given. When no suitable controller is set, nothing is
            // saved.
            if (UseCaseMeasurmentDiameter != null && UseCaseMeasurmentDiameter is ICoTabPageControl)
            {
                ((ICoTabPageControl)UseCaseMeasurmentDiameter).SaveResultImage(anImage);
            }
        }
        #endregion

        #region Implementation IUseCaseMeasurement
        /// <summary>
        /// Relays to the use case controller when one is set.
        /// </summary>
        public void OnScrollVisibleComplete()
        {
            if (UseCaseMeasurmentDiameter != null)
            {
                UseCaseMeasurmentDiameter.OnScrollVisibleComplete();
            }
        }

        public void OnScrollInvisibleComplete()
        {
            // When the select page is showing as the use case is left, subscribers are called
            // directly with an empty value list. This way they still get a completion call.
            if(SelectPageVisible)  
            {
                if (m_MeasurementCompleteHandler != null)
                {
                    m_MeasurementCompleteHandler(this, new List<ValueUnitPair>());
                }
            }
            // Save setting
            ConfigManager.SetValue(ConfigurationManager.Keys.MeasurementDiameter.SelectedDiameterMeasurement, (int)m_SelectedDiameterMeasurement);

            // The chosen flavour was saved just before as an int for the next Start. If the 2
            // laser measurement was active, its charts are cleared, the measurement is closed and
            // the tab page hidden. This relies on ViewChartImage having been set in
            // InitAndRegister2LaserMeasurement.
            if(m_Is2LaserActive)
            { 
                ViewModelDNMeasurement2Laser.ViewChartImage.ChartControlsClear();
                ViewModelDNMeasurement2Laser.MeasurementClose();
                ShowTabPage(false);
            }
            
            // The use case controller is notified last, after the local cleanup.
            if (UseCaseMeasurmentDiameter != null)
            {
                UseCaseMeasurmentDiameter.OnScrollInvisibleComplete();
            }
        }
        #endregion

        #region Implementation of ICoMeasurementDiameterSelectPage
        /// <summary>
        /// Stores Laser2 and starts the laser point measurement. Start treats Laser2 as the laser
        /// point choice, because every value other than None and DiameterWithLift takes that
        /// branch.
        /// </summary>
        public void OnSelectLaserMeasurement()
        {
            string sErrText = "";
            m_SelectedDiameterMeasurement = ESelectedDiameterMeasurement.Laser2;

            if (!StartLaserMeasurement(out sErrText))
            {
                MessageDialog.Instance.ShowMessageBox(sErrText, EMessageDialogType.Error, false);
            }
        }

        /// <summary>
        /// Stores the lift choice, so the next Start goes straight into the lift measurement
        /// instead of waiting on the select page.
        /// </summary>
        public void OnSelectLiftMeasurement()
        {
            string sErrText = "";
            m_SelectedDiameterMeasurement = ESelectedDiameterMeasurement.DiameterWithLift;

            if (!StartLiftMeasurement(out sErrText))
            {
                MessageDialog.Instance.ShowMessageBox(sErrText, EMessageDialogType.Error, false);
            }
        }

        /// <summary>
        /// Closes the current page state; CoOverview must be set.
        /// </summary>
        public void OnClickClose()
        {
            CoOverview.ControllerScrollablePages.CloseState();
        }

        /// <summary>
        /// This class only reads it, in OnScrollInvisibleComplete, to decide whether to send the
        /// empty completion call.
        /// </summary>
        public bool SelectPageVisible { get; set; }

        #endregion

        #region Implementation of IMeasurement

        /// <summary>
        /// Occures when closed
        /// </summary>
        public event MeasurementCompletedHandler MeasurementComplete
        {
            // Keeps the handler in m_MeasurementCompleteHandler for later view models and also
            // subscribes it on the active one, so a subscriber added mid-run is reached at once.
            // Removing mirrors this on both.
            add
            {
                m_MeasurementCompleteHandler += value;
                if (VmMeasurementDiameter != null && VmMeasurementDiameter is IMeasurement)
                    ((IMeasurement)VmMeasurementDiameter).MeasurementComplete += value;
            }
            remove
            {
                m_MeasurementCompleteHandler -= value;
                if (VmMeasurementDiameter != null && VmMeasurementDiameter is IMeasurement)
                    ((IMeasurement)VmMeasurementDiameter).MeasurementComplete -= value;
            }
        }
        #endregion

        #region Implementation of IUseCaseMeasurment
        /// <summary>
        /// Return reference to measurement dll
        /// </summary>
        public IMeasurement Measurement
        {
            // Returns the use case controller's measurement, or null when that controller is
            // missing or is not an IUseCaseMeasurement.
            get
            {
                if (UseCaseMeasurmentDiameter != null && UseCaseMeasurmentDiameter is IUseCaseMeasurement)
                {
                    return ((IUseCaseMeasurement)UseCaseMeasurmentDiameter).Measurement;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets/sets inspection id
        /// </summary>
        public long? InspectionID
        {
            // Reads and writes go straight to the use case controller. Without a suitable one the
            // getter yields null and the setter drops the value. InitAndRegister2LaserMeasurement
            // passes this id to the view model before Init.
            get
            {
                if (UseCaseMeasurmentDiameter != null && UseCaseMeasurmentDiameter is IUseCaseMeasurement)
                {
                    return ((IUseCaseMeasurement)UseCaseMeasurmentDiameter).InspectionID;
                }
                return null;
            }
            set
            {
                if (UseCaseMeasurmentDiameter != null && UseCaseMeasurmentDiameter is IUseCaseMeasurement)
                {
                    ((IUseCaseMeasurement)UseCaseMeasurmentDiameter).InspectionID = value;
                }
            }
        }



        /// <summary>
        /// Gets/sets Requested measurement type
        /// </summary>
        public EMeasurementTypes? RequestedMeasurementType
        {
            // Falls back in steps: the controller's own value when it implements
            // IUseCaseMeasurement, DiameterLaserMeasurment for any other non-null controller, and
            // null when none is set. Example: a controller that only implements
            // ICoScrollableControl yields DiameterLaserMeasurment.
            get
            {
                if (UseCaseMeasurmentDiameter != null && UseCaseMeasurmentDiameter is IUseCaseMeasurement)
                {
                    return ((IUseCaseMeasurement)UseCaseMeasurmentDiameter).RequestedMeasurementType;
                }
                if (UseCaseMeasurmentDiameter != null)
                {
                    return EMeasurementTypes.DiameterLaserMeasurment;
                }
                return null;
            }
            set
            {
                // Dropped when the controller cannot hold it, so the getter's fallbacks stay in
                // effect.
                if (UseCaseMeasurmentDiameter != null && UseCaseMeasurmentDiameter is IUseCaseMeasurement)
                {
                    ((IUseCaseMeasurement)UseCaseMeasurmentDiameter).RequestedMeasurementType = value;
                }
            }
        }

        /// <summary>
        /// Gets/sets RequestedByCodingengine
        /// </summary>
        public bool RequestedByCodingengine
        {
            // Uses the same fallback shape: the controller's value, true for a controller without
            // IUseCaseMeasurement, and false when none is set. The result decides whether the 2
            // laser view shows its OK button.
            get
            {
                if (UseCaseMeasurmentDiameter != null && UseCaseMeasurmentDiameter is IUseCaseMeasurement)
                {
                    return ((IUseCaseMeasurement)UseCaseMeasurmentDiameter).RequestedByCodingengine;
                }
                if (UseCaseMeasurmentDiameter != null)
                {
                    return true;
                }
                return false;
            }
            set
            {
                // Dropped when the controller cannot hold it, as with the other forwarded
                // settings.
                if (UseCaseMeasurmentDiameter != null && UseCaseMeasurmentDiameter is IUseCaseMeasurement)
                {
                    ((IUseCaseMeasurement)UseCaseMeasurmentDiameter).RequestedByCodingengine = value;
                }
            }
        }
        #endregion
    }
}
