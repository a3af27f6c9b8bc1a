/*
 * Shows one cross-section of a measured profile as a DevExpress polar chart, with several bound
 * series and a text annotation listing the results. The constructor builds the designer chart,
 * InitSeries looks up each series by name, and InitChart styles them and builds the radial-axis
 * label series. Callers then pass lists of objects with Angle and Modulus members through the
 * data-source properties, which rebind the matching series, and set result and reference values,
 * most of whose setters rebuild the annotation through SetValueInDiagramm.
 * Measurement2LaserUseVersion is shared state read by almost every method: it selects caption,
 * hint, icon, title, which series are visible and which lines the annotation contains.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff.PolarCoordinates;
using MIRAVEL.Common.MathStuff;
using MIRAVEL.Gui;
using MIRAVEL.Gui.DevExp;
using MIRAVEL.Gui.DevExp.Measurement;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Measurement;
using Microsoft.Practices.Prism.Events;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Measurement
{
    using Common = MIRAVEL.Common;
    /// <summary>
    /// Formularansicht mit Übersicht bei der Einstellung Modus Check
    /// </summary>
    public partial class ucMeasurementDiameter2LaserChartImage : DevExpress.XtraEditors.XtraUserControl, IViMeasurementDiameter2LaserChartImage, ICustomTabPage
    {
        #region Member
        /// <summary>
        /// Resolved from the container on the first SetViewMetricImperial call and reused after
        /// that.
        /// </summary>
        private Common.Interface.UnitSystem.IUnitHelper m_UnitsHelper;
        /// <summary>
        /// Unit sign appended to every length value in the annotation; it stays empty, so values
        /// show without a unit, until SetViewMetricImperial runs.
        /// </summary>
        private string m_UnitMmOrInch = "";

        /// <summary>
        /// Mode of the view. It decides caption, hint, icon, title, which series are visible and
        /// which lines SetValueInDiagramm writes.
        /// </summary>
        private EMeasurement2LaserUseVersion m_Measurement2LaserUseVersion = EMeasurement2LaserUseVersion.Measurement2LaserUseVersionMessund;
        /// <summary>
        /// Only consulted through CheckIsMesurmentDiameter in SetVisibles and SetValueInDiagramm;
        /// while it is null those checks are skipped and the diameter layout is kept.
        /// </summary>
        private IVmMeasurementDiameter2Laser m_ViewModel;

        // Daten für Messung
        private bool m_Updating = false; // in BeginUpdate auf true und in EndUpdate auf false setzen

        /// <summary>
        /// Lists bound to the chart series by the matching properties; each item must expose Angle
        /// (argument) and Modulus (radial value) members.
        /// </summary>
        private ArrayList m_MeasurmentDataSource;
        private ArrayList m_GisobjectCircleDataSource;
        private ArrayList m_MeasuredFitBSplineDataSource;
        private ArrayList m_MeasuredFitBSplineMinDataSource;
        private ArrayList m_MeasuredFitBSplineMaxDataSource;
        private ArrayList m_MeasuredFitBSplineMaxWidthDataSource;
        private ArrayList m_MeasuredFitBSplineMaxHeightDataSource;

        /// <summary>
        /// Headroom on the radial axis: a SliceMaxValue of 50 gives an axis range of 0 to 55.
        /// </summary>
        private double m_SliceMaxValueFactor = 1.1;
        /// <summary>
        /// Starts at 1 so that the first SliceMaxValue = 1 in InitChart is seen as unchanged yet
        /// still builds the axis label series.
        /// </summary>
        private double m_SliceMaxValue = 1;
        /// <summary>
        /// NaN in any of these result fields means no value; GetMeasurmentValueText then prints the
        /// label without a number.
        /// </summary>
        private double m_Ovality = double.NaN;
        private double m_DiameterMeasured = double.NaN; // l2
        private double m_HeightMeasured = double.NaN; // l3
        private double m_WidthMeasured = double.NaN; // s4
        private double m_diameterReductionMM = double.NaN;
        private double m_diameterReductionProcent = double.NaN;
        private double m_CrossSectionReduction = double.NaN;
        private double m_Circumference = double.NaN;
        /// <summary>
        /// Nullable but initialised to NaN; SetValueInDiagramm turns null into NaN as well, so both
        /// mean no value is shown.
        /// </summary>
        private double? m_GisobjectWidthInside = double.NaN;
        private double? m_GisobjectHeightInside = double.NaN;
        private double m_BSplineDistanceHeight = double.NaN;
        private double m_BSplineDistanceLow = double.NaN;
        private double m_WidthSlice = double.NaN;
        private double m_HeightSlice = double.NaN;
        
        // Labels
        #region Series nach z-Reihenfolge
        private const int TRANSPARENCY_MEWPROFILERMASK = 135;
        /// <summary>
        /// Series references resolved by name in InitSeries; the region lists them in the chart's
        /// drawing order.
        /// </summary>
        private DevExpress.XtraCharts.Series m_PolarMaskSeries;
        private DevExpress.XtraCharts.Series m_MeasuredPointsSeries;
        private DevExpress.XtraCharts.Series m_MeasuredBSplineSeries;
        private DevExpress.XtraCharts.Series m_MeasuredBSplineAxisMaxSeries;
        private DevExpress.XtraCharts.Series m_MeasuredBSplineAxisMinSeries;
        private DevExpress.XtraCharts.Series m_MeasuredBSplineAxisMaxWidthSerie;
        private DevExpress.XtraCharts.Series m_MeasuredBSplineAxisMaxHeightSerie;


        /// <summary>
        /// Fitted ellipse, its two axis lines and the fitted circle; all hidden by InitChart and
        /// only unbound by ChartControlsClear in this code.
        /// </summary>
        private DevExpress.XtraCharts.Series m_OvalSeries;
        private DevExpress.XtraCharts.Series m_OvalSeriesAxisMaxSerie;
        private DevExpress.XtraCharts.Series m_OvalSeriesAxisMinSerie;
        private DevExpress.XtraCharts.Series m_CircelSerie;

        /// <summary>
        /// Reference contour series; VisibleGisobjectSerie shows it only in the deformation and
        /// camera-check modes.
        /// </summary>
        private DevExpress.XtraCharts.Series m_GisobjectSerie;
        private DevExpress.XtraCharts.Series m_CameraPositionSeries;

        /// <summary>
        /// Kept in a field so the same delegate can be removed and re-added on the live chart and
        /// attached to the clone in GetChartBitmap.
        /// </summary>
        private DevExpress.XtraCharts.CustomDrawAxisLabelEventHandler m_CustomDrawAxisLabelEventHandler;
        #endregion

        /// <summary>
        /// Reset to 0 by ChartControlsClear; their setters also rebuild the annotation.
        /// </summary>
        private double m_Distance = 0;
        private double m_Distance_Begin = 0;
        private double m_Distance_End = 0;

        /// <summary>
        /// Set through SetMeasurementType.
        /// </summary>
        private EMeasurementTypes? m_MeasurementType = null;

        /// <summary>
        /// Display text for m_ShapeTypeMeasured, kept in step by the ShapeTypeMeasured setter.
        /// </summary>
        private string sShapeTypeMeasured = "";
        private Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType m_ShapeTypeMeasured = Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Kreisprofil_Ellipse2D;
        /// <summary>
        /// Masked record data series, hidden by default and unbound by ChartControlsClear.
        /// </summary>
        private DevExpress.XtraCharts.Series m_RecordDataSeries;

        /// <summary>
        /// Display text for m_ShapeType, written after the shape label in the deformation and
        /// camera-check annotation; empty until ShapeType is set.
        /// </summary>
        private string sShapeType = "";
        private Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType m_ShapeType = Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Kreisprofil_Ellipse2D;
        /// <summary>
        /// Digits after the decimal point for most annotation values; SetViewMetricImperial raises
        /// it to at least 1 for English units.
        /// </summary>
        private int m_DecimalPlace = 0;
        /// <summary>
        /// Camera radius is rounded to this many digits before plotting, e.g. 123.456789 becomes
        /// 123.4568.
        /// </summary>
        private const int DECIMAL_PLACE_CAMERA_POSITION = 4;
        #endregion Member

        #region Construction/ Init

        /// <summary>
        /// Initializes a new instance of the <see cref="ucMeasurementDiameter2LaserChartImage"/> class.
        /// </summary>
        public ucMeasurementDiameter2LaserChartImage()
        {
            // Must run first: InitSeries looks up the series the designer code created, and
            // InitChart uses the fields InitSeries fills.
            this.InitializeComponent();

            InitSeries();
            InitChart();
        }
        #endregion Construction/ Init

        #region ICustomTabPage Implementation
        /// <summary>
        /// Gets the caption for the tab (usually same as WindowTitle).
        /// </summary>
        /// <value>
        /// The caption, in accordance with ETabCtrlPages
        /// </value>
        public string Caption
        {
            get
            {
                // Reading the caption also refreshes the chart title, so the title follows mode
                // changes whenever a tab host asks for the caption.
                InitChartTitle();

                // Measuring and diameter-only display share one caption; any other mode returns an
                // empty string.
                if( this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionMessund ||
                    this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionDiameterNurDarstellung)
                {
                    return resMessageText.Measurement_DiameterCaption;
                }
                else if(this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionPruefungKamera)
                {
                    return resMessageText.Measurement_CameraCheckCaption;
                }
                else if(this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionDeformation)
                {
                    return resMessageText.Measurement_DeformationCaption;
                }

                return "";
            }
        }

        /// <summary>
        /// Gets the 'Page' (type/view) of this tab (Info, Table, Graph, Image, Message).
        /// </summary>
        /// <value>
        /// One of the ETabCtrlPages.
        /// </value>
        public string ETabCtrlPagesString
        {
            get
            {
                // Always empty.
                return ""; // special needs, not included in facade-list for the moment
            } // end of get
        } // end of property

        /// <summary>
        /// Gets the hint for the tab (usually same as StatusText).
        /// </summary>
        /// <value>
        /// The hint.
        /// </value>
        public string Hint
        {
            get
            {
                // Camera-check mode returns the caption resource here, so its hint and caption are
                // the same text.
                if( this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionMessund ||
                    this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionDiameterNurDarstellung)
                {
                    return resMessageText.Measurement_DiameterHint;
                }
                else if(this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionPruefungKamera)
                {
                    return resMessageText.Measurement_CameraCheckCaption;
                }
                else if(this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionDeformation)
                {
                    return resMessageText.Measurement_DeformationHint;
                }
                return "";

            } // end of get
        }

        /// <summary>
        /// Gets the icon for this view.
        /// </summary>
        /// <value>
        /// The icon as System.Drawing.Image.
        /// </value>
        public System.Drawing.Image Icon
        {
            get
            {
                // Same mode split as Caption; an unmatched mode yields no icon (null).
                if( this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionMessund ||
                    this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionDiameterNurDarstellung)
                {
                    return Gui.DevExp.Measurement.resMeasurementPictures.DNBestimmung24;
                }
                else if(this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionPruefungKamera)
                {
                    return Gui.DevExp.Measurement.resMeasurementPictures.Verify2LaserRecord24;
                }
                else if(this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionDeformation)
                {
                    return Gui.DevExp.Measurement.resMeasurementPictures.Deformation24;
                }

                return null;
            } // end of get
        }
        #endregion ICustomTabPage Implementation

        /// <summary>
        /// Fetches the unit helper once, then reads the unit sign for EUnits.TrackLength with
        /// EUnits.Millimeter. For the English unit system DecimalPlace is raised to at least 1 (0
        /// becomes 1, 3 stays 3). It does not rebuild the annotation, so the new unit appears only
        /// at the next SetValueInDiagramm.
        /// </summary>
        public void SetViewMetricImperial()
        {
            if(m_UnitsHelper == null)
            {
                m_UnitsHelper = Common.Interface.Container.ContainerProvider.GetInstance<Common.Interface.UnitSystem.IUnitHelper>();
            }

            m_UnitMmOrInch = m_UnitsHelper.GetUnitSignDisplayText4CurrentProject(EUnits.TrackLength, EUnits.Millimeter);
            if(m_UnitsHelper.GetUnitSystem() == EUnitSystem.English && DecimalPlace < 1)
            {
                DecimalPlace = 1;
            }
        }

        #region Properties von anderer Stelle aus zu setzen
        /// <summary>
        /// Gets or sets the measurement2 laser use version.
        /// </summary>
        /// <value>
        /// The measurement2 laser use version.
        /// </value>
        public EMeasurement2LaserUseVersion Measurement2LaserUseVersion
        {
            get { return m_Measurement2LaserUseVersion; }
            // Setting the mode updates the chart title at once, but series visibility and
            // annotation text change only when SetVisibles or SetValueInDiagramm run next.
            set
            {
                m_Measurement2LaserUseVersion = value;
                InitChartTitle();
            }
        }

        public IVmMeasurementDiameter2Laser ViewModel
        {
            get { return m_ViewModel; }
            set { m_ViewModel = value; }
        }
        #endregion

        #region Implementation of IViFormMesurement2LaserChartImage
        /// <summary>
        /// Control implements ISynchronizeInvoke, so callers can use this control to marshal calls
        /// onto its UI thread.
        /// </summary>
        public Control SynchronizingObject
        {
            get { return this; }
        }

        /// <summary>
        /// Renders a clone of the chart at the requested size, so the visible chart is neither
        /// resized nor redrawn. The returned bitmap belongs to the caller.
        /// </summary>
        public Bitmap GetChartBitmap(Size aSize)
        {
            DevExpress.XtraCharts.ChartControl chartControl = (DevExpress.XtraCharts.ChartControl)m_ChartControl_Slice.Clone();
            Bitmap bitmap = new Bitmap(aSize.Width, aSize.Height);

            chartControl.Size = aSize;

            // Remove-then-add attaches the angle-label handler to the clone exactly once, so
            // exported labels show the same clock values as the screen.
            if(m_CustomDrawAxisLabelEventHandler != null)
            {
                chartControl.CustomDrawAxisLabel -= m_CustomDrawAxisLabelEventHandler;
                chartControl.CustomDrawAxisLabel += m_CustomDrawAxisLabelEventHandler;
            }

            // Draws the whole clone into the full bitmap area.
            chartControl.DrawToBitmap(bitmap, new Rectangle(0, 0, aSize.Width, aSize.Height));

            return bitmap;
        }

        /// <summary>
        /// Unlike GetChartBitmap, exports the live chart at its current on-screen size.
        /// </summary>
        public void SaveChartImageToFile(System.Drawing.Imaging.ImageFormat format, String filename)
        {
            this.m_ChartControl_Slice.ExportToImage(filename, format);
        }

        /// <summary>
        /// Pair with EndUpdate: BeginInit on the chart defers its updates until EndInit, so several
        /// data-source changes are applied together.
        /// </summary>
        public void BeginUpdate()
        {
            m_Updating = true;

            m_ChartControl_Slice.BeginInit();
        }

        public void EndUpdate()
        {
            m_ChartControl_Slice.EndInit();
            m_Updating = false;
        }

        public ArrayList MeasurmentDataSource
        {
            get
            {
                return m_MeasurmentDataSource;
            }
            // Replaces the measured-points list. The old binding is dropped first, so an empty
            // list leaves the series empty instead of showing previous data. A null list is not
            // checked and fails at Count.
            set
            {
                m_MeasurmentDataSource = value;

                m_MeasuredPointsSeries.DataSource = null;
                if( m_MeasurmentDataSource.Count > 0 )
                {
                    m_MeasuredPointsSeries.DataSource = m_MeasurmentDataSource;
                    // Angle becomes the polar argument and Modulus the radial value of each point.
                    m_MeasuredPointsSeries.ArgumentDataMember = "Angle";
                    m_MeasuredPointsSeries.ValueDataMembers.AddRange(new string[] { "Modulus" });
                }
            }
        }
        public ArrayList GisobjectCircleDataSource
        {
            get
            {
                return m_GisobjectCircleDataSource;
            }
            // Same binding rule as the other data sources, followed by a visibility check, because
            // the reference contour is shown only in some modes.
            set
            {
                m_GisobjectCircleDataSource = value;

                m_GisobjectSerie.DataSource = null;
                if( m_GisobjectCircleDataSource.Count > 0 )
                {
                    m_GisobjectSerie.DataSource = m_GisobjectCircleDataSource;
                    m_GisobjectSerie.ArgumentDataMember = "Angle";
                    m_GisobjectSerie.ValueDataMembers.AddRange(new string[] { "Modulus" });
                }

                // Recomputes visibility from the current mode after each rebinding.
                this.VisibleGisobjectSerie();
            }
        }

        public ArrayList MeasuredFitBSplineDataSource
        {
            get
            {
                return m_MeasuredFitBSplineDataSource;
            }
            // Binds the fitted B-spline; non-empty lists only, same pattern as
            // MeasurmentDataSource.
            set
            {
                m_MeasuredFitBSplineDataSource = value;

                m_MeasuredBSplineSeries.DataSource = null;
                if( m_MeasuredFitBSplineDataSource.Count > 0 )
                {

                    m_MeasuredBSplineSeries.DataSource = m_MeasuredFitBSplineDataSource;
                    m_MeasuredBSplineSeries.ArgumentDataMember = "Angle";
                    m_MeasuredBSplineSeries.ValueDataMembers.AddRange(new string[] { "Modulus" });
                }
            }
        }

        public ArrayList MeasuredFitBSplineMinDataSource
        {
            get
            {
                return m_MeasuredFitBSplineMinDataSource;
            }
            // Binds the minimum-axis line of the fitted B-spline; null is not checked here.
            set
            {
                m_MeasuredFitBSplineMinDataSource = value;

                m_MeasuredBSplineAxisMinSeries.DataSource = null;
                if( m_MeasuredFitBSplineMinDataSource.Count > 0 )
                {
                    m_MeasuredBSplineAxisMinSeries.DataSource = m_MeasuredFitBSplineMinDataSource;
                    m_MeasuredBSplineAxisMinSeries.ArgumentDataMember = "Angle";
                    m_MeasuredBSplineAxisMinSeries.ValueDataMembers.AddRange(new string[] { "Modulus" });
                }
            }
        }

        public ArrayList MeasuredFitBSplineMaxDataSource
        {
            get
            {
                return m_MeasuredFitBSplineMaxDataSource;
            }
            // Binds the maximum-axis line of the fitted B-spline; null is not checked here.
            set
            {
                m_MeasuredFitBSplineMaxDataSource = value;

                m_MeasuredBSplineAxisMaxSeries.DataSource = null;
                if( m_MeasuredFitBSplineMaxDataSource.Count > 0 )
                {
                    m_MeasuredBSplineAxisMaxSeries.DataSource = m_MeasuredFitBSplineMaxDataSource;
                    m_MeasuredBSplineAxisMaxSeries.ArgumentDataMember = "Angle";
                    m_MeasuredBSplineAxisMaxSeries.ValueDataMembers.AddRange(new string[] { "Modulus" });
                }
            }
        }

        public ArrayList MeasuredFitBSplineMaxWidthDataSource
        {
            get
            {
                return m_MeasuredFitBSplineMaxWidthDataSource;
            }
            // Unlike the setters above, a null list is accepted here and simply leaves the series
            // unbound.
            set
            {
                m_MeasuredFitBSplineMaxWidthDataSource = value;

                m_MeasuredBSplineAxisMaxWidthSerie.DataSource = null;
                if( m_MeasuredFitBSplineMaxWidthDataSource != null && m_MeasuredFitBSplineMaxWidthDataSource.Count > 0 )
                {
                    m_MeasuredBSplineAxisMaxWidthSerie.DataSource = m_MeasuredFitBSplineMaxWidthDataSource;
                    m_MeasuredBSplineAxisMaxWidthSerie.ArgumentDataMember = "Angle";
                    m_MeasuredBSplineAxisMaxWidthSerie.ValueDataMembers.AddRange(new string[] { "Modulus" });
                }
            }
        }

        /// <summary>
        /// Hides the reference contour, then shows it only in deformation and camera-check modes;
        /// measuring, diameter-only and any other mode keep it hidden.
        /// </summary>
        private void VisibleGisobjectSerie()
        {
            m_GisobjectSerie.Visible = false;
            switch(this.Measurement2LaserUseVersion)
            {
                case EMeasurement2LaserUseVersion.Measurement2LaserUseVersionMessund:
                    break;
                case EMeasurement2LaserUseVersion.Measurement2LaserUseVersionDeformation:
                    m_GisobjectSerie.Visible = true;
                    break;
                case EMeasurement2LaserUseVersion.Measurement2LaserUseVersionPruefungKamera:
                    m_GisobjectSerie.Visible = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Null-tolerant like MeasuredFitBSplineMaxWidthDataSource; binds the maximum-height line.
        /// </summary>
        public ArrayList MeasuredFitBSplineMaxHeightDataSource
        {
            get
            {
                return m_MeasuredFitBSplineMaxHeightDataSource;
            }
            set
            {
                m_MeasuredFitBSplineMaxHeightDataSource = value;

                m_MeasuredBSplineAxisMaxHeightSerie.DataSource = null;
                if( m_MeasuredFitBSplineMaxHeightDataSource != null && m_MeasuredFitBSplineMaxHeightDataSource.Count > 0 )
                {
                    m_MeasuredBSplineAxisMaxHeightSerie.DataSource = m_MeasuredFitBSplineMaxHeightDataSource;
                    m_MeasuredBSplineAxisMaxHeightSerie.ArgumentDataMember = "Angle";
                    m_MeasuredBSplineAxisMaxHeightSerie.ValueDataMembers.AddRange(new string[] { "Modulus" });
                }
            }
        }

        /// <summary>
        /// Write-only. A changed value fixes both the whole and the visible radial range to 0 ..
        /// value × 1.1 with no side margins, then rebuilds the axis label series. An unchanged
        /// value rebuilds only when it is 1, which is the startup case from InitChart; that path
        /// leaves the axis range untouched.
        /// </summary>
        public double SliceMaxValue
        {
            set
            {
                if(m_SliceMaxValue != value)
                {
                    m_SliceMaxValue = value;

                    ((DevExpress.XtraCharts.PolarDiagram)m_ChartControl_Slice.Diagram).AxisY.WholeRange.Auto =false;
                    ((DevExpress.XtraCharts.PolarDiagram)m_ChartControl_Slice.Diagram).AxisY.WholeRange.AutoSideMargins =false;
                    ((DevExpress.XtraCharts.PolarDiagram)m_ChartControl_Slice.Diagram).AxisY.VisualRange.Auto =false;
                    ((DevExpress.XtraCharts.PolarDiagram)m_ChartControl_Slice.Diagram).AxisY.VisualRange.AutoSideMargins =false;

                    ((DevExpress.XtraCharts.PolarDiagram)m_ChartControl_Slice.Diagram).AxisY.WholeRange.SideMarginsValue =0;
                    ((DevExpress.XtraCharts.PolarDiagram)m_ChartControl_Slice.Diagram).AxisY.VisualRange.SideMarginsValue = 0;
                    ((DevExpress.XtraCharts.PolarDiagram)m_ChartControl_Slice.Diagram).AxisY.WholeRange.SetMinMaxValues(0, m_SliceMaxValue * m_SliceMaxValueFactor);
                    ((DevExpress.XtraCharts.PolarDiagram)m_ChartControl_Slice.Diagram).AxisY.VisualRange.SetMinMaxValues(0, m_SliceMaxValue * m_SliceMaxValueFactor);

                    this.AddYaxisAsSerieTo_ChartControl_Slice();
                }
                else
                {
                    if(m_SliceMaxValue == 1)
                    {
                        this.AddYaxisAsSerieTo_ChartControl_Slice();
                    }
                }
            }
        }

        /// <summary>
        /// Hides the real radial axis and draws its labels as a separate transparent line series of
        /// points at angle 90, one point per grid step, each labelled with its value. Grid spacing
        /// is derived from m_SliceMaxValue. Any earlier copy of the label series is replaced.
        /// </summary>
        public void AddYaxisAsSerieTo_ChartControl_Slice()
        {
            m_ChartControl_Slice.BeginInit();
            RadarAxisY yAxis = ((PolarDiagram)m_ChartControl_Slice.Diagram).AxisY;
            yAxis.Visible = false;
            yAxis.NumericScaleOptions.AutoGrid = false;

            ///// Serie erstellen
            PolarLineSeriesView polarView = new PolarLineSeriesView();
            // Transparent line and hidden markers, so only the point labels are visible.
            polarView.Color = System.Drawing.Color.Transparent;
            polarView.LineMarkerOptions.Kind = MarkerKind.Square;
            polarView.LineMarkerOptions.Size = 6;
            polarView.LineStyle.Thickness = 1;
            polarView.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;

            DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series();
            series.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series.LabelsVisibility = DefaultBoolean.True;
            // Fixed name used below to find and remove the previous label series.
            series.Name = "theYaxisSerieName";
            series.View = polarView;
            series.ShowInLegend = false;
            series.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.False;



            #region PolarStyle
            // The label is styled only if the polar view produced a RadarPointSeriesLabel;
            // otherwise the default label look is kept.
            DevExpress.XtraCharts.RadarPointSeriesLabel label = series.Label as DevExpress.XtraCharts.RadarPointSeriesLabel;
            if(label != null)
            {
                label.Angle = 0;
                label.Border.Visibility = DefaultBoolean.False;
                label.LineColor = System.Drawing.Color.Black;
                label.LineLength = 5;
                label.TextColor = System.Drawing.Color.Black;
                label.BackColor = System.Drawing.Color.Transparent;
                // Shows the point value, which is the radius, as the axis tick text.
                label.TextPattern = "{V}"; // "{A}"; ist die Annahme und "{V}" ist der wert
            }
            #endregion PolarStyle

            // in diese Schleife Skalierung berechnen
            double gridSpacing = 0.1;

            // A non-positive maximum is replaced by 1 in the field itself and gets a spacing of
            // 0.2, so the label loop below always has a positive range.
            if(m_SliceMaxValue <= 0)
            {
                m_SliceMaxValue = 1;
                gridSpacing = 0.2;
            }
            else
            {
                // Aim for about five steps; spacings of 1 or more are rounded to whole numbers,
                // e.g. maximum 37 gives 7.4, which rounds to 7.
                double gridSpacingTemp = m_SliceMaxValue / 5;
                if(gridSpacingTemp >= 1)
                {
                    gridSpacing = Math.Round(gridSpacingTemp, 0);
                }
                else
                {
                    gridSpacing = gridSpacingTemp;
                }
            }

            // Rounding step chosen by the size of the spacing. The ranges are tested in order, so
            // shared bounds take the earlier branch: 10 and 100 get step 10, 1 gets step 1, 1000
            // gets step 100; above 10000 the step stays 0.1.
            double gradunterteilung = 0.1;
            if(gridSpacing >= 10 && gridSpacing <= 100)
            {
                gradunterteilung = 10;
            }
            else if(gridSpacing >= 1 && gridSpacing <= 10)
            {
                gradunterteilung = 1;
            }
            else if(gridSpacing >= 0 && gridSpacing <= 1)
            {
                gradunterteilung = 0.1;
            }
            else if(gridSpacing >= 100 && gridSpacing <= 1000)
            {
                gradunterteilung = 100;
            }
            else if(gridSpacing >= 1000 && gridSpacing <= 10000)
            {
                gradunterteilung = 1;
            }
            // Rounds the spacing to a multiple of the step, never below one step. Example: 37 with
            // step 10 gives round(3.7) = 4, so 40; 0.03 with step 0.1 gives round(0.3) = 0, raised
            // to 1, so 0.1.
            gridSpacing = Math.Max(Math.Round(gridSpacing / gradunterteilung, 0), 1) * gradunterteilung;// wie gewünscht runden

            yAxis.NumericScaleOptions.GridSpacing = gridSpacing;

            // PointvalueWerte der Serie vergeben
            double maxValueRndgrid = Math.Round(m_SliceMaxValue, 0);
            // If the maximum rounds to 0 (e.g. 0.4), the unrounded value is used so the loop still
            // emits points up to it.
            if(maxValueRndgrid <= 0)
            {
                maxValueRndgrid = m_SliceMaxValue;
            }
            // Emits 0, spacing, 2 × spacing, and so on up to the rounded maximum; for maximum 37
            // and spacing 7 that is 0, 7, 14, 21, 28, 35.
            double tempYaxisValue = 0;
            while(tempYaxisValue <= maxValueRndgrid)
            {
                SeriesPoint point = new SeriesPoint(90.0, tempYaxisValue);
                series.Points.Add(point);
                tempYaxisValue += gridSpacing;
            }
            // Adds one more tick if it still fits inside the axis range; in the example 42 exceeds
            // 37 × 1.1 = 40.7, so it is left out.
            if(tempYaxisValue <= m_SliceMaxValue * m_SliceMaxValueFactor)
            {
                SeriesPoint point = new SeriesPoint(90.0, tempYaxisValue);
                series.Points.Add(point);
            }
            /// die Liste neu aufbauen, ohne die doppelte Einfügung zu machen
            /// alte Yaxishilfsserie entfernen
            DevExpress.XtraCharts.Series seriesTemp = null;
            // Looks for the label series from a previous call by its fixed name, so repeated calls
            // do not stack copies.
            foreach(DevExpress.XtraCharts.Series item in m_ChartControl_Slice.Series)
            {
                if(item.Name == series.Name)
                {
                    seriesTemp = item;
                }
            }
            if(seriesTemp != null)
            {
                m_ChartControl_Slice.Series.Remove(seriesTemp);
            }
            // wieder hinzufügen
            m_ChartControl_Slice.Series.Add(series);
            // Closes the BeginInit at the start of this method.
            m_ChartControl_Slice.EndInit();
        }

        /// <summary>
        /// Unbinds the measurement series and resets all results to NaN and distances to 0, then
        /// rebuilds the annotation. In camera-check mode the reference shape, its sizes and the
        /// reference contour binding are kept across the clear; in every other mode they are reset
        /// to a circle with no sizes.
        /// </summary>
        public void ChartControlsClear()
        {
            m_MeasuredPointsSeries.DataSource = null;

            m_MeasuredBSplineSeries.DataSource = null;
            m_MeasuredBSplineAxisMaxSeries.DataSource = null;
            m_MeasuredBSplineAxisMinSeries.DataSource = null;
            m_MeasuredBSplineAxisMaxWidthSerie.DataSource = null;
            m_MeasuredBSplineAxisMaxHeightSerie.DataSource = null;

            m_CircelSerie.DataSource = null;
            m_OvalSeries.DataSource = null;
            m_OvalSeriesAxisMaxSerie.DataSource = null;
            m_OvalSeriesAxisMinSerie.DataSource = null;

            m_RecordDataSeries.DataSource = null;
            m_Distance = 0;
            m_Ovality = double.NaN;
            m_Distance_Begin = 0;
            m_Distance_End = 0;

            m_DiameterMeasured = double.NaN;
            m_CrossSectionReduction = double.NaN;
            m_Circumference = double.NaN;
            m_BSplineDistanceHeight = double.NaN;
            m_BSplineDistanceLow = double.NaN;

            m_diameterReductionMM = double.NaN;
            m_diameterReductionProcent = double.NaN;

            m_WidthSlice = double.NaN;
            m_HeightSlice = double.NaN;

            // Everything the other modes reset here belongs to the reference contour and its
            // inputs.
            if(this.Measurement2LaserUseVersion != EMeasurement2LaserUseVersion.Measurement2LaserUseVersionPruefungKamera)
            {
                m_ShapeType = Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Kreisprofil_Ellipse2D;
                m_GisobjectWidthInside = double.NaN;
                m_GisobjectHeightInside = double.NaN;

                m_GisobjectSerie.DataSource = null;
            }
            m_ShapeTypeMeasured = Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Kreisprofil_Ellipse2D;
            m_WidthMeasured = double.NaN;
            m_HeightMeasured = double.NaN;

            // Removes the single camera marker added by the CameraPosition setter.
            m_CameraPositionSeries.Points.Clear();

            // Leaves the annotation showing labels without values, or empty in diameter-only mode.
            this.SetValueInDiagramm();
        }
        #endregion Implementation of IViFormMesurement2LaserChartImage

        #region Chart-Initialisierung und Anzeige
        /// <summary>
        /// Each name must match a series created by the designer code; InitChart uses every result
        /// without a null check. This must run before InitChart renames the series, because the
        /// lookups fail after the renaming.
        /// </summary>
        private void InitSeries()
        {
            // The numeric prefixes in these names follow the drawing order kept in the field
            // region.
            m_PolarMaskSeries = m_ChartControl_Slice.GetSeriesByName("R12_PolarMask");
            m_MeasuredPointsSeries = m_ChartControl_Slice.GetSeriesByName("R1_MeasuredPoints");

            m_MeasuredBSplineSeries = m_ChartControl_Slice.GetSeriesByName("R8_MeasuredBSpline");
            m_MeasuredBSplineAxisMaxSeries = m_ChartControl_Slice.GetSeriesByName("R10_MeasuredBSplineAxisMax");
            m_MeasuredBSplineAxisMinSeries = m_ChartControl_Slice.GetSeriesByName("R11_MeasuredBSplineAxisMin");
            m_MeasuredBSplineAxisMaxWidthSerie = m_ChartControl_Slice.GetSeriesByName("R13_MeasuredBSplineAxisMaxWidth");
            m_MeasuredBSplineAxisMaxHeightSerie = m_ChartControl_Slice.GetSeriesByName("R14_MeasuredBSplineAxisMaxHieght");

            m_OvalSeries = m_ChartControl_Slice.GetSeriesByName("R0_Oval");
            m_OvalSeriesAxisMaxSerie = m_ChartControl_Slice.GetSeriesByName("R4_OvalAxisMax");
            m_OvalSeriesAxisMinSerie = m_ChartControl_Slice.GetSeriesByName("R6_OvalAxisMin");
            m_CircelSerie = m_ChartControl_Slice.GetSeriesByName("R2_MeasuredCircel");

            m_GisobjectSerie = m_ChartControl_Slice.GetSeriesByName("R9_Gisobject");
            m_CameraPositionSeries = m_ChartControl_Slice.GetSeriesByName("R_CameraPosition");

            m_RecordDataSeries = m_ChartControl_Slice.GetSeriesByName("R13_RecordData");
        }

        /// <summary>
        /// Styles the chart once at construction: mask colour and transparency, title, tooltips,
        /// the axis-label handler, the annotation, the startup axis label series, series colours,
        /// hidden value labels, localised series names and default visibility. The order matters:
        /// SliceMaxValue = 1 needs the diagram set up, and renaming comes after InitSeries has
        /// finished its name lookups.
        /// </summary>
        private void InitChart()
        {
            // PolarMask
            m_PolarMaskSeries.View.Color = System.Drawing.Color.Red;
            // The mask series is never renamed or bound in this code and stays hidden by default.
            m_PolarMaskSeries.LabelsVisibility = DefaultBoolean.False;
            ((PolarAreaSeriesView)m_PolarMaskSeries.View).Transparency = TRANSPARENCY_MEWPROFILERMASK;

            InitChartTitle();

            ((PolarDiagram)m_ChartControl_Slice.Diagram).AxisY.NumericScaleOptions.AutoGrid = false;

            #region allgemeines Chart-Verhalten
            // Crosshair off and tooltips on, through a dedicated ToolTipController whose
            // BeforeShow event is handled below.
            m_ChartControl_Slice.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            m_ChartControl_Slice.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.True;
            DevExpress.Utils.ToolTipController contragent = new DevExpress.Utils.ToolTipController();
            m_ChartControl_Slice.ToolTipController = contragent;
            contragent.ShowBeak = true;

            contragent.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(chartControl_Slice_Tooltipcontroller_BeforeShow);
            if(m_CustomDrawAxisLabelEventHandler == null)
            {
                m_CustomDrawAxisLabelEventHandler = new DevExpress.XtraCharts.CustomDrawAxisLabelEventHandler(chartControl_Slice_CustomDrawAxisLabel);
            }
            // Remove-then-add keeps the handler attached at most once, even if this code runs
            // again.
            if(m_CustomDrawAxisLabelEventHandler != null)
            {
                m_ChartControl_Slice.CustomDrawAxisLabel -= m_CustomDrawAxisLabelEventHandler;
                m_ChartControl_Slice.CustomDrawAxisLabel += m_CustomDrawAxisLabelEventHandler;
            }

            // Builds the initial annotation text, with no values yet.
            this.SetValueInDiagramm();
            #endregion allgemeines Chart-Verhalten

            // wird bei Messdatenübergabe noch mal neu gesetzt
            this.SliceMaxValue = 1;

            // These two series share DodgerBlue, so the raw measured points and the fitted
            // B-spline look alike when both are shown.
            m_MeasuredBSplineSeries.View.Color = System.Drawing.Color.DodgerBlue;
            m_MeasuredBSplineAxisMaxSeries.View.Color = System.Drawing.Color.Blue;
            m_MeasuredBSplineAxisMinSeries.View.Color = System.Drawing.Color.Aqua;
            m_MeasuredBSplineAxisMaxHeightSerie.View.Color = System.Drawing.Color.CadetBlue;
            m_MeasuredBSplineAxisMaxWidthSerie.View.Color = System.Drawing.Color.BlueViolet;

            m_CircelSerie.View.Color = System.Drawing.Color.Yellow;
            m_OvalSeries.View.Color = System.Drawing.Color.LawnGreen;
            m_OvalSeriesAxisMaxSerie.View.Color = System.Drawing.Color.LawnGreen;
            m_OvalSeriesAxisMinSerie.View.Color = System.Drawing.Color.GreenYellow;

            m_MeasuredPointsSeries.View.Color = System.Drawing.Color.DodgerBlue;

            m_GisobjectSerie.View.Color = System.Drawing.Color.Black;
            m_RecordDataSeries.View.Color = System.Drawing.Color.DarkGray;
            // Wertebeschriftungen ausblenden
            m_OvalSeries.LabelsVisibility = DefaultBoolean.False;
            m_MeasuredBSplineSeries.LabelsVisibility = DefaultBoolean.False;
            m_MeasuredBSplineAxisMaxSeries.LabelsVisibility = DefaultBoolean.False;
            m_MeasuredBSplineAxisMinSeries.LabelsVisibility = DefaultBoolean.False;
            m_MeasuredBSplineAxisMaxHeightSerie.LabelsVisibility = DefaultBoolean.False;
            m_MeasuredBSplineAxisMaxWidthSerie.LabelsVisibility = DefaultBoolean.False;

            m_CircelSerie.LabelsVisibility = DefaultBoolean.False;
            m_OvalSeriesAxisMaxSerie.LabelsVisibility = DefaultBoolean.False;
            m_OvalSeriesAxisMinSerie.LabelsVisibility = DefaultBoolean.False;

            m_MeasuredPointsSeries.LabelsVisibility = DefaultBoolean.False;
            m_GisobjectSerie.LabelsVisibility = DefaultBoolean.False;
            m_CameraPositionSeries.LabelsVisibility = DefaultBoolean.False;
            m_RecordDataSeries.LabelsVisibility = DefaultBoolean.False;

            // Series Caption
            m_CameraPositionSeries.Name = resUserControl.Profilanalyse_chartControl_Slice_Reihe_CameraPosition;
            // From here on the series carry localised captions, which are the texts shown in the
            // legend.
            m_OvalSeries.Name = resUserControl.Profilanalyse_chartControl_Slice_Reihe_Gefittete_Ellipse;
            m_MeasuredBSplineSeries.Name = resUserControl.Profilanalyse_chartControl_Slice_Reihe_Gefitteter_BSpline;
            m_MeasuredBSplineAxisMaxSeries.Name = resUserControl.Profilanalyse_chartControl_Slice_Reihe_Gefitteter_BSplineDistanceHeight;
            m_MeasuredBSplineAxisMaxSeries.ShowInLegend = true;
            m_MeasuredBSplineAxisMinSeries.Name = resUserControl.Profilanalyse_chartControl_Slice_Reihe_Gefitteter_BSplineDistanceLow;
            m_MeasuredBSplineAxisMinSeries.ShowInLegend = true;
            m_MeasuredBSplineAxisMaxHeightSerie.Name = resUserControl.Profilanalyse_chartControl_Slice_Reihe_Gefitteter_BSplineDistanceMaxHeight;
            m_MeasuredBSplineAxisMaxHeightSerie.ShowInLegend = true;
            m_MeasuredBSplineAxisMaxWidthSerie.Name = resUserControl.Profilanalyse_chartControl_Slice_Reihe_Gefitteter_BSplineDistanceMaxWidth;
            m_MeasuredBSplineAxisMaxWidthSerie.ShowInLegend = true;

            m_CircelSerie.Name = resUserControl.Profilanalyse_chartControl_Slice_Reihe_Gefitteter_Kreis;
            m_OvalSeriesAxisMaxSerie.Name = resUserControl.Profilanalyse_chartControl_Slice_Reihe_Gefittete_EllipseDistanceHeigh;
            m_OvalSeriesAxisMinSerie.Name = resUserControl.Profilanalyse_chartControl_Slice_Reihe_Gefittete_EllipseDistanceLow;

            m_MeasuredPointsSeries.Name = resUserControl.Profilanalyse_chartControl_Slice_Reihe_Messpunkte;
            m_GisobjectSerie.Name = resUserControl.Profilanalyse_chartControl_Slice_Reihe_ReferenceContour_Messung;
            m_RecordDataSeries.Name = resUserControl.Profilanalyse_chartControl_Slice_Reihe_MaskedData;

            // Series visible
            m_MeasuredPointsSeries.Visible = false;
            // Only the fitted B-spline is shown by default; SetVisibles then decides about the
            // axis lines and the camera marker.
            m_MeasuredBSplineSeries.Visible = true;
            m_OvalSeries.Visible = false;
            m_OvalSeriesAxisMaxSerie.Visible = false;
            m_OvalSeriesAxisMinSerie.Visible = false;
            m_CircelSerie.Visible = false;
            m_GisobjectSerie.Visible = false;
            m_CameraPositionSeries.Visible = false;
            m_PolarMaskSeries.Visible = false;
            m_RecordDataSeries.Visible = false;

            // Applies the mode-dependent visibility on top of these defaults.
            this.SetVisibles();
        }

        /// <summary>
        /// Default layout shows the min and max axis lines of the B-spline. Each mode switches to
        /// the height and width lines for non-circular cases: in measuring modes when the view
        /// model reports the measurement is not a diameter, in deformation and camera-check modes
        /// when the reference shape m_ShapeType is not a circle. Camera-check mode also shows the
        /// camera marker and its legend entry.
        /// </summary>
        private void SetVisibles()
        {
            m_MeasuredBSplineAxisMaxSeries.Visible = true;
            m_MeasuredBSplineAxisMinSeries.Visible = true;
            m_MeasuredBSplineAxisMaxHeightSerie.Visible = false;
            m_MeasuredBSplineAxisMaxWidthSerie.Visible = false;

            m_CameraPositionSeries.Visible = false;
            m_CameraPositionSeries.ShowInLegend = false;

            if(this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionMessund ||
                this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionDiameterNurDarstellung)
            {
                // Without a view model the diameter layout is kept.
                if(m_ViewModel != null && m_ViewModel.CheckIsMesurmentDiameter() == false)
                {
                    m_MeasuredBSplineAxisMaxSeries.Visible = false;
                    m_MeasuredBSplineAxisMinSeries.Visible = false;
                    m_MeasuredBSplineAxisMaxHeightSerie.Visible = true;
                    m_MeasuredBSplineAxisMaxWidthSerie.Visible = true;
                }
            }
            else if(this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionDeformation)
            {
                if(m_ShapeType != Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Kreisprofil_Ellipse2D)
                {
                    m_MeasuredBSplineAxisMaxSeries.Visible = false;
                    m_MeasuredBSplineAxisMinSeries.Visible = false;
                    m_MeasuredBSplineAxisMaxHeightSerie.Visible = true;
                    m_MeasuredBSplineAxisMaxWidthSerie.Visible = true;

                }
            }

            // A separate if, not else-if, so camera-check gets both the camera marker and the
            // shape-based switch.
            if(this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionPruefungKamera)
            {
                m_CameraPositionSeries.Visible = true;
                m_CameraPositionSeries.ShowInLegend = true;

                if(m_ShapeType != Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Kreisprofil_Ellipse2D)
                {
                    m_MeasuredBSplineAxisMaxSeries.Visible = false;
                    m_MeasuredBSplineAxisMinSeries.Visible = false;
                    m_MeasuredBSplineAxisMaxHeightSerie.Visible = true;
                    m_MeasuredBSplineAxisMaxWidthSerie.Visible = true;

                }
            }
        }

        /// <summary>
        /// Every branch assigns the tooltip text back to itself, so the tooltip shows the text the
        /// chart supplies.
        /// </summary>
        private void chartControl_Slice_Tooltipcontroller_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            DevExpress.Utils.ToolTipController c = sender as DevExpress.Utils.ToolTipController;
            if(c != null)
            {
                DevExpress.XtraCharts.SeriesPoint point = c.ActiveObject as DevExpress.XtraCharts.SeriesPoint;
                if(point != null)
                {
                    if(point.Tag != null)
                    {
                        e.ToolTip = e.ToolTip;
                    }
                    else
                    {
                        e.ToolTip = e.ToolTip;
                    }
                }
                else
                {
                    e.ToolTip = e.ToolTip;
                }
            }
            else
            {
                e.ToolTip = e.ToolTip;
            }
        }

        /// <summary>
        /// Rebuilds the text of the annotation named "Text Anmerkung1". Measuring mode lists
        /// diameter, B-spline distances and circumference. Deformation and camera-check modes list
        /// measured values, the reference shape and its sizes; deformation mode adds reductions and
        /// ovality. Diameter-only mode and unknown modes leave the text empty.
        /// </summary>
        private void SetValueInDiagramm()
        {

            foreach(TextAnnotation item in m_ChartControl_Slice.Annotations)
            {
                if(item.Name == "Text Anmerkung1")
                {
                    // Cleared first, so every exit path, including the early return and the break,
                    // leaves no stale values.
                    item.Text = "";

                    // bei reiner Durchmesserdarstellung keine Ergebnisse anzeigen
                    if(this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionDiameterNurDarstellung)
                    {
                        return;
                    }
                    // Anzeige Messung
                    if(this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionMessund)
                    {
                        item.Text = GetMeasurmentValueText(resUserControl.Profilanalyse_chartControl_Slice_Text_Value_Diameter, m_DiameterMeasured, this.DecimalPlace, m_UnitMmOrInch) + Environment.NewLine +
                                    GetMeasurmentValueText(resUserControl.Profilanalyse_chartControl_Slice_Text_Value_BSplineDistanceHeight, m_BSplineDistanceHeight, this.DecimalPlace, m_UnitMmOrInch) + Environment.NewLine +
                                    GetMeasurmentValueText(resUserControl.Profilanalyse_chartControl_Slice_Text_Value_BSplineDistanceLow, m_BSplineDistanceLow, this.DecimalPlace, m_UnitMmOrInch);

                        // nur bei Profilen anzeigen
                        if(m_ViewModel != null &&(m_ViewModel.CheckIsMesurmentDiameter() == false))
                        {
                            // Replaces, rather than extends, the three diameter lines with height
                            // and width when the view model reports a non-diameter measurement.
                            item.Text = GetMeasurmentValueText(resUserControl.Profilanalyse_chartControl_Slice_Text_Value_SliceHeightMessung, m_HeightMeasured, this.DecimalPlace, m_UnitMmOrInch) + Environment.NewLine +
                                        GetMeasurmentValueText(resUserControl.Profilanalyse_chartControl_Slice_Text_Value_SliceWidthMessung, m_WidthMeasured, this.DecimalPlace, m_UnitMmOrInch);
                        }

                        // Circumference is appended in both cases.
                        item.Text = item.Text + Environment.NewLine +
                                    GetMeasurmentValueText(resUserControl.Profilanalyse_chartControl_Slice_Text_Value_BSplineCircumference, m_Circumference, this.DecimalPlace, m_UnitMmOrInch);
                        return;
                    }
                    else if(this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionDeformation ||
                            this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionPruefungKamera)
                    {
                        // Anzeige Deformation bei Kreis
                        if(m_ShapeType == Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Kreisprofil_Ellipse2D)
                        {
                            // For a circular reference the measured diameter is shown; otherwise
                            // measured height and width.
                            item.Text = GetMeasurmentValueText(resUserControl.Profilanalyse_chartControl_Slice_Text_Value_Diameter, m_DiameterMeasured, this.DecimalPlace, m_UnitMmOrInch) + Environment.NewLine +
                                        GetMeasurmentValueText(resUserControl.Profilanalyse_chartControl_Slice_Text_Value_BSplineDistanceHeight, m_BSplineDistanceHeight, this.DecimalPlace, m_UnitMmOrInch) + Environment.NewLine +
                                        GetMeasurmentValueText(resUserControl.Profilanalyse_chartControl_Slice_Text_Value_BSplineDistanceLow, m_BSplineDistanceLow, this.DecimalPlace, m_UnitMmOrInch);
                        }
                        else
                        {
                            item.Text = GetMeasurmentValueText(resUserControl.Profilanalyse_chartControl_Slice_Text_Value_SliceHeightMessung, m_HeightMeasured, this.DecimalPlace, m_UnitMmOrInch) + Environment.NewLine +
                                        GetMeasurmentValueText(resUserControl.Profilanalyse_chartControl_Slice_Text_Value_SliceWidthMessung, m_WidthMeasured, this.DecimalPlace, m_UnitMmOrInch);
                        }

                        item.Text = item.Text + Environment.NewLine +
                                    GetMeasurmentValueText(resUserControl.Profilanalyse_chartControl_Slice_Text_Value_BSplineCircumference, m_Circumference, this.DecimalPlace, m_UnitMmOrInch);


                        // für Sollkontur (Gisobjekt, Vorgaben)
                        string shapeTypeTest = " ";

                        // A null reference size becomes NaN, so its line shows the label without a
                        // number.
                        double gisobjectHeight = double.NaN;

                        if(this.m_GisobjectHeightInside.HasValue)
                        {
                            gisobjectHeight = (double)this.m_GisobjectHeightInside.Value;
                        }
                        double gisobjectWidth = double.NaN;
                        if(this.m_GisobjectWidthInside.HasValue)
                        {
                            gisobjectWidth = (double)this.m_GisobjectWidthInside.Value;
                        }
                        // Shape label, a space, then the display text from the ShapeType setter.
                        item.Text = item.Text + Environment.NewLine +
                                    resUserControl.Profilanalyse_chartControl_Slice_Text_Value_BSplineShapetypeEingabe + shapeTypeTest + this.sShapeType;

                        if(m_ShapeType == Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Kreisprofil_Ellipse2D)
                        {
                            // For a circle the reference height is shown as the reference
                            // diameter, and the width is not shown.
                            item.Text = item.Text + Environment.NewLine +
                                        GetMeasurmentValueText(resUserControl.Profilanalyse_chartControl_Slice_Text_Value_DimeterEingabe, gisobjectHeight, this.DecimalPlace, m_UnitMmOrInch);
                        }
                        else
                        {
                            item.Text = item.Text + Environment.NewLine +
                                        GetMeasurmentValueText(resUserControl.Profilanalyse_chartControl_Slice_Text_Value_SliceHeightEingabe, gisobjectHeight, this.DecimalPlace, m_UnitMmOrInch) + Environment.NewLine +
                                        GetMeasurmentValueText(resUserControl.Profilanalyse_chartControl_Slice_Text_Value_SliceWidthEingabe, gisobjectWidth, this.DecimalPlace, m_UnitMmOrInch);
                        }

                        // Only deformation mode shows reductions, cross-section and ovality;
                        // camera-check stops after the reference sizes.
                        if(this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionDeformation)
                        {
                            item.Text = item.Text + Environment.NewLine +
                                        GetMeasurmentValueText(resUserControl.Profilanalyse_chartControl_Slice_Text_Value_DiameterReduction, m_diameterReductionMM, this.DecimalPlace, m_UnitMmOrInch) + Environment.NewLine +
                                        GetMeasurmentValueText(resUserControl.Profilanalyse_chartControl_Slice_Text_Value_DiameterReduction, m_diameterReductionProcent, 2, resUserControl.Profilanalyse_chartControl_UnitPercent) + Environment.NewLine +
                                        GetMeasurmentValueText(resUserControl.Profilanalyse_chartControl_Slice_Text_Value_CrossSectionReduction, m_CrossSectionReduction, this.DecimalPlace, resUserControl.Profilanalyse_chartControl_UnitPercent) + Environment.NewLine +
                                        GetMeasurmentValueText(resUserControl.Profilanalyse_chartControl_Slice_Text_Value_Ovality, m_Ovality, this.DecimalPlace, resUserControl.Profilanalyse_chartControl_UnitPercent);
                        }
                        return;
                    }
                    else // Rest soll es nicht geben
                    {
                        // Leaves the loop with the text still empty.
                        break; // beendet for Schleife
                    }
                }
            }
        }

        /// <summary>
        /// Maps a shape type to its display text. Rect_SpiegelSymmRechtw4Grad2Dim and any unlisted
        /// value share one case with Kreisprofil_Ellipse2D and get the same text.
        /// </summary>
        private string ShapetypeToStreing(Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType aShapetype)
        {
            string shapeTypeString = resMessageText.ShapeType_Kreisprofil_Ellipse2D;
            switch(aShapetype)
            {
                default:
                case Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Kreisprofil_Ellipse2D:
                case Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Rect_SpiegelSymmRechtw4Grad2Dim:

                    shapeTypeString = resMessageText.ShapeType_Kreisprofil_Ellipse2D;
                    break;
                case Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Eiprofil23_Ovoid2D:
                    shapeTypeString = resMessageText.ShapeType_Eiprofil23_Ovoid2D;
                    break;
                case Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Eiprofil47_Ovoid2DExtended:
                    shapeTypeString = resMessageText.ShapeType_Eiprofil47_Ovoid2DExtended;
                    break;
                case Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Eiprofil45_Ovoid2DWide:
                    shapeTypeString = resMessageText.ShapeType_Eiprofil45_Ovoid2DWide;
                    break;
            }

            return shapeTypeString;
        }

        #region Message update functions
        public double Distance
        {
            get { return m_Distance; }
            // Each of these setters rebuilds the whole annotation, so setting many values in a row
            // repeats the work.
            set { m_Distance = value; this.SetValueInDiagramm(); }
        }

        public double Distance_Begin
        {
            get { return m_Distance_Begin; }
            set { m_Distance_Begin = value; this.SetValueInDiagramm(); }
        }

        public double Distance_End
        {
            get { return m_Distance_End; }
            set { m_Distance_End = value; this.SetValueInDiagramm(); }
        }

        public double Ovality
        {
            get { return m_Ovality; }
            set { m_Ovality = value; this.SetValueInDiagramm(); }
        }
        #region Ergeinissdarstellung
        /// <summary>
        /// Unlike most setters here, this and the next two do not rebuild the annotation; a later
        /// refreshing setter such as Circumference picks up the new value.
        /// </summary>
        public double DiameterMeasured
        {
            get { return m_DiameterMeasured; }
            set { m_DiameterMeasured = value; }
        }

        public double HeightMeasured
        {
            get { return m_HeightMeasured; }
            set { m_HeightMeasured = value; }
        }

        public double WidthMeasured
        {
            get { return m_WidthMeasured; }
            set { m_WidthMeasured = value; }
        }

        /// <summary>
        /// Stores the measured shape and its display text without refreshing the chart.
        /// </summary>
        public Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType ShapeTypeMeasured
        {
            set { m_ShapeTypeMeasured = value; sShapeTypeMeasured = this.ShapetypeToStreing(m_ShapeTypeMeasured); }
            get { return m_ShapeTypeMeasured; }
        }

        public double DiameterReductionMM
        {
            get { return m_diameterReductionMM; }
            set { m_diameterReductionMM = value; this.SetValueInDiagramm(); }
        }

        public double DiameterReductionProcent
        {
            get { return m_diameterReductionProcent; }
            set { m_diameterReductionProcent = value; this.SetValueInDiagramm(); }
        }

        public double CrossSectionReduction
        {
            get { return m_CrossSectionReduction; }
            set { m_CrossSectionReduction = value; this.SetValueInDiagramm(); }
        }

        public double Circumference
        {
            get { return m_Circumference; }
            set { m_Circumference = value; this.SetValueInDiagramm(); }
        }
        #endregion Ergeinissdarstellung
        #region Verglecheingaben
        public Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType ShapeType
        {
            // Values outside the enum fall back to the circle, so SetVisibles and the annotation
            // always see a known shape. The annotation, reference-contour visibility and axis-line
            // visibility are then recomputed.
            set
            {
                m_ShapeType = value;
                if(!System.Enum.IsDefined(typeof(Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType), m_ShapeType))
                {
                    m_ShapeType = Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.Kreisprofil_Ellipse2D;
                }


                sShapeType = this.ShapetypeToStreing(m_ShapeType);

                this.SetValueInDiagramm();
                this.VisibleGisobjectSerie();
                this.SetVisibles();
            }
            get { return m_ShapeType; }
        }

        public double? GisobjectWidthInside
        {
            get { return m_GisobjectWidthInside; }
            // Reference sizes; null shows no number, as does NaN.
            set { m_GisobjectWidthInside = value; this.SetValueInDiagramm(); }
        }

        public double? GisobjectHeightInside
        {
            get { return m_GisobjectHeightInside; }
            set { m_GisobjectHeightInside = value; this.SetValueInDiagramm(); }
        }
        #endregion
        #region BSpline-Eigenschaften
        public double BSplineDistanceHeight
        {
            get { return m_BSplineDistanceHeight; }
            // Distances shown as the B-spline height and low lines in circular layouts.
            set { m_BSplineDistanceHeight = value; this.SetValueInDiagramm(); }
        }

        public double BSplineDistanceLow
        {
            get { return m_BSplineDistanceLow; }
            set { m_BSplineDistanceLow = value; this.SetValueInDiagramm(); }
        }
        #endregion
        public double WidthSlice
        {
            get { return m_WidthSlice; }
            // Stored and refreshes the annotation.
            set { m_WidthSlice = value; this.SetValueInDiagramm(); }
        }

        public double HeightSlice
        {
            get { return m_HeightSlice; }
            set { m_HeightSlice = value; this.SetValueInDiagramm(); }
        }

        public IPolarCoordinate CameraPosition
        {
            // Write-only. Clears the marker and, for a non-null position, plots one point at
            // DegValue360 (cast to float) with the radius rounded to DECIMAL_PLACE_CAMERA_POSITION
            // digits; a null or IsNull position leaves the series empty.
            set
            {
                m_CameraPositionSeries.Points.Clear();
                if(value != null && value.IsNull == false)
                {
                    double tempValueRaduis = Math.Round(value.Radius, DECIMAL_PLACE_CAMERA_POSITION);
                    m_CameraPositionSeries.Points.Add(new DevExpress.XtraCharts.SeriesPoint((float)value.Angle.DegValue360, tempValueRaduis));

                }
            }
        }
        #endregion Message update functions

        /// <summary>
        ///  Stellen nach Komma die angezeigt wird bei Messung, Prüfkamera und Deformation
        /// </summary>
        public int DecimalPlace
        {
            // Read at each annotation rebuild; setting it does not refresh the text by itself.
            get { return m_DecimalPlace; }
            set { m_DecimalPlace = value; }
        } // end DecimalPalce

        /// <summary>
        /// Stores the type and reapplies series visibility.
        /// </summary>
        public void SetMeasurementType(EMeasurementTypes? aEMeasurementType)
        {
            m_MeasurementType = aEMeasurementType;
            this.SetVisibles();
        } // end method MeasurementType

        #region Chart Functions
        /// <summary>
        /// Only argument (angle) axis labels are changed: a label whose text parses as a number
        /// becomes the ClockValue of an AngleDeg built from it with AngleDeg12OClock set to 90.
        /// Labels that do not parse, and all radial-axis labels, keep their text. Parsing uses the
        /// current culture.
        /// </summary>
        private void chartControl_Slice_CustomDrawAxisLabel(object sender, DevExpress.XtraCharts.CustomDrawAxisLabelEventArgs e)
        {
            DevExpress.XtraCharts.AxisBase axisY = e.Item.Axis;

            if(axisY is DevExpress.XtraCharts.AxisX || axisY is DevExpress.XtraCharts.AxisX3D || axisY is DevExpress.XtraCharts.RadarAxisX)
            {
                double ang = 0.0;
                bool success = double.TryParse(e.Item.Text, out ang);
                if(success)
                {
                    MIRAVEL.Common.MathStuff.AngleDeg tempAngleDeg = new AngleDeg(ang);
                    tempAngleDeg.AngleDeg12OClock = 90;
                    e.Item.Text = tempAngleDeg.ClockValue.ToString();
                }

            }
        }
        #endregion Chart Functions
        #endregion Chart-Initialisierung und Anzeige

        /// <summary>
        /// Gibt den Text zurück indem der aValue an die richtige Stelle in aText Eingefügt wird
        /// </summary>
        /// <param name="aText">Text mit Platzhalter F für double Werte</param>
        /// <param name="aValue">double Wert</param>
        /// <param name="aDecimalPlace">Stellen nach dem Komma</param>
        /// <param name="aUnti">Einheit</param>
        /// <returns></returns>
        private string GetMeasurmentValueText(string aText, double aValue, int aDecimalPlace, string aUnti)
        {
            // Builds a fixed-point format: 2 decimals gives "F2", so 12.3456 with unit mm yields
            // "label 12.35 mm". Trailing spaces of the label are trimmed first; for NaN only the
            // trimmed label is returned.
            string zusatz = "F" + aDecimalPlace.ToString();
            string tempTExt = aText.TrimEnd();
            if(!double.IsNaN(aValue))
            {
                tempTExt = tempTExt + " " + aValue.ToString(zusatz) + " " + aUnti;
            }

            return tempTExt;
        }

        /// <summary>
        /// Sets only the first chart title and then stops; camera-check mode puts the camera-check
        /// caption and ": " in front. Without any title nothing happens.
        /// </summary>
        private void InitChartTitle()
        {
            foreach(ChartTitle title in m_ChartControl_Slice.Titles)
            {
                if(this.Measurement2LaserUseVersion == EMeasurement2LaserUseVersion.Measurement2LaserUseVersionPruefungKamera)
                {
                    title.Text = resMessageText.Measurement_CameraCheckCaption + ": " + resUserControl.Profilanalyse_chartControl_Slice_Titel;
                }
                else
                {
                    title.Text = resUserControl.Profilanalyse_chartControl_Slice_Titel;
                }

                break;
            }
        }
    }
}
