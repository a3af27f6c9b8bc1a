/*
 * Builds a course segment for one measurement mode from its points, either from WPF Point3D values
 * through Create or from IPoint3D objects through Create3D.
 */
using System.Collections.Generic;
using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.Interface.IMU
{
  public interface ICourseModeSegmentFactory
  {
    ICourseModeSegment Create(EIMUMeasurementMode aMeasurementMode,
      IList<Point3D> aPoints);

    ICourseModeSegment3D Create3D(EIMUMeasurementMode aMeasurementMode,
      IList<IPoint3D> aPoints);
  }
}
