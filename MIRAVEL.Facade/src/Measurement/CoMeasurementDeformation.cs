/*
 * Starts a deformation measurement and picks its path from the license, the push mode and the
 * configured camera device. The DHV, LMV and BXCAMFHD cameras, and the Videocomponent and
 * ProtocolVisionAKCxx cameras after a video hardware check, use the two-laser diameter measurement
 * set to deformation mode. All other cameras use the single-laser deformation view model. Each
 * path fetches its views lazily from Spring, registers pages with the scrollable page registry and
 * switches the overview's page state. m_Is2LaserActive records the path taken, so that hiding the
 * page closes the two-laser measurement only when it was used. The IUseCaseMeasurement values and
 * the tab and scroll calls are forwarded to UseCaseMeasurmentDeformation, with fixed fallbacks
 * when it lacks the interface.
 */
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Gui.Interface.Common;
using System.Drawing;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Common.MessageString;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Hardware.Interface.Common;
using TimeAdapter = MIRAVEL.Common.TimeAdapter;
using Configuration = MIRAVEL.Common.Interface.Configuration;

namespace MIRAVEL.Facade.Measurement
{
    /// <summary>
    /// Messung Deformation
    /// </summary>
    public class CoMeasurementDeformation : MIRAVEL.Facade.Interface.Measurement.ICoMeasurementDeformation, MIRAVEL.Measurement.Interface.IUseCaseMeasurement, MIRAVEL.Gui.Interface.Measurement.ICoTabPageControl, ICoScrollableControl
    {
        /// <summary>
        /// Overview controller that switches page states. The two-laser success branches in Start
        /// call it without checking for null.
        /// </summary>
        private MIRAVEL.Facade.Interface.ICoOverviewScrollableControl m_CoOverview;

        /// <summary>
        /// Eigenschaft
        /// </summary>
        public MIRAVEL.Facade.Interface.ICoOverviewScrollableControl CoOverview
        {
            get { return m_CoOverview; }
            set { m_CoOverview = value; }
        }

        /// <summary>
        /// Resolved on first access through ContainerProvider; the setter allows another instance
        /// to be assigned.
        /// </summary>
        private IServiceSystemData m_ServiceSystemData = null;

        /// <summary>
        /// Eigenschaft
        /// </summary>
        public IServiceSystemData ServiceSystemData
        {
            get { return m_ServiceSystemData ?? (m_ServiceSystemData = ContainerProvider.GetInstance<IServiceSystemData>(GuiContainerItemKeys.ServiceSystemData)); }
            set { m_ServiceSystemData = value; }
        }

        #region Member

        /// <summary>
        /// Messung für Deformation
        /// </summary>
        private IVmMeasurementLaser ViewModelDeformation;

        /// <summary>
        /// View für Messung von Deformation
        /// </summary>
        private IViMeasurementLaser ViewMeasurementLaser;

        /// <summary>
        /// View für das chart-Control
        /// </summary>
        private IViMeasurementLaserResult ViewMeasurementLaserResult;

        /// <summary>
        /// Messung für 2LaserIntegrationMessungDurchmesser
        /// </summary>
        private IVmMeasurementDiameter2Laser ViewModelDNMeasurement2Laser;

        /// <summary>
        /// View für Messung von 2LaserIntegrationMessungDurchmesser
        /// </summary>
        private IViMeasurementDiameter2Laser ViewDNMeasurement2Laser;

        /// <summary>
        /// View für das Diameter-2Laser-chartControlImage
        /// </summary>
        private IViMeasurementDiameter2LaserChartImage ViewMeasurementDiameter2LaserChartImage;

        /// <summary>
        /// Cache behind the ScrollablePageRegistry property.
        /// </summary>
        private IScrollablePageRegistry m_ScrollablePageRegistry = null;

        /// <summary>
        /// True only after a two-laser start has succeeded. OnScrollInvisibleComplete reads it to
        /// decide whether the two-laser measurement must be closed.
        /// </summary>
        private bool m_Is2LaserActive = false;

        /// <summary>
        /// Resolved from the global context on first use and cached. A null result is looked up
        /// again on the next access.
        /// </summary>
        private IScrollablePageRegistry ScrollablePageRegistry
        {
            get
            {
                if (m_ScrollablePageRegistry == null)
                {
                    m_ScrollablePageRegistry = Spring.Context.Support.ContextRegistry.GetContext().GetObject(
                        GuiContainerItemKeys.ScrollablePageRegistry) as IScrollablePageRegistry;
                }
                return m_ScrollablePageRegistry;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns the configuration singleton on every access instead of storing it.
        /// </summary>
        private Configuration.IConfigurationManager ConfigManager
        {
            get { return Configuration.ConfigurationManager.Instance; }
        }

        #endregion

        #region Public

        /// <summary>
        /// Messung Deformation
        /// </summary>
        public bool Start(out MIRAVEL.Measurement.Interface.IMeasurement aMeasurement, out bool aIs2LaserActive)
        {
            // All outputs are reset first, so every early return reports no measurement and no
            // two-laser mode.
            aIs2LaserActive = false;
            m_Is2LaserActive = false;
            aMeasurement = null;

            // Any status other than Enabled for the tractor push feature stops the start with a
            // plain message.
            if (TimeAdapter.TimeConverter.FeatureAvailable(TimeAdapter.EFeatureType.FEATURE_TRACTORPUSH) != TimeAdapter.EFeatureAvailableStatus.Enabled)
            {
                MessageDialog.Instance.ShowMessageBox("No License", EMessageDialogButtons.Ok, EMessageDialogType.Information);
                return false;
            }

            // A deformation measurement is refused while the system is in push mode.
            if (ServiceSystemData != null && ServiceSystemData.IsPushMode == true)
            {
                MessageDialog.Instance.ShowMessageBox(resMessageText.Error_NoTractorNoDeformationMeasurement, EMessageDialogType.Information, false);
                return false;
            }

            string errorText = "";

            // These three cameras take the two-laser path without a hardware-state check; the flag
            // is set before the start attempt and reset when the start fails.
            if (ServiceSystemData.CameraDevice == ECameraDevices.DHV ||
                ServiceSystemData.CameraDevice == ECameraDevices.LMV ||
                ServiceSystemData.CameraDevice == ECameraDevices.BXCAMFHD)
            {
                m_Is2LaserActive = true;
                aIs2LaserActive = true;
                if (Start2LaserMeasurementDeformation(out errorText, out aMeasurement))
                {
                    // Shows the two-laser page state, disables the LMV calibration and
                    // single-laser deformation pages, and enables the two-laser page.
                    m_CoOverview.LoadScrollablePagesState(EScrollablePagesStates.Measurement2Diameter, true, EScrollablePages.Measurement2Laser);
                    CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.CalibrationLMVCamEquipment);
                    CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.MeasurementDeformation);
                    CoOverview.ControllerScrollablePages.EnablePage(EScrollablePages.Measurement2Laser, true);
                    return true;
                }

                m_Is2LaserActive = false;
                return false;
            }
            else if (ServiceSystemData.CameraDevice == ECameraDevices.Videocomponent ||
                 ServiceSystemData.CameraDevice == ECameraDevices.ProtocolVisionAKCxx)
            {
                // For these cameras the measurement is initialized first and the video hardware is
                // checked afterwards. The flags stay false until both steps succeed.
                if (Start2LaserMeasurementDeformation(out errorText, out aMeasurement))
                {
                    if (ViewModelDNMeasurement2Laser.CheckVideoHardwareStateForTwoLaserMeasurement() == false)
                    {
                        // The message includes the camera's display text from EnumHelper.
                        MessageDialog.Instance.ShowMessageBox(string.Format(resMessageText.DfMeasurementWithCameraNotAvailableWhileRecoring, EnumHelper.GetText(ServiceSystemData.CameraDevice)),
                            resMessageText.OperationNotPossible, EMessageDialogType.Information, false);

                        // The measurement that was just initialized is closed again, so a refused
                        // start does not leave it open.
                        ViewModelDNMeasurement2Laser.MeasurementClose();
                        return false;
                    }
                    m_Is2LaserActive = true;
                    aIs2LaserActive = true;
                    m_CoOverview.LoadScrollablePagesState(EScrollablePagesStates.Measurement2Diameter, true, EScrollablePages.Measurement2Laser);
                    CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.CalibrationLMVCamEquipment);
                    CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.MeasurementDeformation);
                    CoOverview.ControllerScrollablePages.EnablePage(EScrollablePages.Measurement2Laser, true);
                    return true;
                }
                // A failed initialization returns false without a message, and the two-laser flags
                // stay false.
                return false;
            }
            else
            {
                // Every other camera takes the single-laser deformation path.
                m_Is2LaserActive = false;

                if (this.ViewModelDeformation == null)
                {
                    this.ViewModelDeformation = Spring.Context.Support.ContextRegistry.GetContext().GetObject(
                        GuiContainerItemKeys.VmMeasurementDeformation) as IVmMeasurementLaser;
                }

                if (this.ViewMeasurementLaser == null)
                {
                    this.ViewMeasurementLaser = Spring.Context.Support.ContextRegistry.GetContext().GetObject(
                        GuiContainerItemKeys.ViMeasurementLaser) as IViMeasurementLaser;
                }

                if (this.ViewMeasurementLaserResult == null)
                {
                    // The result view is fetched with a literal container key instead of a
                    // GuiContainerItemKeys constant.
                    this.ViewMeasurementLaserResult = Spring.Context.Support.ContextRegistry.GetContext().GetObject(
                        "ViMeasurementDeformationResults") as IViMeasurementLaserResult;
                }

                // The mode, result page and view model are assigned to the view before the view
                // model is set up.
                this.ViewMeasurementLaser.Mode = EMeasurementLaserMode.Deformation;
                this.ViewMeasurementLaser.ResultPage = ViewMeasurementLaserResult;
                this.ViewMeasurementLaser.ViewModel = ViewModelDeformation;
                this.ViewMeasurementLaser.ResultPage.InitializeUnits();        // after Assignment of ResultPage;

                this.ViewModelDeformation.View = this.ViewMeasurementLaser;
                this.ViewModelDeformation.Controller = this;
                // Sets up the view model in a fixed order: Initialize, then Reset, then
                // SetActive(true), after it has been linked to the view and to this controller.
                this.ViewModelDeformation.Initialize();
                this.ViewModelDeformation.Reset();
                this.ViewModelDeformation.SetActive(true);

                // register settings page and show
                if (m_CoOverview != null)
                {
                    // Takes the registry straight from the global context instead of the cached
                    // ScrollablePageRegistry property.
                    IScrollablePageRegistry scrollablePageRegistry = Spring.Context.Support.ContextRegistry.GetContext().GetObject(
                            GuiContainerItemKeys.ScrollablePageRegistry) as IScrollablePageRegistry;

                    if (scrollablePageRegistry.IsRegistered(EScrollablePages.MeasurementDeformation.ToString()) == false)
                    {
                        scrollablePageRegistry.RegisterScrollablePage(EScrollablePages.MeasurementDeformation.ToString(), this.ViewMeasurementLaser as IScrollablePage);
                    }

                    // The page state is loaded only when an overview is present. Even without one,
                    // the measurement is still returned and true is reported.
                    m_CoOverview.LoadScrollablePagesState(EScrollablePagesStates.MeasurementLaserEquipment);
                }

                // Returns the deformation view model as the measurement; `as` yields null if it
                // does not implement IMeasurement.
                aMeasurement = this.ViewModelDeformation as MIRAVEL.Measurement.Interface.IMeasurement;

                return true;
            }


        }

        /// <summary>
        /// Init View und Model
        /// </summary>
        private bool InitAndRegister2LaserMeasurement()
        {
            // Creates the two-laser deformation objects once and applies the current use-case
            // settings on every call. It returns false only when the view model's Init fails.
            if (ViewModelDNMeasurement2Laser == null)
            {
                ViewModelDNMeasurement2Laser = Spring.Context.Support.ContextRegistry.GetContext().GetObject(
                    GuiContainerItemKeys.VmMeasurementDiameter2Laser) as IVmMeasurementDiameter2Laser;
            }

            if (ViewDNMeasurement2Laser == null)
            {
                // Looked up with a literal key, a different one from the diameter measurement view
                // key.
                ViewDNMeasurement2Laser = Spring.Context.Support.ContextRegistry.GetContext().GetObject(
                    "ViMeasurementDeformation2Laser") as IViMeasurementDiameter2Laser;
            }

            if (ViewMeasurementDiameter2LaserChartImage == null)
            {
                ViewMeasurementDiameter2LaserChartImage = Spring.Context.Support.ContextRegistry.GetContext().GetObject(
                    GuiContainerItemKeys.ViMeasurementDiameter2LaserChartImage) as IViMeasurementDiameter2LaserChartImage;
            }

            // The measurement type and the OK button come from the wrapped use case. If it is set
            // but lacks IUseCaseMeasurement, this gives Deformation with the OK button shown; if
            // it is null, the type is null and the button is hidden.
            ViewModelDNMeasurement2Laser.MeasurementType = RequestedMeasurementType;
            ViewDNMeasurement2Laser.ViewModel = ViewModelDNMeasurement2Laser;
            ViewDNMeasurement2Laser.ShowOKButton = RequestedByCodingengine;
            ViewDNMeasurement2Laser.Measurement2LaserUseVersion = EMeasurement2LaserUseVersion.Deformation;
            ViewDNMeasurement2Laser.SetMeasurementType(RequestedMeasurementType);
            ViewModelDNMeasurement2Laser.View = ViewDNMeasurement2Laser;
            ViewModelDNMeasurement2Laser.Controller = this;
            // The measurement result is stored under the use case's inspection ID, which is null
            // when no use case is set.
            ViewModelDNMeasurement2Laser.InspectionID = InspectionID;
            ViewModelDNMeasurement2Laser.MainactivityId = null;

            int decimalPlace = 0;
            // The stored value is unboxed with an (int) cast, so it must have been stored as an
            // int. For example, a stored 2 gives two decimal places, and a missing key writes 0
            // back to the configuration.
            object decimalPlaceObj = ConfigManager.GetValue(Configuration.ConfigurationManager.Keys.MeasurementDiameter.DecimalPlace, null);
            if (decimalPlaceObj != null)
            {
                decimalPlace = (int)decimalPlaceObj;
            }
            else
            {
                //wenn der Wert nicht existiert muss einer mit 0 angelegt werden
                ConfigManager.SetValue(Configuration.ConfigurationManager.Keys.MeasurementDiameter.DecimalPlace, decimalPlace);
            }
            ViewDNMeasurement2Laser.DecimalPlace = decimalPlace;

            if (InspectionID != null)
            {
                ViewModelDNMeasurement2Laser.MainactivityId = null;
            }
            // Init gets no callback and zoom level 0. A failure stops before the chart image is
            // set up or the page is registered.
            if (ViewModelDNMeasurement2Laser.Init(null, 0) == false)
            {
                return false;
            }

            // The chart image is optional. When it exists, it gets the same decimal places, use
            // version, measurement type and view model, and its charts are cleared.
            if (ViewMeasurementDiameter2LaserChartImage != null)
            {
                ViewMeasurementDiameter2LaserChartImage.DecimalPlace = decimalPlace;
                ViewMeasurementDiameter2LaserChartImage.Measurement2LaserUseVersion = EMeasurement2LaserUseVersion.Deformation;
                ViewMeasurementDiameter2LaserChartImage.ViewModel = ViewModelDNMeasurement2Laser;
                ViewMeasurementDiameter2LaserChartImage.SetMeasurementType(RequestedMeasurementType);

                ViewModelDNMeasurement2Laser.ViewChartImage = ViewMeasurementDiameter2LaserChartImage;
              
                ViewModelDNMeasurement2Laser.ViewChartImage.ChartControlsClear();
            }

            // Passes the chart image to the use case's tab page, even when the lookup returned
            // null.
            SetTabPage(ViewMeasurementDiameter2LaserChartImage);

            // register settings page and show
            if (ScrollablePageRegistry.IsRegistered(EScrollablePages.Measurement2Laser.ToString()) == false)
            {
                // The page is registered only once, so later calls keep the view that was
                // registered first.
                ScrollablePageRegistry.RegisterScrollablePage(EScrollablePages.Measurement2Laser.ToString(), ViewDNMeasurement2Laser as IScrollablePage);
            }

            return true;
        }

        /// <summary>
        /// Messung Deformation mit 2 Lasern
        /// </summary>
        private bool Start2LaserMeasurementDeformation(out string aErrorText, out MIRAVEL.Measurement.Interface.IMeasurement aMeasurement)
        {
            // Outputs are reset so a failed initialization returns no measurement. The error text
            // is always empty.
            aErrorText = "";
            aMeasurement = null;

            if (InitAndRegister2LaserMeasurement() == false)
            {
                return false;
            }

            // The measurement is returned before the overview check, so callers receive it even
            // when no overview is set.
            aMeasurement = this.ViewModelDNMeasurement2Laser as MIRAVEL.Measurement.Interface.IMeasurement;

            // Switches the pages only when an overview is present: the DN calibration and diameter
            // pages are disabled and the two-laser equipment page is enabled.
            if (m_CoOverview != null)
            {
                CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.CalibrationDNLaserEquipment);
                CoOverview.ControllerScrollablePages.DisablePage(EScrollablePages.Measurement2Diameter);
                CoOverview.ControllerScrollablePages.EnablePage(EScrollablePages.MeasurementDiameter2LaserEquipment, true);
            }

            aErrorText = "";
            return true;
        }

        #endregion

        #region ICoTabPageControl

        /// <summary>
        /// Implements Interface
        /// </summary>
        public ICoScrollableControl UseCaseMeasurmentDeformation { get; set; }

        /// <summary>
        /// Im Tab das übergebene Custom-Control aktivieren
        /// </summary>
        /// <param name="aChart">aChart</param>
        public void SetTabPage(ICustomTabPage aChart)
        {
            // Each tab call is forwarded only when the use case implements the tab page interface;
            // otherwise it does nothing.
            if (UseCaseMeasurmentDeformation != null && UseCaseMeasurmentDeformation is MIRAVEL.Gui.Interface.Measurement.ICoTabPageControl)
            {
                (UseCaseMeasurmentDeformation as MIRAVEL.Gui.Interface.Measurement.ICoTabPageControl).SetTabPage(aChart);
            }
        }

        /// <summary>
        /// Sichtbarkeit Tab steuern
        /// </summary>
        /// <param name="aShow">True, wenn TabPage sichtbar sein soll, ansonsten False</param>
        public void ShowTabPage(bool aShow)
        {
            if (UseCaseMeasurmentDeformation != null && UseCaseMeasurmentDeformation is MIRAVEL.Gui.Interface.Measurement.ICoTabPageControl)
            {
                (UseCaseMeasurmentDeformation as MIRAVEL.Gui.Interface.Measurement.ICoTabPageControl).ShowTabPage(aShow);
            }
        }

        /// <summary>
        /// Nach Messung wird TabPageLiveVideo gezeigt 
        /// </summary>
        public void ShowMeasurementLiveVideoTabPage()
        {
            if (UseCaseMeasurmentDeformation != null && UseCaseMeasurmentDeformation is MIRAVEL.Gui.Interface.Measurement.ICoTabPageControl)
            {
                (UseCaseMeasurmentDeformation as MIRAVEL.Gui.Interface.Measurement.ICoTabPageControl).ShowMeasurementLiveVideoTabPage();
            }
        }

        /// <summary>
        /// Ergebnisbild speichern
        /// </summary>
        /// <param name="anImage">Image</param>
        public void SaveResultImage(Bitmap anImage)
        {
            if (UseCaseMeasurmentDeformation != null && UseCaseMeasurmentDeformation is MIRAVEL.Gui.Interface.Measurement.ICoTabPageControl)
            {
                (UseCaseMeasurmentDeformation as MIRAVEL.Gui.Interface.Measurement.ICoTabPageControl).SaveResultImage(anImage);
            }
        }

        #endregion

        #region ICoScrollable

        /// <summary>
        /// Called when slider stopped at this page
        /// </summary>
        public void OnScrollVisibleComplete()
        {
            if (UseCaseMeasurmentDeformation != null)
            {
                // Only forwards; no two-laser work is done when the page becomes visible.
                UseCaseMeasurmentDeformation.OnScrollVisibleComplete();
            }
        }
        
        /// <summary>
        /// Called when slider stopped at this page
        /// </summary>
        public void OnScrollInvisibleComplete()
        {
            // Only after a two-laser start: the charts are cleared, the measurement is closed and
            // the tab is hidden, and then the use case is told.
            if (m_Is2LaserActive == true)
            {
                if (ViewModelDNMeasurement2Laser.ViewChartImage != null)
                {
                    ViewModelDNMeasurement2Laser.ViewChartImage.ChartControlsClear();
                }
                ViewModelDNMeasurement2Laser.MeasurementClose();
                ShowTabPage(false);
            }

            if (UseCaseMeasurmentDeformation != null)
            {
                UseCaseMeasurmentDeformation.OnScrollInvisibleComplete();
            }
        }

        #endregion

        #region IUseCaseMeasurement

        /// <summary>
        /// Aktuelle Messung, immer != null
        /// </summary>
        public MIRAVEL.Measurement.Interface.IMeasurement Measurement
        {
            get {
                // Returns the wrapped use case's measurement, or null when no use case is set or
                // it lacks IUseCaseMeasurement.
                if (UseCaseMeasurmentDeformation != null && UseCaseMeasurmentDeformation is MIRAVEL.Measurement.Interface.IUseCaseMeasurement)
                {
                    return (UseCaseMeasurmentDeformation as MIRAVEL.Measurement.Interface.IUseCaseMeasurement).Measurement;
                }
                return null;
            }
        }

        /// <summary>
        /// In dieser ID wird das Messergebnis abgelegt.
        /// Es ist: aktuelle InspektionID, 
        /// oder aktuelle ActivitätsID oder
        /// oder 0 wenn noch keine Aktivität vorhanden ist.
        /// </summary>
        public long? InspectionID
        {
            get
            {
                // Reads null without a matching use case. The setter then drops the value, so it
                // cannot be read back.
                if (UseCaseMeasurmentDeformation != null && UseCaseMeasurmentDeformation is MIRAVEL.Measurement.Interface.IUseCaseMeasurement)
                {
                    return (UseCaseMeasurmentDeformation as MIRAVEL.Measurement.Interface.IUseCaseMeasurement).InspectionID;
                }
                return null;
            }
            set 
            {
                if (UseCaseMeasurmentDeformation != null && UseCaseMeasurmentDeformation is MIRAVEL.Measurement.Interface.IUseCaseMeasurement)
                {
                    (UseCaseMeasurmentDeformation as MIRAVEL.Measurement.Interface.IUseCaseMeasurement).InspectionID = value;
                }
            }
        }

        /// <summary>
        /// Messart, die initiale zugrunde liegt
        /// </summary>
        public EMeasurementTypes? RequestedMeasurementType
        {
            get
            {
                // Falls back to Deformation when a use case without IUseCaseMeasurement is set,
                // and to null when none is set. A value set without a matching use case is
                // dropped.
                if (UseCaseMeasurmentDeformation != null && UseCaseMeasurmentDeformation is MIRAVEL.Measurement.Interface.IUseCaseMeasurement)
                {
                    return (UseCaseMeasurmentDeformation as MIRAVEL.Measurement.Interface.IUseCaseMeasurement).RequestedMeasurementType;
                }
                if (UseCaseMeasurmentDeformation != null)
                {
                    return EMeasurementTypes.Deformation;
                }
                return null;
            }
            set 
            {
                if (UseCaseMeasurmentDeformation != null && UseCaseMeasurmentDeformation is MIRAVEL.Measurement.Interface.IUseCaseMeasurement)
                {
                    (UseCaseMeasurmentDeformation as MIRAVEL.Measurement.Interface.IUseCaseMeasurement).RequestedMeasurementType = value;
                }
            }
        }

        /// <summary>
        /// Messung wernn Codingengine aktiv
        /// </summary>
        public bool RequestedByCodingengine
        {
            get
            {
                // Falls back to true for a use case without IUseCaseMeasurement and to false when
                // none is set. That value decides whether the two-laser view shows its OK button.
                if (UseCaseMeasurmentDeformation != null && UseCaseMeasurmentDeformation is MIRAVEL.Measurement.Interface.IUseCaseMeasurement)
                {
                    return (UseCaseMeasurmentDeformation as MIRAVEL.Measurement.Interface.IUseCaseMeasurement).RequestedByCodingengine;
                }
                if (UseCaseMeasurmentDeformation != null)
                {
                    return true;
                }
                return false;
            }
            set
            {
                if (UseCaseMeasurmentDeformation != null && UseCaseMeasurmentDeformation is MIRAVEL.Measurement.Interface.IUseCaseMeasurement)
                {
                    (UseCaseMeasurmentDeformation as MIRAVEL.Measurement.Interface.IUseCaseMeasurement).RequestedByCodingengine = value;
                }
            }
        }

        #endregion
    }
}
