/*
 * Prepares and shows a camera calibration page and a two-laser diameter measurement page used for
 * focus verification. The calibration view, its view model and the page registry are fetched
 * lazily from the Spring container and cached. Start links the calibration view and view model,
 * registers both pages with the scrollable page registry, and loads the overview's calibration
 * page state. Start must run before StartCalibrationMeasurement or OnScrollInvisibleComplete,
 * because those use the two-laser view model that only Start creates. Focus verification goes to a
 * lazily created CoVerify2LaserFocus, and the tab and scroll calls are forwarded to
 * UseCaseCalibration2LaserCamera.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.MessageString;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Measurement;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Common.Interface.Container;
using System.Drawing;

namespace MIRAVEL.Facade.Measurement
{
    /// <summary>
    /// Controller für CameraCalibration2Laser
    /// </summary>
    public class CoCalibration2LaserCamera : ICoScrollableControl, ICoTabPageControl, ICoCalibration2LaserCamera, ICoVerify2LaserFocus
    {
        #region Member

        /// <summary>
        /// anderer Controller
        /// </summary>
        private MIRAVEL.Facade.Interface.ICoOverviewScrollableControl m_CoOverview;

        /// <summary>
        /// SpringContainer
        /// </summary>
        private Spring.Context.IApplicationContext m_SpringContainer;

        /// <summary>
        /// Defintion View MeasurementLaserEquipment
        /// </summary>
        private IViCalibration2LaserCamera m_ViewCalibration2LaserCamera;

        /// <summary>
        /// Calibration view model, resolved on first use by the VmCalibration2LaserCamera property
        /// and reused afterwards.
        /// </summary>
        private IVmCalibration2LaserCamera m_VmCalibration2LaserCamera;

        /// <summary>
        /// Schnittstelle zum Page-Registry Container
        /// </summary>
        private IScrollablePageRegistry m_ScrollablePageRegistry;

        /// <summary>
        /// Messung für 2LaserIntegrationMessungDurchmesser
        /// </summary>
        private IVmMeasurementDiameter2Laser ViewModelDNMeasurement2Laser;

        /// <summary>
        /// View für Messung von 2LaserIntegrationMessungDurchmesser
        /// </summary>
        private IViMeasurementDiameter2Laser ViewDNMeasurement2Laser;

        /// <summary>
        /// Verify2LaserFocus
        /// </summary>
        private CoVerify2LaserFocus m_ControllerVerify2LaserFocus;

        #endregion

        #region Properties



        /// <summary>
        /// Controller LaserSupportScene-Page
        /// </summary>
        public MIRAVEL.Facade.Interface.ICoOverviewScrollableControl CoOverview
        {
            get { return m_CoOverview; }
            set { m_CoOverview = value; }
        }

        /// <summary>
        /// Eigenschaft
        /// </summary>
        public Spring.Context.IApplicationContext SpringContainer
        {
            get
            {
                if (m_SpringContainer == null)
                {
                    // The global context registry is used only when no container was assigned
                    // through the setter.
                    m_SpringContainer = Spring.Context.Support.ContextRegistry.GetContext();
                }
                return m_SpringContainer;
            }

            set { m_SpringContainer = value; }
        }

        /// <summary>
        /// Eigenschaft View
        /// </summary>
        private IViCalibration2LaserCamera ViewCalibration2LaserCamera
        {
            // When the lookup returns null or an object of another type, the field stays null, so
            // the next access tries the lookup again.
            get { return m_ViewCalibration2LaserCamera ?? (m_ViewCalibration2LaserCamera = SpringContainer.GetObject(GuiContainerItemKeys.ViewCalibration2LaserCamera) as IViCalibration2LaserCamera); }
        }

        /// <summary>
        /// Lazily resolved through SpringContainer and cached, so every caller shares one view
        /// model instance.
        /// </summary>
        public IVmCalibration2LaserCamera VmCalibration2LaserCamera
        {
            get
            {
                return m_VmCalibration2LaserCamera ?? (m_VmCalibration2LaserCamera = SpringContainer.GetObject(GuiContainerItemKeys.VmCalibration2LaserCamera) as IVmCalibration2LaserCamera);
            }
        }

        /// <summary>
        /// Eigenschaft
        /// </summary>
        private IScrollablePageRegistry ScrollablePageRegistry
        {
            get
            {
                if (m_ScrollablePageRegistry == null)
                {
                    // Reads the global ContextRegistry directly, so a container assigned to
                    // SpringContainer has no effect on this lookup.
                    m_ScrollablePageRegistry = Spring.Context.Support.ContextRegistry.GetContext().GetObject(
                        GuiContainerItemKeys.ScrollablePageRegistry) as IScrollablePageRegistry;
                }
                return m_ScrollablePageRegistry;
            }
        }

        #endregion

        #region private methods

        #endregion

        #region Public

        /// <summary>
        /// Messung startet
        /// </summary>
        public bool Start()
        {
            // Without an overview nothing is created or registered, yet Start still returns true.
            if (CoOverview != null)
            {
                // create new page
                this.ViewCalibration2LaserCamera.ViewModel = this.VmCalibration2LaserCamera;
                // The view and view model are linked in both directions, and the controller is
                // set, before Init runs.
                this.VmCalibration2LaserCamera.View = this.ViewCalibration2LaserCamera;
                ((IVmCoCalibration2LaserCamera)this.VmCalibration2LaserCamera).Controller = this;

                // call intiialize method
                if (!this.VmCalibration2LaserCamera.Init())
                {
                    // A failed Init returns before the two-laser page is prepared or any page
                    // state is loaded.
                    return false;
                }
                // Creates or reuses the two-laser measurement objects and registers their page
                // before the calibration page is shown.
                InitAndRegister2LaserMeasurement();
                // register settings page and show
                if (ScrollablePageRegistry.IsRegistered(EScrollablePages.Calibration2LaserCamera.ToString()) == false)
                {
                    // The IsRegistered check stops a repeated Start from registering the same page
                    // name twice.
                    ScrollablePageRegistry.RegisterScrollablePage(EScrollablePages.Calibration2LaserCamera.ToString(), ViewCalibration2LaserCamera as IScrollablePage);
                }
                CoOverview.LoadScrollablePagesState(EScrollablePagesStates.Calibration2LaserCamera);
            }

            return true;
        }

        /// <summary>
        /// Startet eine Kalibriermessung mit der 2-Laser-Messung; das Ergebnis geht an das
        /// Kalibrier-ViewModel.
        /// </summary>
        public bool StartCalibrationMeasurement(int aZoomlevel)
        {
            // The calibration view model's OnCalibMeasurementFinished is passed as the callback
            // together with the zoom level. ViewModelDNMeasurement2Laser is set only by Start, so
            // Start must have run first.
            if (!ViewModelDNMeasurement2Laser.Init(VmCalibration2LaserCamera.OnCalibMeasurementFinished, aZoomlevel))
            {
                return false;
            }
            // With no overview the measurement page is not enabled, but the method still returns
            // true once Init succeeds.
            CoOverview?.EnableScrollablePage(EScrollablePages.MeasurementDiameter2LaserEquipment, true);
            return true;
        }

        /// <summary>
        /// Init View und Model
        /// </summary>
        private void InitAndRegister2LaserMeasurement()
        {
            // The two-laser view model and view are created once and reused, while the settings
            // below are applied again on every call.
            if (ViewModelDNMeasurement2Laser == null)
            {
                ViewModelDNMeasurement2Laser = ContainerProvider.GetInstance<IVmMeasurementDiameter2Laser>(GuiContainerItemKeys.VmMeasurementDiameter2Laser);
            }

            if (ViewDNMeasurement2Laser == null)
            {
                ViewDNMeasurement2Laser = ContainerProvider.GetInstance<IViMeasurementDiameter2Laser>(GuiContainerItemKeys.ViMeasurementDiameter2Laser);
            }

            ViewDNMeasurement2Laser.ViewModel = ViewModelDNMeasurement2Laser;
            ViewDNMeasurement2Laser.ShowOKButton = false;
            // Sets the view up for focus verification: the OK button is hidden and both IDs are
            // cleared.
            ViewDNMeasurement2Laser.Measurement2LaserUseVersion = EMeasurement2LaserUseVersion.VerificationFocus;
            ViewModelDNMeasurement2Laser.View = ViewDNMeasurement2Laser;
            ViewModelDNMeasurement2Laser.Controller = this;
            ViewModelDNMeasurement2Laser.InspectionID = null;
            ViewModelDNMeasurement2Laser.MainactivityId = null;

            if (ScrollablePageRegistry.IsRegistered(EScrollablePages.MeasurementDiameter2LaserEquipment.ToString()) == false)
            {
                // The page is registered only once. Later calls keep the view that was registered
                // first.
                ScrollablePageRegistry.RegisterScrollablePage(EScrollablePages.MeasurementDiameter2LaserEquipment.ToString(), ViewDNMeasurement2Laser as IScrollablePage);
            }
        }

        #region VerificationFocus


        /// <summary>
        /// Überprüft Position der Kamera
        /// </summary>
        public bool CheckKameraPosition()
        {
            // Needs m_ControllerVerify2LaserFocus, which only StartVerify2LaserFocus creates.
            return m_ControllerVerify2LaserFocus.CheckKameraPosition();
        }

        /// <summary>
        /// Creates the verification controller on the first call and reuses it afterwards.
        /// </summary>
        public bool StartVerify2LaserFocus()
        {
            if(m_ControllerVerify2LaserFocus == null)
            {
                m_ControllerVerify2LaserFocus = new CoVerify2LaserFocus(this);
                m_ControllerVerify2LaserFocus.CoOverview = this.m_CoOverview;
                // Copies the current field values once, at creation. Later changes to this
                // controller's overview or registry fields do not reach the helper.
                m_ControllerVerify2LaserFocus.ScrollablePageRegistry = this.m_ScrollablePageRegistry;
            }

            // The camera position is checked before every verification start. When the check
            // fails, an information box is shown and the start is refused.
            if(CheckKameraPosition() == false)
            {
                MessageDialog.Instance.ShowMessageBox(resMessageText.Info_Verify2LaserFocus_CameraNotNullPosition, EMessageDialogButtons.Ok, EMessageDialogType.Information);
                return false;
            }
            return m_ControllerVerify2LaserFocus.StartVerify2LaserFocus();
        }

        /// <summary>
        /// Nach erfolgreicher Fokus-Prüfung zurück zur Kalibrierung und die Messung starten.
        /// </summary>
        public void StartMeasurementAfterVerify2LaserFocus()
        {
            // Closes the current page state first, then starts the calibration again through the
            // view model's start handler.
            CoOverview.CloseCurrentScrollablePagesState();
            VmCalibration2LaserCamera.OnClickStart();
        }

        public void OnVerify2LaserFocusDone(EVerify2LaserFocusState aVerify2LaserFocusState)
        {
            // The getter resolves the view model lazily, so this is null only when the container
            // lookup fails.
            if (VmCalibration2LaserCamera != null)
            {
                VmCalibration2LaserCamera.OnVerify2LaserFocusDone(aVerify2LaserFocusState);
            }
        }


        #endregion

        #endregion


        #region ICoTabPageControl

        /// <summary>
        /// Implements Interface
        /// </summary>
        public ICoScrollableControl UseCaseCalibration2LaserCamera { get; set; }

        /// <summary>
        /// Im Tab das übergebene Custom-Control aktivieren
        /// </summary>
        /// <param name="aChart">aChart</param>
        public void SetTabPage(MIRAVEL.Gui.Interface.Common.ICustomTabPage aChart)
        {
            // Forwards only when the use case also implements the tab page interface; otherwise
            // the call does nothing.
            if (UseCaseCalibration2LaserCamera is MIRAVEL.Gui.Interface.Measurement.ICoTabPageControl)
            {
                (UseCaseCalibration2LaserCamera as MIRAVEL.Gui.Interface.Measurement.ICoTabPageControl).SetTabPage(aChart);
            }
        }

        /// <summary>
        /// Sichtbarkeit Tab steuern
        /// </summary>
        /// <param name="aShow">True, wenn TabPage sichtbar sein soll, ansonsten False</param>
        public void ShowTabPage(bool aShow)
        {
            // The null check is repeated with the type test; the `is` test alone would already be
            // false for null.
            if (UseCaseCalibration2LaserCamera != null && UseCaseCalibration2LaserCamera is MIRAVEL.Gui.Interface.Measurement.ICoTabPageControl)
            {
                (UseCaseCalibration2LaserCamera as MIRAVEL.Gui.Interface.Measurement.ICoTabPageControl).ShowTabPage(aShow);
            }
        }

        /// <summary>
        /// Nach Messung wird TabPageLiveVideo gezeigt 
        /// </summary>
        public void ShowMeasurementLiveVideoTabPage()
        {
            if (UseCaseCalibration2LaserCamera != null && UseCaseCalibration2LaserCamera is MIRAVEL.Gui.Interface.Measurement.ICoTabPageControl)
            {
                (UseCaseCalibration2LaserCamera as MIRAVEL.Gui.Interface.Measurement.ICoTabPageControl).ShowMeasurementLiveVideoTabPage();
            }
        }

        /// <summary>
        /// Ergebnisbild speichern
        /// </summary>
        /// <param name="anImage">Image</param>
        public void SaveResultImage(Bitmap anImage)
        {
            if (UseCaseCalibration2LaserCamera != null && UseCaseCalibration2LaserCamera is MIRAVEL.Gui.Interface.Measurement.ICoTabPageControl)
            {
                (UseCaseCalibration2LaserCamera as MIRAVEL.Gui.Interface.Measurement.ICoTabPageControl).SaveResultImage(anImage);
            }
        }

        #endregion

        #region ICoScrollable

        /// <summary>
        /// Called before slider changes to this page
        /// </summary>
        public void OnScrollVisibleComplete()
        {
            // Both scroll callbacks are forwarded only when a use case has been assigned.
            if (UseCaseCalibration2LaserCamera != null)
            {
                UseCaseCalibration2LaserCamera.OnScrollVisibleComplete();
            }
        }

        /// <summary>
        /// Called when slider stopped at this page
        /// </summary>
        public void OnScrollInvisibleComplete()
        {
            if (UseCaseCalibration2LaserCamera != null)
            {
                UseCaseCalibration2LaserCamera.OnScrollInvisibleComplete();
            }

            // Closes the two-laser measurement every time the page is hidden, whether or not a
            // measurement ran. This requires the view model that Start created.
            ViewModelDNMeasurement2Laser.MeasurementClose();
        }

        #endregion
    }
}
