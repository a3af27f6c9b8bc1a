using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.PolarCoordinates;
using MIRAVEL.Measurement.Interface.Software.TwoLaser;
using System.Collections;

namespace MIRAVEL.Facade.Interface.Measurement
{
    /// <summary>
    /// Computes two-laser slice values such as ovality, cross-section reduction and B-spline
    /// extents, and provides the data sources for display.
    /// </summary>
    public interface IFaMeasurement2Laser
    {
        /// <summary>
        /// Width and height of the Gisobject from inside
        /// used to display the reference data
        /// </summary>
        double? GisobjectHeightInside { get; set; }

        /// <summary>
        /// Null when the Gisobject has no inside width.
        /// </summary>
        double? GisobjectWidthInside { get; set; }

        /// <summary>
        /// Geometric shape of the Gisobjekt
        /// </summary>
        EShapeType ShapeType { get; set; }

        /// <summary>
        /// Ovalität berechnen vom aktuellen gemessenen Slice
        /// </summary>
        double Ovality { get; set; }

        /// <summary>
        /// Reference width used for the reduction values.
        /// </summary>
        double ReferenceWidth { get; }

        double CrossSectionReduction { get; set; }

        /// <summary>
        /// Shapes extend in x-axis direction
        /// </summary>
        double Circumference { get; set; }

       /// <summary>
       /// Width of the current slice.
       /// </summary>
       double WidthSlice { get; set; }
       
       /// <summary>
       /// Height of the current slice.
       /// </summary>
       double HeightSlice { get; set; }

        /// <summary>
        /// Damage measure
        /// </summary>
        double DiameterReductionProcent { get; set; }

        /// <summary>
        /// The same diameter reduction expressed in millimetres.
        /// </summary>
        double DiameterReductionMM { get; set; }

        /// <summary>
        /// Mean diameter of the current slice.
        /// </summary>
        double DiameterMiddel { get; set; }

        /// <summary>
        /// BSpline distance information
        /// used to display Out of round situations for road wells
        /// </summary>
        double BSplineDistanceHeight { get; set; }

        /// <summary>
        /// Lower counterpart of BSplineDistanceHeight.
        /// </summary>
        double BSplineDistanceLow { get; set; }

        /// <summary>
        /// The slice on which the Get and Calc methods operate.
        /// </summary>
        ITwoLaserLibSlice CurrentSliceItem { get; set; }

        ITwoLaserShape2DComputation ShapeComputation { get; set; }

        IPoint2DArithmeticHelper Point2DArithmeticHelper { get; set; }

        IPolarCoordinateTransformerBuilder PolarCoordinateTransformerBuilder { get; set; }

       /// <summary>
       /// Converts the slice points to polar coordinates around aCenterPoint.
       /// </summary>
       void TransformPolarCoordinates(ITwoLaserLibSlice aSlice, IPoint2D aCenterPoint);

        /// <summary>
        /// Data source for the measured data list
        /// </summary>
        ArrayList MeasuredDataSource { get; set; }
        /// <summary>
        /// Data for the fitted B-spline and its maximum and minimum curves.
        /// </summary>
        ArrayList MeasuredFitBSplineDataSource { get; set; }
        ArrayList MeasuredFitBSplineMaxDataSource { get; set; }
        ArrayList MeasuredFitBSplineMinDataSource { get; set; }

        /// <summary>
        /// Points of maximum height and width taken from the fitted B-spline.
        /// </summary>
        ArrayList MeasuredFitBSplineMaxHeightDataSource { get; set; }
        ArrayList MeasuredFitBSplineMaxWidthDataSource { get; set; }

        /// <summary>
        /// Gisobject reference data list for the current settings
        /// </summary>
        ArrayList GisobjectReferenceDataSource { get; set; }

        /// <summary>
        /// ermittelt die gemessenen Daten
        /// </summary>
        /// <param name="aSliceItem"></param>
        void GetMeasuredDataSource(ITwoLaserLibSlice aSliceItem);

        /// <summary>
        /// Builds GisobjectReferenceDataSource from the current Gisobject width, height and shape.
        /// </summary>
        void GetGisobjectReferenceDataSource();

        /// <summary>
        /// Largest value in the data, for example to scale a chart.
        /// </summary>
        double GetMaxDataValue();

        /// <summary>
        /// Prepare data after changing the Gisobject
        /// </summary>
        /// <param name="aGisobjectHeightInside"></param>
        /// <param name="aGisobjectWidthInside"></param>
        /// <param name="aShapetype"></param>
        void OnChangeGisobjectWidthAndHeightAndShapetype(double? aGisobjectHeightInside, double? aGisobjectWidthInside, EShapeType aShapetype);

        /// <summary>
        /// Damage Shape Fit Berechnungsmethode
        /// aus dem BSpline 2D Objekt
        /// </summary>        
        void GetCrossSectionReductionFromCurrentSlice(IBSpline2D aBSpline2DFromSlice);

        /// <summary>
        /// Berechne den Umfang der Gisobjectform vom letzten Slice
        /// </summary>
        /// <param name="aBSpline2DFromSlice"></param>
        void GetCircumferenceFromCurrentSlice(IShape2D aBSpline2DFromSlice);

        /// <summary>
        /// Bestimmung der größten Breite und Höhe aus der Vermessung
        /// </summary>
        /// <param name="aBSpline2DFromSlice"></param>
        void GetWideAndHeightMaxExtendFromCurrentSlice(IShape2D aBSpline2DFromSlice);

        /// <summary>
        /// Stores the slice, then recalculates the values in the given unit system.
        /// </summary>
        void SetCurrentSliceItemAndCalc(EUnitSystem aUntisystem, ITwoLaserLibSlice aTwoLaserLibSlice);

        /// <summary>
        /// Berechne Ovalität aus Breite und Höhe aus letzten Slice
        /// </summary>
        /// <param name="aSpline2DFromSlice"></param>
        /// <param name="aWhide"></param>
        /// <param name="aHeigth"></param>
        /// <returns></returns>
        double GetOvalityWhideHeightFromCurrentSlice(IShape2D aSpline2DFromSlice, out double aWhide, out double aHeigth);

        /// <summary>
        /// Wenn alles Ok, setze die gemessen Messwerte des letzen Slice als Data-Source
        /// </summary>
        /// <param name="aBSpline2DFromSlice"></param>
        void GetMeasuredFitBSplineDataSource(IBSpline2D aBSpline2DFromSlice);

        /// <summary>
        ///Prepare BSpline distance information
        /// used to display Out of round situations for road wells        
        /// </summary>
        /// <param name="aBSpline2DFromSlice"></param>
        void GetMeasuredFitBSplineDataSourceMinMax(IBSpline2D aBSpline2DFromSlice);

        /// <summary>
        /// Fits the B-spline for the given slice.
        /// </summary>
        IBSpline2D GetBSpline2DFromSlice(ITwoLaserLibSlice aSlice);

        /// <summary>
        /// Sets up the reference shape from the current Gisobject settings.
        /// </summary>
        void GetReferenceShape();

        /// <summary>
        /// Shape type the analysis uses.
        /// </summary>
        EShapeType ANALYSE_SHAPE_TYPE { get; }
        IPolarCoordinate CurrentBSpline2DCameraPositionPolarCoordinate { get; }
        /// <summary>
        /// Resets the current B-spline motion of the slice.
        /// </summary>
        void ClearCurrentBSpline2DMotionFromSlice();

        /// <summary>
        /// Clears the displayed measured values.
        /// </summary>
        void ClearValuePrompt();
    }
}
