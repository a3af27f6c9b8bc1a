/*
 * Chart tab page for the two-laser diameter result. Callers feed series through ArrayList data
 * sources: the measured points, the fitted B-spline with its min, max, max-width and max-height
 * variants, and the Gisobject circle. They also set scalar results such as diameter, width,
 * height, shape, reductions, ovality, circumference and camera position. BeginUpdate and EndUpdate
 * form a pair. The chart can be returned as a Bitmap or saved to a file.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.PolarCoordinates;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Measurement
{
  /// <summary>
  /// Because it is an ICustomTabPage, it can be passed to ICoTabPageControl.SetTabPage.
  /// </summary>
  public interface IViMeasurementDiameter2LaserChartImage : Common.ICustomTabPage
  {
    /// <summary>
    /// Uses the same view model type, IVmMeasurementDiameter2Laser, as the main two-laser diameter
    /// view.
    /// </summary>
    IVmMeasurementDiameter2Laser ViewModel { get; set; }
    Control SynchronizingObject { get; }

    double SliceMaxValue { set; }
    #region Pubilc
    void BeginUpdate();
    void EndUpdate();
    void SetViewMetricImperial();
    /// <summary>
    /// Returns a Bitmap of the requested size; SaveChartImageToFile instead writes the chart to a
    /// path in the given ImageFormat.
    /// </summary>
    Bitmap GetChartBitmap(Size aSize);
    void SaveChartImageToFile(ImageFormat format, string fileName);
    void ChartControlsClear();
    ArrayList MeasurmentDataSource { get; set; }
    ArrayList MeasuredFitBSplineDataSource { get; set; }
    ArrayList MeasuredFitBSplineMaxDataSource { get; set; }
    ArrayList MeasuredFitBSplineMinDataSource { get; set; }
    ArrayList MeasuredFitBSplineMaxWidthDataSource { get; set; }
    ArrayList MeasuredFitBSplineMaxHeightDataSource { get; set; }
    ArrayList GisobjectCircleDataSource { get; set; }
    double DiameterMeasured { set; }
    double WidthMeasured { set; }
    double HeightMeasured { set; }
    EShapeType ShapeTypeMeasured { set; }
    double DiameterReductionMM { set; }
    double DiameterReductionProcent { set; }
    /// <summary>
    /// Nullable, unlike the other sizes, so a missing inside size can be passed as null.
    /// </summary>
    double? GisobjectHeightInside { set; }
    double? GisobjectWidthInside { set; }

    double BSplineDistanceHeight { set; }
    double BSplineDistanceLow { set; }


    double WidthSlice { set; }
    double HeightSlice { set; }
    IPolarCoordinate CameraPosition { set; }

    double Ovality { set; }
    double CrossSectionReduction { set; }
    double Circumference { set; }


    #endregion


    EShapeType ShapeType { set; }
    int DecimalPlace { set; }
    void SetMeasurementType(EMeasurementTypes? aEMeasurementType);

        
    EMeasurement2LaserUseVersion Measurement2LaserUseVersion { get; set; }

  }
}
