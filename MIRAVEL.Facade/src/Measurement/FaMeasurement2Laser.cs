/*
 * Turns one two-laser slice into profile measurements and polar chart data.
 * SetCurrentSliceItemAndCalc fits a B-spline to the slice and shifts it so its center point lies
 * at the origin. It then builds a reference shape from the shape type and the inside height and
 * width, and fills the derived values and data lists. OnChangeGisobjectWidthAndHeightAndShapetype
 * later rebuilds only the reference-dependent values against the spline already held. All methods
 * share state through the fields, so each reads what earlier calls left there, and the call order
 * in those two methods matters.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Vector2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.Interface.MathStuff.PolarCoordinates;
using MIRAVEL.Common.MathStuff;
using MIRAVEL.Common.MathStuff.Algebra;
using MIRAVEL.Common.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.MathStuff.Algebra.Vector2D;
using MIRAVEL.Common.MathStuff.PolarCoordinates;
using MIRAVEL.Facade.Interface.Measurement;
using MIRAVEL.Measurement.Interface.Software.TwoLaser;
using System;
using System.Collections;

namespace MIRAVEL.Facade.Measurement
{
    public partial class FaMeasurement2Laser : IFaMeasurement2Laser
    {
        /// <summary>
        /// Scale applied to raw geometry lengths and radii before they are stored or listed.
        /// SetCurrentSliceItemAndCalc sets it to 1 for EUnitSystem.Inch and to 10 for any other
        /// unit system. GetReferenceShape divides the inside height and width by it to get back to
        /// geometry units. Example: a radius of 30 becomes 300 with factor 10.
        /// </summary>
        protected double m_FactorFromCmInX = 10; //Facotor XU in cm

        /// <summary>
        /// Inside height and width are held in scaled units, already multiplied by
        /// m_FactorFromCmInX. Null or a value of 0 or below counts as no size, which gives the
        /// reference shape a radius of 0. The setters only store the value;
        /// OnChangeGisobjectWidthAndHeightAndShapetype is the path that also rebuilds the dependent
        /// values.
        /// </summary>
        public double? GisobjectHeightInside { get => m_GisobjectHeightInside; set => m_GisobjectHeightInside = value; }
        public double? GisobjectWidthInside { get => m_GisobjectWidthInside; set => m_GisobjectWidthInside = value; }

        private double? m_GisobjectHeightInside = null;
        private double? m_GisobjectWidthInside = null;
        /// <summary>
        /// Chooses the reference shape, the ovality formula and the diameter reduction formula.
        /// Circle and EgOld are treated alike in every method here.
        /// </summary>
        protected EShapeType m_ShapeType = EShapeType.Null; // ist type of Shape Circle or Overid or Null

        /// <summary>
        /// Shape type used when no reference profile type is set; GetShapeTypeHeightWidthFromSlice
        /// falls back to it.
        /// </summary>
        private const EShapeType M_ANALYSE_SHAPE_TYPE = EShapeType.Circle;

        /// <summary>
        /// Setting ShapeType only stores the value and recomputes nothing.
        /// </summary>
        public EShapeType ShapeType { get => m_ShapeType; set => m_ShapeType = value; }
        public EShapeType ANALYSE_SHAPE_TYPE { get => M_ANALYSE_SHAPE_TYPE; }

        /// <summary>
        /// Result fields start as NaN, so a value that was never computed reads as NaN rather than
        /// 0. ClearValuePrompt resets most of them to NaN before each new slice.
        /// </summary>
        private double m_Ovality = double.NaN;
        private double m_CrossSectionReduction = double.NaN;
        private double m_Circumference = double.NaN;
        private double m_WidthSlice = double.NaN;
        private double m_HeightSlice = double.NaN;
        private double m_DiameterReductionProcent = double.NaN;
        private double m_DiameterReductionMM = double.NaN;
        private double m_DiameterMiddelSlice = double.NaN;
        private double m_GisobjectArea = double.NaN;
        private double m_GisobjectCircumference = double.NaN;
        private double m_GisobjectDiameterMean = double.NaN;
        private double m_BSplineDistanceHeight = double.NaN;
        private double m_BSplineDistanceLow = double.NaN;

        /// <summary>
        /// Reference profile type, height and width. SetCurrentSliceItemAndCalc copies height and
        /// width into the inside sizes and takes m_ShapeType from the type. The methods below only
        /// read them.
        /// </summary>
        protected EShapeType m_ReferenceShapeType = EShapeType.Null;
        protected double m_ReferenceHeight;
        protected double m_ReferenceWidth;
        /// <summary>
        /// Fitted spline of the current slice, translated so its center point is at the origin. It
        /// is null until a slice is set, and also when the slice was null.
        /// </summary>
        private IBSpline2D m_CurrentBSpline2DFromSlice = null;
        /// <summary>
        /// Built by GetReferenceShape. It is a null-shape object, not null, when the shape type has
        /// no reference, so readers test IsNull.
        /// </summary>
        private IShape2D m_ReferenceShape = null;
        /// <summary>
        /// Each list holds FaMeasurement2LaserData items of angle in degrees and scaled radius. The
        /// build methods clear and refill the same list objects, so a caller that keeps a list sees
        /// the new contents.
        /// </summary>
        private ArrayList m_MeasuredDataSource = new ArrayList();
        private ArrayList m_MeasuredFitBSplineDataSource = new ArrayList();
        private ArrayList m_MeasuredFitBSplineMaxDataSource = new ArrayList();
        private ArrayList m_MeasuredFitBSplineMinDataSource = new ArrayList();
        private ArrayList m_MeasuredFitBSplineMaxHeightDataSource = new ArrayList();
        private ArrayList m_MeasuredFitBSplineMaxWidthDataSource = new ArrayList();
        private ArrayList m_GisobjectReferenceDataSource = new ArrayList();
        /// <summary>
        /// Mean of the two endpoint radii of the maximum extent line, scaled. It is set by
        /// GetMeasuredFitBSplineDataSourceMinMax and read only by GetMaxDataValue. ClearValuePrompt
        /// does not reset it.
        /// </summary>
        private double m_MaxRadius = 0;
        private ITwoLaserLibSlice m_CurrentSliceItem = null;
        private ITwoLaserShape2DComputation m_ShapeComputation = null;
        private IPoint2DArithmeticHelper m_Point2DArithmeticHelper = null;
        private ITwoLaserContour2DFitting m_ContourFitter = null;
        private IPolarCoordinateTransformerBuilder m_PolarCoordinateTransformerBuilder = null;
        private IPolarCoordinateHelper m_PolarCoordinateHelper = null;
        private ITwoLaserShape2DPointProvider m_PointProvider;

        /// <summary>
        /// Translation applied to the fitted spline to center it, which is the negative center
        /// point. A Vector2DNull means no translation is recorded.
        /// </summary>
        private IVector2D m_CurrentBSpline2DMotionFromSlice = new Vector2DNull();
        private IAngleFactory m_AngleFactory;

        /// <summary>
        /// Largest non-NaN modulus of the measured, fitted and reference lists. Each is reset to 0
        /// when its list is rebuilt, and GetMaxRadius combines them.
        /// </summary>
        public double m_MaxMeasuredRadius = 0;
        public double m_MeasuredFitBSplineRadius = 0;
        public double m_MaxGisobjectReferenceRadius = 0;

        #region Constructor
        /// <summary>
        /// Resolves every helper from ContainerProvider once. The two-laser components builder
        /// supplies the contour fitter, the point provider and the shape computation. All fitting
        /// and measuring go through these instances, which the public properties can replace.
        /// </summary>
        public FaMeasurement2Laser()
        {
            IPolarCoordinateHelperBuilder polarCoordinateHelperBuilder = ContainerProvider.GetInstance<IPolarCoordinateHelperBuilder>();
            m_PolarCoordinateHelper = polarCoordinateHelperBuilder.Create();
            IPoint2DArithmeticHelperBuilder point2DArithmeticHelperBuilder = ContainerProvider.GetInstance<IPoint2DArithmeticHelperBuilder>();
            m_Point2DArithmeticHelper = point2DArithmeticHelperBuilder.Create();

            ITwoLaserComponentsBuilder twoLaserComponentsBuilder = ContainerProvider.GetInstance<ITwoLaserComponentsBuilder>();

            m_PolarCoordinateTransformerBuilder = ContainerProvider.GetInstance<IPolarCoordinateTransformerBuilder>();

            m_ContourFitter = twoLaserComponentsBuilder.CreateContoursFitter();
            m_PointProvider = twoLaserComponentsBuilder.CreatePointProvider();
            m_AngleFactory = ContainerProvider.GetInstance<IAngleFactory>();

            m_ShapeComputation = twoLaserComponentsBuilder.CreateShapeComputation(1024);
        }
        #endregion

        #region public
        /// <summary>
        /// Rebuilds the measured list with one item per image data item, in slice order, with the
        /// radius scaled. Items whose modulus is NaN stay in the list but are left out of
        /// m_MaxMeasuredRadius. SetCurrentSliceItemAndCalc calls it only after
        /// TransformPolarCoordinates has processed the same image data.
        /// </summary>
        public void GetMeasuredDataSource(ITwoLaserLibSlice aSliceItem)
        {
            m_MaxMeasuredRadius = 0;
            m_MeasuredDataSource.Clear();

            foreach (ITwoLaserLibImageData data in aSliceItem.ImageData)
            {
                IFaMeasurement2LaserData scadaProfilanalyseSliceData = new FaMeasurement2LaserData(data.Angle.DegValue, data.Radius * m_FactorFromCmInX);
                m_MeasuredDataSource.Add(scadaProfilanalyseSliceData);

                if (!double.IsNaN(scadaProfilanalyseSliceData.Modulus))
                {
                    m_MaxMeasuredRadius = Math.Max(m_MaxMeasuredRadius, scadaProfilanalyseSliceData.Modulus);
                }
            }
        }

        /// <summary>
        /// Asks the point provider for points on the fitted spline using relative angles, with 360
        /// and the range 0° to 360°. Each point is converted to polar form and listed with its
        /// radius scaled. A null or null-object spline leaves the list empty and the max radius at
        /// 0.
        /// </summary>
        public void GetMeasuredFitBSplineDataSource(IBSpline2D aBSpline2DFromSlice)
        {
            m_MeasuredFitBSplineRadius = 0;
            m_MeasuredFitBSplineDataSource.Clear();

            if (aBSpline2DFromSlice != null && !aBSpline2DFromSlice.IsNull)
            {
                var pointList = m_PointProvider.GetPointsByRelativeAngles((IShape2D)aBSpline2DFromSlice, 360, m_AngleFactory.CreateDeg(0), m_AngleFactory.CreateDeg(360));
                foreach (IPoint2D pt in pointList)
                {
                    IPolarCoordinate polar = m_PolarCoordinateHelper.ToPolarCoordinate(pt);
                    IFaMeasurement2LaserData scadaProfilanalyseSliceData = new FaMeasurement2LaserData(polar.Angle.DegValue, polar.Radius * m_FactorFromCmInX);
                    m_MeasuredFitBSplineDataSource.Add(scadaProfilanalyseSliceData);
                    if (!double.IsNaN(scadaProfilanalyseSliceData.Modulus))
                    {
                        m_MeasuredFitBSplineRadius = Math.Max(m_MeasuredFitBSplineRadius, scadaProfilanalyseSliceData.Modulus);
                    }
                }
            }
        }

        /// <summary>
        /// Lists both endpoints of the minimum and maximum extent lines as polar items, and stores
        /// the scaled line lengths in m_BSplineDistanceLow and m_BSplineDistanceHeight. The lists
        /// are cleared even for a null spline. A missing extent line leaves its list empty and its
        /// distance unchanged.
        /// </summary>
        public void GetMeasuredFitBSplineDataSourceMinMax(IBSpline2D aBSpline2DFromSlice)
        {
            m_MeasuredFitBSplineMaxDataSource.Clear();
            m_MeasuredFitBSplineMinDataSource.Clear();

            if (aBSpline2DFromSlice != null && !aBSpline2DFromSlice.IsNull)
            {
                ILine2D minExt, maxExt;
                double meanExt;
                m_ShapeComputation.GetMinMaxExtend((IShape2D)aBSpline2DFromSlice, out minExt, out maxExt, out meanExt);
                if (minExt != null)
                {
                    IPolarCoordinate polarFirst = m_PolarCoordinateHelper.ToPolarCoordinate(minExt.First);
                    IPolarCoordinate polarSecond = m_PolarCoordinateHelper.ToPolarCoordinate(minExt.Second);
                    IFaMeasurement2LaserData scadaProfilanalyseSliceDataFirst = new FaMeasurement2LaserData(polarFirst.Angle.DegValue, polarFirst.Radius * m_FactorFromCmInX);
                    IFaMeasurement2LaserData scadaProfilanalyseSliceDataSecond = new FaMeasurement2LaserData(polarSecond.Angle.DegValue, polarSecond.Radius * m_FactorFromCmInX);
                    m_MeasuredFitBSplineMinDataSource.Add(scadaProfilanalyseSliceDataFirst);
                    m_MeasuredFitBSplineMinDataSource.Add(scadaProfilanalyseSliceDataSecond);

                    m_BSplineDistanceLow = m_Point2DArithmeticHelper.GetDistance(minExt.First, minExt.Second);
                    m_BSplineDistanceLow *= m_FactorFromCmInX;
                }
                if (maxExt != null)
                {
                    IPolarCoordinate polarFirst = m_PolarCoordinateHelper.ToPolarCoordinate(maxExt.First);
                    IPolarCoordinate polarSecond = m_PolarCoordinateHelper.ToPolarCoordinate(maxExt.Second);
                    IFaMeasurement2LaserData scadaProfilanalyseSliceDataFirst = new FaMeasurement2LaserData(polarFirst.Angle.DegValue, polarFirst.Radius * m_FactorFromCmInX);
                    IFaMeasurement2LaserData scadaProfilanalyseSliceDataSecond = new FaMeasurement2LaserData(polarSecond.Angle.DegValue, polarSecond.Radius * m_FactorFromCmInX);
                    m_MeasuredFitBSplineMaxDataSource.Add(scadaProfilanalyseSliceDataFirst);
                    m_MeasuredFitBSplineMaxDataSource.Add(scadaProfilanalyseSliceDataSecond);

                    // Example: endpoint radii 30 and 32 with factor 10 give (32 + 30) / 2 * 10 =
                    // 310.
                    m_MaxRadius = (polarSecond.Radius + polarFirst.Radius) / 2;
                    m_MaxRadius *= m_FactorFromCmInX;
                    m_BSplineDistanceHeight = m_Point2DArithmeticHelper.GetDistance(maxExt.First, maxExt.Second);
                    m_BSplineDistanceHeight *= m_FactorFromCmInX;
                }
            }
        }

        /// <summary>
        /// Works like the fitted list but on the reference shape with absolute angles, scaling
        /// through GetFaProfilanalyseSliceDataWithFactor. The list stays empty while the reference
        /// shape is a null shape, as for BM1, GG1 or no shape type.
        /// </summary>
        public void GetGisobjectReferenceDataSource()
        {
            m_MaxGisobjectReferenceRadius = 0;
            m_GisobjectReferenceDataSource.Clear();
            if (m_ReferenceShape != null && !m_ReferenceShape.IsNull)
            {
                var pointList = m_PointProvider.GetPointsByAbsoluteAngles(m_ReferenceShape, 360, m_AngleFactory.CreateDeg(0), m_AngleFactory.CreateDeg(360));
                foreach (IPoint2D pt in pointList)
                {
                    IPolarCoordinate polar = m_PolarCoordinateHelper.ToPolarCoordinate(pt);
                    IFaMeasurement2LaserData scadaProfilanalyseSliceData = GetFaProfilanalyseSliceDataWithFactor(polar.Angle.DegValue, polar.Radius);
                    m_GisobjectReferenceDataSource.Add(scadaProfilanalyseSliceData);

                    if (!double.IsNaN(scadaProfilanalyseSliceData.Modulus))
                    {
                        m_MaxGisobjectReferenceRadius = Math.Max(m_MaxGisobjectReferenceRadius, scadaProfilanalyseSliceData.Modulus);
                    }
                }
            }
        }

        /// <summary>
        /// Reference Shape from ShapeType, WidthInside and HeightInside
        /// </summary>
        public virtual void GetReferenceShape()
        {
            // Starting from a null shape means the early returns for Null, BM1, GG1 and unknown
            // types leave a null shape instead of the previous reference.
            m_ReferenceShape = ShapeBuilder.CreateNull();
            double widthHalf = 0;
            switch (m_ShapeType)
            {
                case EShapeType.Null:
                    {
                        return;
                    }
                case EShapeType.Circle:
                case EShapeType.EgOld:
                    {
                        // The circle radius is half the inside height taken back to geometry
                        // units. Example: a height of 600 with factor 10 gives 600 / 2 / 10 = 30.
                        // A missing or non-positive height leaves a radius of 0.
                        if (m_GisobjectHeightInside != null && m_GisobjectHeightInside > 0) widthHalf = (double)m_GisobjectHeightInside / 2.0 / m_FactorFromCmInX;

                        var aDoubles = new[] { 0.0, 0.0, widthHalf };
                        var circleParams = ShapeParameters2DBuilder.CreateParametersCircle2D(aDoubles);
                        m_ReferenceShape = ShapeBuilder.CreateFromCircle2DParams(circleParams);
                        break;
                    }
                case EShapeType.BM2:
                case EShapeType.GG2:
                case EShapeType.Bm2Inverse:
                    {
                        // Ovoid types use the inside width instead, halved and unscaled the same
                        // way. The ovoid is centered at the origin with angle 0, like the circle,
                        // to match the centered spline.
                        if (m_GisobjectWidthInside != null && m_GisobjectWidthInside > 0) widthHalf = (double)m_GisobjectWidthInside / 2.0 / m_FactorFromCmInX;
                        m_ReferenceShape = ShapeBuilder.CreateOvoid2D(m_ShapeType, new Point2D(0, 0), widthHalf, new AngleDeg(0));
                        break;
                    }
                case EShapeType.BM1:
                case EShapeType.GG1:
                    {
                        return;
                    }
                default:
                    {
                        return;
                    }
            }
        }

        /// <summary>
        /// Builds one data item with the radius scaled by the current factor.
        /// </summary>
        protected FaMeasurement2LaserData GetFaProfilanalyseSliceDataWithFactor(double aDegValue, double aRadius)
        {
            FaMeasurement2LaserData erg = new FaMeasurement2LaserData(aDegValue, aRadius * m_FactorFromCmInX);
            return erg;
        }

        /// <summary>
        /// Returns the largest of half the inside height, half the inside width and the three list
        /// maxima, all in scaled units. It returns 0 when nothing is set. Example: height 600,
        /// width 500 and a measured max of 320 give max(300, 250, 320) = 320.
        /// </summary>
        public double GetMaxRadius()
        {
            double erg = 0;
            double heightPlus = 0;
            double widthPlus = 0;

            if (m_GisobjectHeightInside != null && m_GisobjectHeightInside > 0)
            {
                heightPlus = (double)m_GisobjectHeightInside / 2.0;
            }

            if (m_GisobjectWidthInside != null && m_GisobjectWidthInside > 0)
            {
                widthPlus = (double)m_GisobjectWidthInside / 2.0;
            }

            erg = Math.Max(heightPlus, widthPlus);

            erg = Math.Max(erg, m_MaxGisobjectReferenceRadius);
            erg = Math.Max(erg, m_MeasuredFitBSplineRadius);
            erg = Math.Max(erg, m_MaxMeasuredRadius);
            return erg;
        }

        /// <summary>
        /// Also takes m_MaxRadius into account. A result of 0 or below is replaced by 1, so an
        /// empty state never yields 0.
        /// </summary>
        public double GetMaxDataValue()
        {
            double maxRadius = Math.Max(GetMaxRadius(), m_MaxRadius);
            if (maxRadius <= 0)
            {
                maxRadius = 1;
            }

            return maxRadius;
        }
        #endregion

        #region public
        /// <summary>
        /// Stores the new reference inputs and recomputes the reference-dependent values against
        /// the spline already fitted. The spline, the measured list and the fitted lists are not
        /// rebuilt.
        /// </summary>
        public void OnChangeGisobjectWidthAndHeightAndShapetype(double? aGisobjectHeightInside, double? aGisobjectWidthInside, EShapeType aShapetype)
        {
            m_GisobjectHeightInside = aGisobjectHeightInside;
            m_GisobjectWidthInside = aGisobjectWidthInside;
            m_ShapeType = aShapetype;
            OnChangeGisobject();
        }
        #endregion

        #region Private Methods
        #region OnChangeGisObject
        /// <summary>
        /// The reference shape must be built first, because circumference, mean diameter, the
        /// reference list and the cross-section reduction all read m_ReferenceShape. Diameter
        /// reductions reuse m_BSplineDistanceLow and m_WidthSlice from the last slice calculation.
        /// Ovality reads the new shape type and width; its width and height outputs are discarded.
        /// </summary>
        private void OnChangeGisobject()
        {
            GetReferenceShape();
            GetGisobjectCircumference(m_ReferenceShape);
            GetGisobjectDiameterMean(m_ReferenceShape);
            GetGisobjectReferenceDataSource();
            GetCrossSectionReductionFromCurrentSlice(m_CurrentBSpline2DFromSlice);
            GetDiameterReductionsFromCurrentSlice();
            double whide = double.NaN;
            double heigth = double.NaN;
            GetOvalityWhideHeightFromCurrentSlice((IShape2D)m_CurrentBSpline2DFromSlice, out whide, out heigth);
        }
        #endregion

        /// <summary>
        /// Sets the current slice item ans calculates all values and data sources
        /// </summary>
        /// <param name="aTwoLaserLibSlice">The slice</param>
        public virtual void SetCurrentSliceItemAndCalc(EUnitSystem aUntisystem, ITwoLaserLibSlice aTwoLaserLibSlice)
        {
            // The factor is chosen first, because every scaled value computed below uses it.
            if (aUntisystem == EUnitSystem.Inch)
            {
                m_FactorFromCmInX = 1;
            }
            else
            {
                m_FactorFromCmInX = 10;
            }
            // Resets results, inside sizes, the spline and the lists. It also sets
            // m_CurrentSliceItem to null, which is why the slice is assigned only afterwards.
            ClearValuePrompt();

            m_CurrentSliceItem = aTwoLaserLibSlice;
            // The shape type is set before fitting, because GetBSpline2DFromSlice fits with
            // ShapeType.
            m_ShapeType = GetShapeTypeHeightWidthFromSlice(m_CurrentSliceItem);

            m_CurrentBSpline2DFromSlice = GetBSpline2DFromSlice(m_CurrentSliceItem);

            // Center of the fitted spline in its untranslated position.
            IPoint2D centerPoint = m_PointProvider.GetCenterPoint(m_CurrentBSpline2DFromSlice);

            // The image data are transformed around the same center before GetMeasuredDataSource
            // reads them at the end.
            TransformPolarCoordinates(m_CurrentSliceItem, centerPoint);

            if (centerPoint != null)
            {
                if (m_CurrentBSpline2DFromSlice != null && !m_CurrentBSpline2DFromSlice.IsNull)
                {
                    // Translating by the negative center moves the spline's center point to the
                    // origin, where the reference shape is built. The vector is kept for
                    // CurrentBSpline2DCameraPositionPolarCoordinate. Example: a center of (2, −1)
                    // gives a motion of (−2, 1).
                    IVector2D motion = new Vector2D(-centerPoint.X, -centerPoint.Y);
                    m_CurrentBSpline2DMotionFromSlice = motion;
                    m_CurrentBSpline2DFromSlice.Translate(motion);
                }
            }

            GetMeasurementDiameter(m_CurrentBSpline2DFromSlice);

            // Also fills the max width and max height lists and sets m_WidthSlice, which the
            // diameter reduction of non-circular types needs.
            GetWideAndHeightMaxExtendFromCurrentSlice(m_CurrentBSpline2DFromSlice);
            // Circle and EgOld use the reference height for both inside sizes. Other types take
            // height and width separately.
            if (m_ShapeType == EShapeType.EgOld || m_ShapeType == EShapeType.Circle)
            {
                m_GisobjectHeightInside = m_ReferenceHeight;
                if (m_GisobjectHeightInside == null)
                {
                    m_GisobjectHeightInside = double.NaN;

                }
                m_GisobjectWidthInside = m_GisobjectHeightInside;
            }
            else
            {
                m_GisobjectHeightInside = m_ReferenceHeight;
                m_GisobjectWidthInside = m_ReferenceWidth;
            }
            // The reference shape and its values are rebuilt only here, after the inside sizes are
            // set, because GetReferenceShape reads them.
            GetReferenceShape();
            GetGisobjectCircumference(m_ReferenceShape);
            GetGisobjectDiameterMean(m_ReferenceShape);
            double whide = double.NaN;
            double heigth = double.NaN;

            // Width and height outputs are discarded; only m_Ovality is kept.
            GetOvalityWhideHeightFromCurrentSlice((IShape2D)m_CurrentBSpline2DFromSlice, out whide, out heigth);
            GetCrossSectionReductionFromCurrentSlice(m_CurrentBSpline2DFromSlice);
            GetCircumferenceFromCurrentSlice(m_CurrentBSpline2DFromSlice);

            // Sets m_BSplineDistanceLow before GetDiameterReductionsFromCurrentSlice, which uses
            // it for Circle and EgOld.
            GetCrossSectionDimension();

            GetDiameterReductionsFromCurrentSlice();

            // The list builders run last. GetMeasuredFitBSplineDataSourceMinMax repeats the extent
            // distances of GetCrossSectionDimension and also sets m_MaxRadius.
            GetMeasuredDataSource(m_CurrentSliceItem);
            GetMeasuredFitBSplineDataSource(m_CurrentBSpline2DFromSlice);
            GetMeasuredFitBSplineDataSourceMinMax(m_CurrentBSpline2DFromSlice);
            GetGisobjectReferenceDataSource();
        }

        #region ClearValuePrompt
        /// <summary>
        /// Init all 
        /// </summary>
        public void ClearValuePrompt()
        {
            // Sets per-slice results to NaN, the inside sizes to null and the spline and slice to
            // null. It also empties every list and forgets the center translation. m_ShapeType,
            // m_ReferenceShape, m_GisobjectCircumference, m_GisobjectDiameterMean and the max
            // radius fields keep their values.
            m_GisobjectArea = double.NaN;
            m_Circumference = double.NaN;
            m_WidthSlice = double.NaN;
            m_HeightSlice = double.NaN;
            m_GisobjectHeightInside = null;
            m_GisobjectWidthInside = null;
            m_Ovality = double.NaN;
            m_CrossSectionReduction = double.NaN;
            m_DiameterReductionProcent = double.NaN;
            m_DiameterReductionMM = double.NaN;
            m_DiameterMiddelSlice = double.NaN;
            m_CurrentSliceItem = null;
            m_BSplineDistanceHeight = double.NaN;
            m_BSplineDistanceLow = double.NaN;
            m_CurrentBSpline2DFromSlice = null;
            m_MeasuredDataSource?.Clear();
            m_MeasuredFitBSplineDataSource?.Clear();
            m_MeasuredFitBSplineMaxDataSource?.Clear();
            m_MeasuredFitBSplineMinDataSource?.Clear();
            m_GisobjectReferenceDataSource?.Clear();
            m_MeasuredFitBSplineMaxHeightDataSource.Clear();
            m_MeasuredFitBSplineMaxWidthDataSource.Clear();
            ClearCurrentBSpline2DMotionFromSlice();
        }
        #endregion

        #region GetCrossSectionDimension
        /// <summary>
        /// Recomputes the scaled lengths of the minimum and maximum extent lines of the current
        /// spline and ignores the mean extent. A missing line leaves its distance as it was.
        /// </summary>
        private void GetCrossSectionDimension()
        {
            if (m_CurrentBSpline2DFromSlice != null && !m_CurrentBSpline2DFromSlice.IsNull)
            {
                double temp;
                ILine2D minExt, maxExt;
                temp = 0;
                m_ShapeComputation.GetMinMaxExtend(m_CurrentBSpline2DFromSlice, out minExt, out maxExt, out temp);
                if (minExt != null)
                {
                    m_BSplineDistanceLow = m_Point2DArithmeticHelper.GetDistance(minExt.First, minExt.Second);
                    m_BSplineDistanceLow *= m_FactorFromCmInX;
                }
                if (maxExt != null)
                {
                    m_BSplineDistanceHeight = m_Point2DArithmeticHelper.GetDistance(maxExt.First, maxExt.Second);
                    m_BSplineDistanceHeight *= m_FactorFromCmInX;
                }
            }
        }
        #endregion

        #region GetMeasurementDiameter
        /// <summary>
        /// DiameterMiddel is the mean extent, scaled. Example: a mean of 60 with factor 10 gives
        /// 600. With a null or null-object spline it becomes 0, not NaN.
        /// </summary>
        public void GetMeasurementDiameter(IBSpline2D aBSpline2DFromSlice)
        {
            double meanExt = 0;
            if (aBSpline2DFromSlice != null && !aBSpline2DFromSlice.IsNull)
            {
                ILine2D minExt, maxExt;
                m_ShapeComputation.GetMinMaxExtend(aBSpline2DFromSlice, out minExt, out maxExt, out meanExt);

            }
            m_DiameterMiddelSlice = meanExt * m_FactorFromCmInX;
        }
        #endregion

        #region GetShapeTypeHeightWidthFromSlice
        /// <summary>
        /// The slice holds only image data, so shape type, height and width are those of the
        /// reference profile (m_ReferenceShapeType, m_ReferenceHeight, m_ReferenceWidth); without
        /// a reference profile the slice is analysed as ANALYSE_SHAPE_TYPE.
        /// </summary>
        private EShapeType GetShapeTypeHeightWidthFromSlice(ITwoLaserLibSlice aSlice)
        {
            return m_ReferenceShapeType == EShapeType.Null ? M_ANALYSE_SHAPE_TYPE : m_ReferenceShapeType;
        }
        #endregion

        #region GetBSpline2DFromSlice
        public virtual IBSpline2D GetBSpline2DFromSlice(ITwoLaserLibSlice aSlice)
        {
            // A null slice gives a null spline instead of a fit.
            if (aSlice == null)
            {
                return null;
            }

            // A Null shape type is fitted as a circle.
            if (ShapeType == EShapeType.Null)
            {
                return m_ContourFitter.FitBSpline(aSlice, EShapeType.Circle);
            }
            else
            {
                return m_ContourFitter.FitBSpline(aSlice, ShapeType);
            }
        }
        #endregion

        #region TransformPolarCoordinates
        /// <summary>
        /// Transforms the polar coordinates to measuring position (Puml)
        /// </summary>
        /// <param name="aSlice"></param>
        /// <param name="aCenterPoint"></param>
        public void TransformPolarCoordinates(ITwoLaserLibSlice aSlice, IPoint2D aCenterPoint)
        {
            // Builds one transformer around the center and applies it to each image data item.
            // Nothing happens without a center or with a null or null-object slice.
            if (aCenterPoint != null && aSlice != null && !aSlice.IsNull)
            {
                IPolarCoordinateTransformer polarCoordinateTransformer = m_PolarCoordinateTransformerBuilder.Create(aCenterPoint);
                foreach (ITwoLaserLibImageData imageData in aSlice.ImageData)
                {
                    polarCoordinateTransformer.Transform(imageData);
                }
            }
        }
        #endregion

        #region GetCrossSectionReductionFromCurrentSlice
        /// <summary>
        /// The reduction is the reference area minus the fitted area, as a percentage of the
        /// reference area. Areas are not scaled, so the factor plays no part. Example: 100 and 90
        /// give 10; a larger fitted area gives a negative value. It stays NaN when the reference
        /// area is not above 0 (NaN included) or there is no spline. GisobjectArea is set either
        /// way.
        /// </summary>
        public void GetCrossSectionReductionFromCurrentSlice(IBSpline2D aBSpline2DFromSlice)
        {
            m_CrossSectionReduction = double.NaN;
            m_GisobjectArea = double.NaN;
            m_GisobjectArea = m_ShapeComputation.GetArea(m_ReferenceShape);

            if (m_GisobjectArea > 0 && aBSpline2DFromSlice != null && !aBSpline2DFromSlice.IsNull)
            {
                double areaMeasured;
                areaMeasured = m_ShapeComputation.GetArea(aBSpline2DFromSlice);
                double areaDifference = m_GisobjectArea - areaMeasured;
                m_CrossSectionReduction = (areaDifference / m_GisobjectArea) * 100;
            }
        }
        #endregion

        #region GetGisobjectCircumference
        /// <summary>
        /// Both callers pass the reference shape; the circumference is scaled.
        /// </summary>
        public void GetGisobjectCircumference(IShape2D aBSpline2DFromSlice)
        {
            m_GisobjectCircumference = double.NaN;
            m_GisobjectCircumference = ShapeComputation.GetCircumference(aBSpline2DFromSlice);
            m_GisobjectCircumference *= m_FactorFromCmInX;
        }
        #endregion

        #region m_GisobjectDiameterMean
        /// <summary>
        /// Mean extent of the shape passed in, which is the reference shape at both callers,
        /// scaled. It stays NaN for a null or null-object shape.
        /// </summary>
        public void GetGisobjectDiameterMean(IShape2D aBSpline2DFromSlice)
        {
            m_GisobjectDiameterMean = double.NaN;
            ILine2D minExt, maxExt;
            double meanExt = 0;
            if (aBSpline2DFromSlice != null && !aBSpline2DFromSlice.IsNull)
            {
                m_ShapeComputation.GetMinMaxExtend(aBSpline2DFromSlice, out minExt, out maxExt, out meanExt);
                m_GisobjectDiameterMean = meanExt * m_FactorFromCmInX;
            }
        }
        #endregion

        #region GetCircumferenceFromCurrentSlice
        /// <summary>
        /// Circumference of the fitted spline, scaled.
        /// </summary>
        public void GetCircumferenceFromCurrentSlice(IShape2D aBSpline2DFromSlice)
        {
            m_Circumference = double.NaN;
            m_Circumference = m_ShapeComputation.GetCircumference(aBSpline2DFromSlice);
            m_Circumference *= m_FactorFromCmInX;
        }
        #endregion

        #region GetWideAndHeightMaxExtendFromCurrentSlice
        /// <summary>
        /// Gets the wideis and height max extend from current slice. Set only to output variables, no ref or out.
        /// </summary>
        public void GetWideAndHeightMaxExtendFromCurrentSlice(IShape2D aBSpline2DFromSlice)
        {
            // A null shape returns at once and leaves earlier widths, heights and lists in place.
            // SetCurrentSliceItemAndCalc has already reset them.
            if (aBSpline2DFromSlice == null)
            {
                return;
            }

            m_WidthSlice = double.NaN;
            m_HeightSlice = double.NaN;

            ILine2D wideExt;
            ILine2D heigthExt;
            wideExt = new Line2DNull();
            heigthExt = new Line2DNull();
            m_ShapeComputation.GetWideAndHeightMaxExtend(aBSpline2DFromSlice, out wideExt, out heigthExt);
            // Width and height are the lengths of the widest and highest extent lines, scaled.
            m_WidthSlice = m_Point2DArithmeticHelper.GetDistance(wideExt.First, wideExt.Second);
            m_HeightSlice = m_Point2DArithmeticHelper.GetDistance(heigthExt.First, heigthExt.Second);
            m_WidthSlice *= m_FactorFromCmInX;
            m_HeightSlice *= m_FactorFromCmInX;

            // The width list receives the two endpoints of the width line, and the height list
            // those of the height line, in polar form with scaled radii. Each list is cleared just
            // before it is filled.
            m_MeasuredFitBSplineMaxWidthDataSource.Clear();
            IPolarCoordinate polarFirstheight = m_PolarCoordinateHelper.ToPolarCoordinate(wideExt.First);
            IPolarCoordinate polarSecondheight = m_PolarCoordinateHelper.ToPolarCoordinate(wideExt.Second);
            IFaMeasurement2LaserData scadaProfilanalyseSliceDataFirstPolarheight = new FaMeasurement2LaserData(polarFirstheight.Angle.DegValue, polarFirstheight.Radius * m_FactorFromCmInX);
            IFaMeasurement2LaserData scadaProfilanalyseSliceDataSecondPolarheight = new FaMeasurement2LaserData(polarSecondheight.Angle.DegValue, polarSecondheight.Radius * m_FactorFromCmInX);
            m_MeasuredFitBSplineMaxWidthDataSource.Add(scadaProfilanalyseSliceDataFirstPolarheight);
            m_MeasuredFitBSplineMaxWidthDataSource.Add(scadaProfilanalyseSliceDataSecondPolarheight);


            m_MeasuredFitBSplineMaxHeightDataSource.Clear();
            polarFirstheight = m_PolarCoordinateHelper.ToPolarCoordinate(heigthExt.First);
            polarSecondheight = m_PolarCoordinateHelper.ToPolarCoordinate(heigthExt.Second);
            scadaProfilanalyseSliceDataFirstPolarheight = new FaMeasurement2LaserData(polarFirstheight.Angle.DegValue, polarFirstheight.Radius * m_FactorFromCmInX);
            scadaProfilanalyseSliceDataSecondPolarheight = new FaMeasurement2LaserData(polarSecondheight.Angle.DegValue, polarSecondheight.Radius * m_FactorFromCmInX);
            m_MeasuredFitBSplineMaxHeightDataSource.Add(scadaProfilanalyseSliceDataFirstPolarheight);
            m_MeasuredFitBSplineMaxHeightDataSource.Add(scadaProfilanalyseSliceDataSecondPolarheight);
        } //End GetWideAndHeightMaxExtendFromCurrentSlice
        #endregion

        #region GetDiameterReductionsFromCurrentSlice
        /// <summary>
        /// Circle and EgOld compare the inside height with the minimum extent length. Other types
        /// compare the inside width with the slice width. Both operands are scaled, and the
        /// percentage is taken of the inside size. Example: height 600 and minimum extent 570 give
        /// 30 and 5. Without a positive inside size both stay NaN.
        /// </summary>
        public void GetDiameterReductionsFromCurrentSlice()
        {
            m_DiameterReductionMM = double.NaN;
            m_DiameterReductionProcent = double.NaN;
            if (m_ShapeType == EShapeType.Circle || m_ShapeType == EShapeType.EgOld)
            {
                if (m_GisobjectHeightInside != null && m_GisobjectHeightInside > 0)
                {
                    m_DiameterReductionMM = (((double)m_GisobjectHeightInside) - m_BSplineDistanceLow);
                    m_DiameterReductionProcent = m_DiameterReductionMM / ((double)m_GisobjectHeightInside) * 100;
                }
            }
            else
            {
                if (m_GisobjectWidthInside != null && m_GisobjectWidthInside > 0)
                {
                    m_DiameterReductionMM = ((double)m_GisobjectWidthInside) - m_WidthSlice;
                    m_DiameterReductionProcent = m_DiameterReductionMM / ((double)m_GisobjectWidthInside) * 100;
                }
            }
        } // End GetDiameterReductionsFromCurrentSlice()
        #endregion

        #region GetOvalityWhideHeightFromCurrentSlice
        /// <summary>
        /// The width and height outputs are raw extent lengths, not scaled. For Circle and EgOld,
        /// ovality is the max extent over the mean extent, minus one, in percent: max 32 and mean
        /// 30 give 6.67. Other types compare the width with the inside width in raw units: 600 with
        /// factor 10 gives 60, and a width of 63 gives 5. It stays NaN without a spline or a
        /// positive base.
        /// </summary>
        public double GetOvalityWhideHeightFromCurrentSlice(IShape2D aSpline2DFromSlice, out double aWhide, out double aHeigth)
        {
            m_Ovality = double.NaN;
            aWhide = double.NaN;
            aHeigth = double.NaN;
            if (aSpline2DFromSlice != null && !aSpline2DFromSlice.IsNull)
            {
                ILine2D wideExt;
                ILine2D heigthExt;
                m_ShapeComputation.GetWideAndHeightMaxExtend(aSpline2DFromSlice, out wideExt, out heigthExt);
                double euclid = m_Point2DArithmeticHelper.GetDistance(wideExt.First, wideExt.Second);
                double euclidHeigth = m_Point2DArithmeticHelper.GetDistance(heigthExt.First, heigthExt.Second);
                aWhide = euclid;
                aHeigth = euclidHeigth;

                if (m_ShapeType == EShapeType.Circle || m_ShapeType == EShapeType.EgOld)
                {
                    double meanExt = 0;
                    ILine2D minExt, maxExt;
                    m_ShapeComputation.GetMinMaxExtend(aSpline2DFromSlice, out minExt, out maxExt, out meanExt);
                    double euclidOvality = m_Point2DArithmeticHelper.GetDistance(maxExt.First, maxExt.Second);

                    if (meanExt > 0)
                    {
                        m_Ovality = ((euclidOvality - meanExt) / meanExt) * 100;
                    }
                }
                else
                {
                    if (m_GisobjectWidthInside != null)
                    {
                        double gisobjWidth = ((double)m_GisobjectWidthInside) / m_FactorFromCmInX;
                        if (gisobjWidth > 0)
                        {
                            m_Ovality = ((euclid - gisobjWidth) / gisobjWidth) * 100;
                        }
                    }
                }
            }
            return m_Ovality;
        }

        /// <summary>
        /// Runs the same computation but returns a SliceMeasurements value, with unscaled width and
        /// height. For Circle and EgOld it also returns the extent lines and the mean extent.
        /// Ovality stays unset when no value can be computed, and m_Ovality then becomes NaN.
        /// Without a spline every field keeps its default.
        /// </summary>
        public SliceMeasurements GetOvalityWhideHeightFromCurrentSlice(IShape2D aSpline2DFromSlice)
        {
            SliceMeasurements measurements = default(SliceMeasurements);
            m_Ovality = double.NaN;
            if (aSpline2DFromSlice != null && !aSpline2DFromSlice.IsNull)
            {
                ILine2D wideExt;
                ILine2D heigthExt;
                m_ShapeComputation.GetWideAndHeightMaxExtend(aSpline2DFromSlice, out wideExt, out heigthExt);
                measurements.Width = m_Point2DArithmeticHelper.GetDistance(wideExt.First, wideExt.Second);
                measurements.Height = m_Point2DArithmeticHelper.GetDistance(heigthExt.First, heigthExt.Second);

                if (m_ShapeType == EShapeType.Circle || m_ShapeType == EShapeType.EgOld)
                {
                    double meanExt = double.NaN;
                    ILine2D minExt, maxExt;
                    m_ShapeComputation.GetMinMaxExtend(aSpline2DFromSlice, out minExt, out maxExt, out meanExt);
                    double euclidOvality = m_Point2DArithmeticHelper.GetDistance(maxExt.First, maxExt.Second);

                    if (meanExt > 0)
                    {
                        measurements.Ovality = ((euclidOvality - meanExt) / meanExt) * 100;
                    }
                    measurements.MinimumExtension = minExt;
                    measurements.MaximumExtension = maxExt;
                    measurements.MeanExtension = meanExt;
                }
                else
                {
                    if (m_GisobjectWidthInside != null)
                    {
                        double gisobjWidth = ((double)m_GisobjectWidthInside) / m_FactorFromCmInX;
                        if (gisobjWidth > 0)
                        {
                            measurements.Ovality = ((measurements.Width - gisobjWidth) / gisobjWidth) * 100;
                        }
                    }
                }
            }
            m_Ovality = measurements.Ovality ?? double.NaN;
            return measurements;
        }
        #endregion

        #endregion

        #region Private Properties

        #region ShapeBuilder
        /// <summary>
        /// Resolved from ContainerProvider on first read and cached in m_ShapeBuilder.
        /// </summary>
        private IShapeBuilder ShapeBuilder
        {
            get
            {
                if (m_ShapeBuilder == null)
                {
                    m_ShapeBuilder = ContainerProvider.GetInstance<IShapeBuilder>();
                }
                return m_ShapeBuilder;
            }
        }
        private IShapeBuilder m_ShapeBuilder = null;
        #endregion

        #region ShapeParameters2DBuilder
        /// <summary>
        /// Resolved from ContainerProvider on first read and cached in m_ShapeParameters2DBuilder.
        /// </summary>
        private IShapeParameters2DBuilder ShapeParameters2DBuilder
        {
            get
            {
                if (m_ShapeParameters2DBuilder == null)
                {
                    m_ShapeParameters2DBuilder = ContainerProvider.GetInstance<IShapeParameters2DBuilder>();
                }
                return m_ShapeParameters2DBuilder;
            }
        }
        private IShapeParameters2DBuilder m_ShapeParameters2DBuilder = null;
        #endregion

        #endregion

        /// <summary>
        /// Resets the recorded translation to a null vector.
        /// </summary>
        public void ClearCurrentBSpline2DMotionFromSlice()
        {
            m_CurrentBSpline2DMotionFromSlice = new Vector2DNull();
        }

        #region Interface Members
        /// <summary>
        /// The setters replace the list objects that the build methods clear and refill.
        /// </summary>
        public ArrayList MeasuredDataSource { get => m_MeasuredDataSource; set => m_MeasuredDataSource = value; }
        public ArrayList MeasuredFitBSplineDataSource { get => m_MeasuredFitBSplineDataSource; set => m_MeasuredFitBSplineDataSource = value; }
        public ArrayList MeasuredFitBSplineMaxDataSource { get => m_MeasuredFitBSplineMaxDataSource; set => m_MeasuredFitBSplineMaxDataSource = value; }
        public ArrayList MeasuredFitBSplineMinDataSource { get => m_MeasuredFitBSplineMinDataSource; set => m_MeasuredFitBSplineMinDataSource = value; }
        public ArrayList MeasuredFitBSplineMaxHeightDataSource { get => m_MeasuredFitBSplineMaxHeightDataSource; set => m_MeasuredFitBSplineMaxHeightDataSource = value; }
        public ArrayList MeasuredFitBSplineMaxWidthDataSource { get => m_MeasuredFitBSplineMaxWidthDataSource; set => m_MeasuredFitBSplineMaxWidthDataSource = value; }
        public ArrayList GisobjectReferenceDataSource { get => m_GisobjectReferenceDataSource; set => m_GisobjectReferenceDataSource = value; }
        /// <summary>
        /// Undoes the centering translation: the negated motion is the spline's original center,
        /// scaled by the current factor and returned in polar form. Example: motion (−2, 1) with
        /// factor 10 gives the point (20, −10). A null polar coordinate is returned when either
        /// component is NaN.
        /// </summary>
        public IPolarCoordinate CurrentBSpline2DCameraPositionPolarCoordinate
        {
            get
            {
                if (!double.IsNaN(m_CurrentBSpline2DMotionFromSlice.Y) && !double.IsNaN(m_CurrentBSpline2DMotionFromSlice.X))
                {
                    return PolarCoordinateHelper.ToPolarCoordinate(new Point2D(-m_CurrentBSpline2DMotionFromSlice.X * m_FactorFromCmInX, -m_CurrentBSpline2DMotionFromSlice.Y * m_FactorFromCmInX));
                }
                return new PolarCoordinateNull();
            }
        }
        public IBSpline2D CurrentBSpline2DFromSlice { get => m_CurrentBSpline2DFromSlice; set => m_CurrentBSpline2DFromSlice = value; }
        public IShape2D ReferenceShape { get => m_ReferenceShape; set => m_ReferenceShape = value; }
        public ITwoLaserLibSlice CurrentSliceItem { get => m_CurrentSliceItem; set => m_CurrentSliceItem = value; }
        /// <summary>
        /// Backs m_ShapeComputation, so replacing it changes every area, extent and circumference
        /// computed here.
        /// </summary>
        public ITwoLaserShape2DComputation ShapeComputation { get => m_ShapeComputation; set => m_ShapeComputation = value; }
        public IPoint2DArithmeticHelper Point2DArithmeticHelper { get => m_Point2DArithmeticHelper; set => m_Point2DArithmeticHelper = value; }
        public ITwoLaserContour2DFitting ContourFitter { get => m_ContourFitter; set => m_ContourFitter = value; }
        public IPolarCoordinateTransformerBuilder PolarCoordinateTransformerBuilder { get => m_PolarCoordinateTransformerBuilder; set => m_PolarCoordinateTransformerBuilder = value; }
        public IPolarCoordinateHelper PolarCoordinateHelper { get => m_PolarCoordinateHelper; set => m_PolarCoordinateHelper = value; }
        public ITwoLaserShape2DPointProvider PointProvider { get => m_PointProvider; set => m_PointProvider = value; }
        public IAngleFactory AngleFactory { get => m_AngleFactory; set => m_AngleFactory = value; }
        public double ReferenceWidth { get => m_ReferenceWidth; }
        public double Ovality { get => m_Ovality; set => m_Ovality = value; }
        public double CrossSectionReduction { get => m_CrossSectionReduction; set => m_CrossSectionReduction = value; }
        public double Circumference { get => m_Circumference; set => m_Circumference = value; }
        public double WidthSlice { get => m_WidthSlice; set => m_WidthSlice = value; }
        public double HeightSlice { get => m_HeightSlice; set => m_HeightSlice = value; }
        public double DiameterReductionProcent { get => m_DiameterReductionProcent; set => m_DiameterReductionProcent = value; }
        public double DiameterReductionMM { get => m_DiameterReductionMM; set => m_DiameterReductionMM = value; }
        /// <summary>Reads and sets the diameter middel slice.</summary>
        /// <value>The diameter middel slice.</value>
        public double DiameterMiddel
        {
            get { return m_DiameterMiddelSlice; }
            set { m_DiameterMiddelSlice = value; }
        }

        public double GisobjectArea { get => m_GisobjectArea; set => m_GisobjectArea = value; }
        public double GisobjectCircumference { get => m_GisobjectCircumference; set => m_GisobjectCircumference = value; }
        public double GisobjectDiameterMean { get => m_GisobjectDiameterMean; set => m_GisobjectDiameterMean = value; }
        public double BSplineDistanceHeight { get => m_BSplineDistanceHeight; set => m_BSplineDistanceHeight = value; }
        public double BSplineDistanceLow { get => m_BSplineDistanceLow; set => m_BSplineDistanceLow = value; }
        #endregion
    }
}
