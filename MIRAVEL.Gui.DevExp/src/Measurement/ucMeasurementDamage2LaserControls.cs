/*
 * Hosts the two-laser damage measurement inside the image-measure frame. It builds a settings
 * page, a result page and a 3D measuring page, shows the measuring page first, and hands all three
 * to the base class through the overridden page properties. Assigning the view model forwards its
 * camera device to the settings page and passes the view model itself to the measuring page.
 * LaserDist, CamDevice and MagnifierOn pass through to the settings and measuring pages and fall
 * back to defaults when a page is absent. Result text is formatted with the unit settings given to
 * InitImperialMetricUnitSystem, so that call has to come before any assignment to Result.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.Interface.Measurement;
using MIRAVEL.Measurement.Interface;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Measurement
{
    /// <summary>
    /// Image measure controls.
    /// </summary>
    public class ucMeasurementDamage2LaserControls : ucImageMeasureControl, IViMeasurementDamage2LaserControls
    {
        #region Fields

        /// <summary>
        /// Unit settings stored by InitImperialMetricUnitSystem. The Result setter reads its format
        /// string from here, so this stays null until that call.
        /// </summary>
        private IMetricImperialSettings m_MetricImperialSettings;

        /// <summary>
        /// The settings control.
        /// </summary>
        private readonly ucMeasurementDamage2LaserSettings m_SettingsPage;

        /// <summary>
        /// The result control.
        /// </summary>
        private readonly ucMeasurementDamageResult m_ResultPage;

        /// <summary>
        /// The measuring control.
        /// </summary>
        private readonly ucNavigator3DSetMeasPoint m_MeasuringPage;

        /// <summary>
        /// Backing store for CurrentPage. The constructor sets it to the measuring page right after
        /// displaying that page.
        /// </summary>
        private Control m_CurrentPage;

        /// <summary>
        /// Backing store for ViewModel. The setter also copies it into the base class's
        /// ViewModelBase.
        /// </summary>
        private IVmMeasurementDamage2Laser m_ViewModel;

        #endregion Fields

        #region Object Constructor

        /// <summary>
        /// ucMeasurementDamage2LaserControls constructor.
        /// </summary>
        /// <param name="aMode">Navigator mode.</param>
        public ucMeasurementDamage2LaserControls(ENavigatorControlMode aMode)
        {
            //initialize

            this.Mode = aMode;
            // Each button carries an EButtonMode tag next to its localized caption: Reset on the
            // left and Capture on the right.
            this.LeftButton.Tag = EButtonMode.Reset;
            this.LeftButton.Text = resMessageText.Navigator_Button_Reset;
            this.RightButton.Tag = EButtonMode.Capture;
            this.RightButton.Text = resMessageText.Navigator_Button_Capture;
            this.RightButton.Image = resMeasurementPictures.camera2;

            // Only the 3D image-measure mode is supported. Any other mode throws
            // NotImplementedException before any page is created, so the control cannot be built
            // for that mode.
            if (aMode == ENavigatorControlMode.ImageMeasure3D)
            {
                LeftButton.Image = resMeasurementPictures.SVVermessungNeu24;
            }
            else
            {
                throw new NotImplementedException();
            }

            // settings form
            if (m_SettingsPage == null)
            {
                // These readonly page fields are assigned only in this constructor, so each null
                // check passes and every page is created exactly once.
                m_SettingsPage = new ucMeasurementDamage2LaserSettings();

                if (ViewModel != null)
                {
                    m_SettingsPage.CamDevice = ViewModel.CamDevice;
                }
            }

            //define the results
            if (m_ResultPage == null)
            {
                m_ResultPage = new ucMeasurementDamageResult();
            }

            // This measurement shows a single value, so the shared result page's second result
            // line is hidden.
            m_ResultPage.Result2Visible = false;

            // measuring page
            if (m_MeasuringPage == null)
            {
                m_MeasuringPage = new ucNavigator3DSetMeasPoint();
            }

            // Displaying the measuring page and recording it as CurrentPage keeps the base class's
            // idea of the active page in step with what is on screen.
            ScrollablePagesControl.DisplayPage(m_MeasuringPage);
            CurrentPage = m_MeasuringPage;

            //register the events to the result page
            m_ResultPage.TransferResults += OnTransferResults;

            //initial view model settings
            m_MeasuringPage.ViewModel = ViewModel;
        }

        #endregion Object Constructor

        #region ucImageMeasureControl implementation

        #region Properties

        /// <summary>
        /// Gets the settings control.
        /// </summary>
        protected override Control SettingsPage
        {
            // These overrides hand the pages built in the constructor to the base class, which
            // reads the pages through them.
            get { return m_SettingsPage; }
        }

        /// <summary>
        /// Gets the result control.
        /// </summary>
        protected override Control ResultPage
        {
            get { return m_ResultPage; }
        }

        /// <summary>
        /// Gets the measuring control.
        /// </summary>
        protected override Control MeasuringPage
        {
            get { return m_MeasuringPage; }
        }

        /// <summary>
        /// Gets the current page.
        /// </summary>
        protected override Control CurrentPage
        {
            get { return m_CurrentPage; }
            set { m_CurrentPage = value; }
        }

        /// <summary>
        /// Gets the HeaderText property.
        /// </summary>
        public override string HeaderText
        {
            get { return resMessageText.Measurement_DamageCaption; }
        }

        /// <summary>
        /// Gets the HeaderImage property.
        /// </summary>
        public override Image HeaderImage
        {
            get { return resMeasurementPictures.SVVermessung24; }
        }

        /// <summary>
        /// Gets the CloseTooltip property.
        /// </summary>
        public override string CloseTooltip
        {
            get { return resMessageText.Measurement_CloseMeasDamage; }
        }

        /// <summary>
        /// Gets the Can Leave property.
        /// </summary>
        public override bool CanLeave
        {
            // Leaving this control is always allowed, while CanEnter below always refuses entry.
            get { return true; }
        }

        /// <summary>
        /// Gets the Can Enter property.
        /// </summary>
        public override bool CanEnter
        {
            get { return false; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Is called when the control should be closed.
        /// </summary>
        /// <returns>true, if the control can be closed.</returns>
        public override Boolean Closing()
        {
            // Closing works in two passes. The first call sets m_Closing, asks the view model to
            // close and returns false so the close waits. Every later call returns true and lets
            // the close go ahead. ViewModel must be assigned before the first call.
            if (m_Closing)
            {
                return true;
            }
            else
            {
                m_Closing = true;
                //Close view model and send message to parent view model to close this
                ViewModel.OnClickClose();
                return false;
            }
        }

        /// <summary>
        /// Sets the measurement instrument instruction image.
        /// </summary>
        public override EMeasurementImage InstructionImage
        {
            set
            {
                // Maps each listed instruction image to its help bitmap, and None clears the
                // image. Any value without a case leaves the current image unchanged.
                switch (value)
                {
                    case EMeasurementImage.Cable:
                        this.InstructionImageControl.Appearance.Image = resDamageMeasurement.SchadensvermOrpheusHilfe1;
                        break;
                    case EMeasurementImage.DamageMeasureClockOrpheus_2_3_HD_ZoomTest:
                        this.InstructionImageControl.Appearance.Image = resDamageMeasurement.SchadensvermOrpheusHilfe2;
                        break;
                    case EMeasurementImage.DamageMeasureClockOrpheus_R26:
                        this.InstructionImageControl.Appearance.Image = resDamageMeasurement.SchadensvermOrpheusHilfe3;
                        break;
                    case EMeasurementImage.DamageMeasureClockPTP:
                        this.InstructionImageControl.Appearance.Image = resDamageMeasurement.SchadensvermOrpheusHilfe4;
                        break;
                    case EMeasurementImage.DamageMeasureClockOrpheus_2_3_HD_Static:
                        this.InstructionImageControl.Appearance.Image = resDamageMeasurement.SchadensvermOrpheusHilfe5;
                        break;
                    case EMeasurementImage.None:
                        this.InstructionImageControl.Appearance.Image = null;
                        break;
                }
            }
        }

        #endregion Methods

        #endregion ucImageMeasureControl implementation

        #region Properties

        /// <summary>
        /// Gets or sets the ViewModel of ucMeasurementDamage2LaserControls.
        /// </summary>
        public IVmMeasurementDamage2Laser ViewModel
        {
            get { return m_ViewModel; }
            set
            {
                // Stores the view model both in the typed field and in the base ViewModelBase. The
                // value must be non-null, because the setter reads CamDevice from it right away
                // for the settings page.
                m_ViewModel = value;
                ViewModelBase = value;


                if (m_SettingsPage != null)
                {
                    m_SettingsPage.CamDevice = ViewModel.CamDevice;
                }

                // The measuring page gets the same view model instance, so both pages stay bound
                // to one object.
                if (m_MeasuringPage != null)
                {
                    m_MeasuringPage.ViewModel = ViewModel;
                }


            }

        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        public double Result
        {
            set
            {
                if (ResultPage != null)
                {
                    // String.Format puts the value into the format string supplied by the unit
                    // settings, so the shown size follows the metric or imperial choice. The unit
                    // settings must already have been set.
                    m_ResultPage.ResultSize = String.Format(m_MetricImperialSettings.UnitFormatMilliMeterMinimumDigitsInch3OrMinimumDigits, value);
                }
            }
        }

        /// <summary>
        /// Passes through to the settings page's laser distance. It reads 0 when there is no
        /// settings page and ignores writes in that case.
        /// </summary>
        public double LaserDist
        {
            get
            {
                if (m_SettingsPage != null)
                {
                    return m_SettingsPage.LaserDist;
                }
                return 0;
            }
            set
            {
                if (m_SettingsPage != null)
                {
                    m_SettingsPage.LaserDist = value;
                }
            }
        }

        /// <summary>
        /// Passes through to the settings page's camera selection. Without that page it reads the
        /// enum's zero value and ignores writes.
        /// </summary>
        public ECameraDevices CamDevice
        {
            get
            {
                if (m_SettingsPage != null)
                {
                    return m_SettingsPage.CamDevice;
                }
                return 0;
            }
            set
            {
                if (m_SettingsPage != null)
                {
                    m_SettingsPage.CamDevice = value;
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Keeps the settings for later Result formatting and forwards them to the result page.
        /// Call this before the first Result assignment.
        /// </summary>
        public void InitImperialMetricUnitSystem(IMetricImperialSettings aMetricImperialSettings)
        {
            //initialize with setting value
            this.m_MetricImperialSettings = aMetricImperialSettings;


            m_ResultPage.InitImperialMetricUnitSystem(aMetricImperialSettings);
        }

        #region MagnifierOn

        public Boolean MagnifierOn
        {
            // Reads true only when the measuring page exists and its magnifier is on. A missing
            // page reads as off, and writes to it are ignored.
            get { return (m_MeasuringPage != null && m_MeasuringPage.MagnifierOn == true); }
            set
            {
                if (m_MeasuringPage != null)
                {
                    m_MeasuringPage.MagnifierOn = value;
                }
            }
        }

        #endregion MagnifierOn

        #endregion Methods

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucMeasurementDamage2LaserControls));
            this.SuspendLayout();
            // 
            // ucMeasurementDamage2LaserControls
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "ucMeasurementDamage2LaserControls";
            this.ResumeLayout(false);

        }

        #endregion Component Designer generated code
    }
}
