using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.IMU
{
  /// <summary>
  /// Base interface to get and work with an segment.
  /// </summary>
  /// <typeparam name="T">Type of samples stored in steps elements.</typeparam>
  public interface ICourseModeSegmentBase<T>
  {
    /// <summary>Which sample this course component is based on.</summary>
    EIMUMeasurementMode MeasurementMode { get; }
    /// <summary>The own series of points of an course component.</summary>
    IList<T> Points { get; }
    /// <summary>
    /// Number of entries in Points.
    /// </summary>
    int PointsCount { get; }
  }
}
