/*
 * Provides the DevExpress page for two-laser measurement, covering diameter, diameter
 * cross-section, deformation and camera-check modes. The constructor hides the result clipboard
 * rows and disables the result buttons, hides the camera-test and debug groups, fills the
 * profile-type combo and sets the speed, rotation and delay defaults. Assigning
 * Measurement2LaserUseVersion re-lays out the page, and the header text, header image and close
 * tooltip are computed from that same value. SetViewMetricImperial resolves the unit helper, sets
 * m_Schwellwert and the zoom button texts, and then applies unit strings. ShowOKButton switches
 * the page between showing the OK button group and showing the per-result clipboard rows.
 */
#region Using Directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Gui.DevExp.Toolbox;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;

#endregion Using Directives

namespace MIRAVEL.Gui.DevExp.Measurement
{
    /// <summary>
    ///     Userkontrol für die Messung mit dem 2-Laser Configurator.
    /// </summary>
    public partial class ucMeasurementDiameter2Laser : DevExpress.XtraEditors.XtraUserControl, IScrollablePage, IScrollablePageHeaderInfo,
        IScrollablePageCloseable, IFocusable, IViMeasurementDiameter2Laser, INotifyPropertyChanged
    {
        #region private fields

        /// <summary>
        /// Stored by the ShowOKButton setter; true means the OK group is shown and the clipboard
        /// rows are hidden, false the reverse.
        /// </summary>
        private bool m_ShowOKButton;

        /// <summary>
        /// Resolved from ContainerProvider on the first SetViewMetricImperial call; SetUnitStrings
        /// dereferences it, so it must run only after that resolution.
        /// </summary>
        private IUnitHelper m_UnitsHelper;

        /// <summary>
        /// Set by SetViewMetricImperial: 500 for metric and for any unit system not handled in its
        /// switch, 20 for imperial.
        /// </summary>
        private double m_Schwellwert;
        /// <summary>
        /// Backing value for Measurement2LaserUseVersion; the header text, header image, close
        /// tooltip and SetVisibles all branch on it.
        /// </summary>
        private EMeasurement2LaserUseVersion m_Measurement2LaserUseVersion;
        private bool m_Closing;
        private int m_DecimalPlace;
       
        private EMeasurementTypes? m_MeasurementType;

        private IVmMeasurementDiameter2Laser m_ViewModel;
       
        /// <summary>
        /// Raised while the constructor rebuilds cbe_Profilart and selects its first item, and
        /// cleared right after.
        /// </summary>
        private bool m_Updating;
        private EVerify2Laser m_EVerify2Laser;

        /// <summary>
        /// Filled by SetUnitStrings and shared by all length labels and both inside textboxes;
        /// empty until SetViewMetricImperial runs.
        /// </summary>
        private string m_UnitString = string.Empty;
        /// <summary>
        /// Written only through the private HeaderText setter; the HeaderText getter computes its
        /// text from the use version, not from this field.
        /// </summary>
        private string m_HeaderText = "";

        /// <summary>
        /// Inside dimensions start as NaN, so a value never assigned stays distinguishable from a
        /// real zero.
        /// </summary>
        private double m_GisobjectHeightInside = double.NaN;
        private double m_GisobjectWidthInside = double.NaN;

        /// <summary>
        /// All result values start as NaN rather than 0 until a measurement supplies them.
        /// </summary>
        private double m_Result_Height = double.NaN;
        private double m_Result_Width = double.NaN;
        private double m_Result_Circumference = double.NaN;
        private double m_Result_DiameterReductionMMValue = double.NaN;
        private double m_Result_DiameterReductionProcentValue = double.NaN;
        private double m_Result_CSAPValue = double.NaN;
        private double m_Result_OvalityValue = double.NaN;
       

        #endregion private fields


   


        #region Constructor

        public ucMeasurementDiameter2Laser()
        {
            // Must run first, because every following line touches controls that the designer code
            // creates.
            InitializeComponent();

            StartStop_simpleButton.Text = resMessageText.Button_StartMeasurement;
            StartStop_simpleButton.Image = resMeasurementPictures.DNBestimmungOrpheus2Start;
            layoutControlItem_panelControl_CameraTest.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            labelControl_CameraTest.Text = string.Empty;
            labelControl_InstructionIcon.Appearance.Image = resMeasurementPictures.DNBestimmungOrpheus2Hilfe1;

            // Initial state: clipboard rows hidden, OK and clipboard buttons disabled, and the
            // inside height and width inputs disabled.
            SetOKandClippordButtonsVisibility(false);
            SetOKandClippordButtonsEnable(false);
            SetGisobjectProfileTypeHeightWidthEnable(false);

            // Removing before adding keeps a single OnTransferResults subscription; removing a
            // handler that is not attached does nothing.
            TransferResults -= OnTransferResults;
            TransferResults += OnTransferResults;

            m_Updating = true;
            cbe_Profilart.Properties.Items.Clear();
            // Items are matched by position, so index 0 is the circle profile; reordering these
            // Add calls changes which shape each index means.
            cbe_Profilart.Properties.Items.Add(resMessageText.ShapeType_Kreisprofil_Ellipse2D); //EShapeType.CIRCLE_PROFILE
            cbe_Profilart.Properties.Items.Add(resMessageText.ShapeType_Eiprofil45_Ovoid2DWide); //EShapeType.OVID_WIDE_PROFILE
            cbe_Profilart.Properties.Items.Add(resMessageText.ShapeType_Eiprofil23_Ovoid2D);     //EShapeType.OVID_PROFILE
            cbe_Profilart.Properties.Items.Add(resMessageText.ShapeType_Eiprofil47_Ovoid2DExtended);  //EShapeType.OVID_EXTENDED_PROFILE

            //Default also ähnlich wie in der DB = 0
            cbe_Profilart.SelectedIndex = 0;
            // The profile combo starts disabled even though its first entry is selected.
            cbe_Profilart.Enabled = false;
            m_Updating = false;
            // Defaults: speed 4, 7 rotations, delay 3, with both simulation switches off.
            SpeedValue = 4;
            NumRotations = 7;
            DelayValue = 3;
            Simulation = false;
            SimulationProfilArt = false;

            SetToolTips();

            // The debug group is always hidden at construction.
            layoutControlGroup_DEBUG.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }
        #endregion Constructors

        #region presentation methods

        #region Methoden

        /// <summary>
        /// Switches all seven result clipboard rows together: false hides every row and true shows
        /// every row. Only visibility changes here; enabling is handled by
        /// SetOKandClippordButtonsEnable.
        /// </summary>
        private void SetOKandClippordButtonsVisibility(bool aVisibility)
        {
            if (aVisibility == false)
            {
                lci_DiameterReductionProcentClipboard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lci_DiameterReductionMMClipboard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lci_OvalityClipboard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lci_CSAPClipboard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lci_CircumferenceClipboard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lci_WidthClipboard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lci_HeightClipboard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                lci_DiameterReductionProcentClipboard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lci_DiameterReductionMMClipboard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lci_OvalityClipboard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lci_CSAPClipboard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lci_CircumferenceClipboard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lci_WidthClipboard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lci_HeightClipboard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
           
        }
        #endregion

        #region Properties

        /// <summary>
        /// Sets a value indicating whether [show OK button].
        /// </summary>
        /// <value><c>true</c> if [show OK button]; otherwise, <c>false</c>.</value>
        public bool ShowOKButton
        {
            // The buttons are disabled first, so changing this mode never leaves OK or clipboard
            // buttons enabled. Example: true shows the OK group and hides the clipboard rows;
            // false hides the OK group and shows all seven clipboard rows.
            set
            {
                SetOKandClippordButtonsEnable(false);
                m_ShowOKButton = value;
                if (m_ShowOKButton == true)
                {
                    layoutControlGroup_OKButons.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    SetOKandClippordButtonsVisibility(false);
                }
                else
                {
                    layoutControlGroup_OKButons.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    SetOKandClippordButtonsVisibility(true);
                }
            }

        }

        /// <summary>
        /// Enables or disables both OK buttons and all seven clipboard buttons as one group; the
        /// constructor and ShowOKButton both pass false.
        /// </summary>
        public void SetOKandClippordButtonsEnable(bool aEnable)
        {
            buttonOK.Enabled = aEnable;
            buttonSavePicAndOK.Enabled = aEnable;
            sb_HeightClipboard.Enabled = aEnable;
            sb_WidthClipboard.Enabled = aEnable;
            sb_CircumferenceClipboard.Enabled = aEnable;
            sb_DiameterReductionMMClipboard.Enabled = aEnable;
            sb_DiameterReductionProcentClipboard.Enabled = aEnable;
            sb_CSAPClipboard.Enabled = aEnable;
            sb_OvalityClipboard.Enabled = aEnable;
        }

        /// <summary>
        /// Toggles the two zoom-init buttons, whose texts are set by SetViewMetric or
        /// SetViewImperial.
        /// </summary>
        public void SetInitButtons(bool aEnable)
        {
            this.initZoom00_simpleButton.Enabled = aEnable;
            this.initZoom01_simpleButton.Enabled = aEnable;
        }

        #endregion

        #endregion presentation methods

        #region Methods

      

        /// <summary>
        /// Resolves the unit helper on first use, picks metric or imperial texts and m_Schwellwert,
        /// and then applies unit strings. It must be called before any path that reaches
        /// SetUnitStrings.
        /// </summary>
        public void SetViewMetricImperial()
        {
            if (m_UnitsHelper == null)
            {
                m_UnitsHelper = ContainerProvider.GetInstance<IUnitHelper>();
            }

            switch (m_UnitsHelper.GetUnitSystem())
            {
                case EUnitSystem.Metric:
                    SetViewMetric();
                    m_Schwellwert = 500;
                    break;

                case EUnitSystem.Imperial:
                    // Imperial display needs at least one decimal place: a DecimalPlace of 0
                    // becomes 1, while 2 stays 2.
                    if (DecimalPlace < 1)
                    {
                        DecimalPlace = 1;
                    }
                    SetViewImperial();
                    m_Schwellwert = 20;
                    break;
                
                // Any unit system other than Metric and Imperial is shown as metric with a value
                // of 500.
                default:
                    SetViewMetric();
                    m_Schwellwert = 500;
                    break;
            }

            // Runs last so the textboxes receive the DecimalPlace value that may have been raised
            // above.
            SetUnitStrings();
        }

        private void SetViewMetric()
        {
            this.initZoom00_simpleButton.Text = resMessageText.Measurement_ButtonsLess_Metric;
            this.initZoom01_simpleButton.Text = resMessageText.Measurement_ButtonsBigEqual_Metric;
        }

        private void SetViewImperial()
        {
            this.initZoom00_simpleButton.Text = resMessageText.Measurement_ButtonsLess_Imperial;
            this.initZoom01_simpleButton.Text = resMessageText.Measurement_ButtonsBigEqual_Imperial;
        }

        private void SetUnitStrings()
        {
            // One length unit string is shared by the height, width, circumference and
            // reduction-in-mm labels; the percent, CSAP and ovality labels are not touched here.
            m_UnitString = m_UnitsHelper.GetUnitSignDisplayText4CurrentProject(EUnits.METER, EUnits.ANGLE_DEGREES);

            lc_HeightUnit.Text = m_UnitString;
            lc_WidthUnit.Text = m_UnitString;

            lc_CircumferenceUnit.Text = m_UnitString;

            lc_DiameterReductionMMUnit.Text = m_UnitString;

            // Both inside-dimension inputs get the same unit and the current DecimalPlace as their
            // fraction digits.
            InitDxSimpleTextbox(dxSimpleTextbox_GisobjectWidthInside, m_UnitString, DecimalPlace);
            InitDxSimpleTextbox(dxSimpleTextbox_GisobjectHeightInside, m_UnitString, DecimalPlace);
        }

        /// <summary>
        /// Sets the unit and the fraction digits, which may be null, before calling Init, so Init
        /// sees both new values.
        /// </summary>
        private void InitDxSimpleTextbox(DXVerySimpleTextbox aVerySimpelTextBox, string aUnit, int? aFractionDigits)
        {
            aVerySimpelTextBox.Unit = aUnit;
            aVerySimpelTextBox.FractionDigits = aFractionDigits;

            aVerySimpelTextBox.Init();
        }

      

        #endregion Methods

        #region Interface Implementations

    

        #region Interface IScrollablePage

        public void RefreshGui()
        {
            // Control.Update repaints any invalidated area of this control at once.
            Update();
        }

        /// <summary>
        /// Raises CloseRequested and returns true only when Closing() allows it; otherwise it
        /// returns false and raises nothing.
        /// </summary>
        public bool CloseView()
        {
            if (Closing())
            {
                CloseRequested?.Invoke();
                return true;
            }
            return false;
        }

        #endregion Interface IScrollablePage

        #region Interface ISynchronizeInvoke

        public ISynchronizeInvoke SynchronizeControl
        {
            get
            {
                // A WinForms Control implements ISynchronizeInvoke, so this cast yields the
                // control itself.
                return this as ISynchronizeInvoke;
            }
        }

        #endregion Interface ISynchronizeInvoke

        #region Interface IScrollablePageCloseable

        /// <summary>
        /// Closing is always offered; the real decision is made in CloseView through Closing().
        /// </summary>
        public bool CanClose
        {
            get
            {
                return true;
            }
        }

        public virtual bool CanEnter
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Constant false, unlike CanClose and CanEnter, which are constant true.
        /// </summary>
        public virtual bool CanLeave
        {
            get
            {
                return false;
            }
        }

        public string CloseTooltip
        {
            get
            {
                // Diameter and DiameterCrossSection share one tooltip and Camera_Check has its
                // own; Deformation and any other value fall through to the deformation text.
                if(Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Diameter || 
                    Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.DiameterCrossSection)
                {
                    return resMessageText.Measurement_CloseDiameter;
                }
                else if(Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Camera_Check)
                {
                    return resMessageText.Measurement_CloseCameraCheck; ;

                }
                else
                {
                    return resMessageText.Measurement_CloseDeformation;
                }
            }
        }

        #endregion Interface IScrollablePageCloseable

        #region Interface IScrollablePageHeaderInfo

        public bool DisableHeader
        {
            get
            {
                return false;
            }
        }

        public Image EnterImage
        {
            get
            {
                return null;
            }
        }

        public string EnterTooltip
        {
            get
            {
                return null;
            }
        }

        public Image HeaderImage
        {
            get
            {
                // Unlike CloseTooltip, this getter returns null for any use version outside the
                // four it checks.
                if (Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Diameter ||
                    Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.DiameterCrossSection)
                {
                    return resMeasurementPictures.DNBestimmung24;
                }
                else if(Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Camera_Check)
                {
                    return resMeasurementPictures.Verify2LaserRecord24;
                }
                else if (Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Deformation)
                {
                    return resMeasurementPictures.Deformation24;
                }
                return null;
            }
        }

        public string HeaderText   
        {
            get 
            {
                // Uses the same mapping as HeaderImage: the diameter caption for both diameter
                // modes, and null for unlisted versions.
                if (Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Diameter ||
                       Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.DiameterCrossSection)
                {
                    return resMessageText.Measurement_DiameterCaption;
                }
                else if (Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Camera_Check)
                {
                    return resMessageText.Measurement_CameraCheckCaption;
                }
                else if (Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Deformation)
                {
                    return resMessageText.Measurement_DeformationCaption;
                }
                return null;
            }

            // Raises PropertyChanged for "HeaderText" only when the new value differs from the
            // stored one.
            private set
            {
                if (m_HeaderText != value)
                {
                    m_HeaderText = value;

                    // Wird möglicherweise nicht von jedem Consumer benötigt, wohl aber von WPF-Bindings
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("HeaderText"));
                    }
                }
            }
        }

        #endregion Interface IScrollablePageHeaderInfo

        #region Interface INotifyPropertyChanged

        /// <summary>
        /// Raised by the private HeaderText setter with the property name "HeaderText".
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion Interface INotifyPropertyChanged IViMeasurementDiameter2Laser

        public EMeasurement2LaserUseVersion Measurement2LaserUseVersion
        {
            get
            {
                return m_Measurement2LaserUseVersion;
            }

            // Every assignment re-lays out the page through SetGroupControlsVisible, even when the
            // value does not change.
            set
            {
                m_Measurement2LaserUseVersion = value;
                SetGroupControlsVisible();
            }
        }

        #region set control Visibility and EEditValues

        /// <summary>
        /// Resets the default layout inside BeginUpdate/EndUpdate: reference contour hidden, width
        /// rows hidden, height rows shown, both labels showing diameter. It then applies the
        /// current mode. Deformation and Camera_Check show the reference contour, and other modes
        /// show the width rows only when the view model reports a measurement other than diameter.
        /// </summary>
        private void SetVisibles()
        {
            lcg_Messung.BeginUpdate();
            lcg_Referencecontour.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lcg_BSplineDiameter_Width.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lcg_BSplineDiameter_Height.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            lci_BSplineDiameter_Height.Text = resMessageText.Measurement_DiameterDiameter;
            lci_BSplineDiameter_Width.Text = resMessageText.Measurement_DiameterDiameter;

            if (Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Deformation || 
                Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Camera_Check)
            {
                lcg_Referencecontour.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // The inside-width group stays hidden for a circle profile and is shown again in
                // the non-circular branch below.
                lcg_GisobjectDiameter_Width.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Non-circular profiles have a separate width, so the width rows appear and both
                // labels change from diameter to height.
                if (ShapeType != EShapeType.CIRCLE_PROFILE)
                {
                    lcg_BSplineDiameter_Width.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    lci_BSplineDiameter_Height.Text = resMessageText.Measurement_DeformationHeightCaption;
                    lci_BSplineDiameter_Width.Text = resMessageText.Measurement_DeformationHeightCaption;
                    lcg_GisobjectDiameter_Width.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
            else if (m_ViewModel != null && m_ViewModel.CheckIsMesurmentDiameter() == false)
            {
                lcg_BSplineDiameter_Width.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // Closes the BeginUpdate above, so the layout applies all of the visibility and text
            // changes in one pass.
            lcg_Messung.EndUpdate();
        }

        #endregion set control Visibility and EEditValues

        #endregion Interface Implementations
    }
}
