using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.Interface.IMU
{
  /// <summary>
  /// Course-mode segment interfaces for WPF Point3D points and for IPoint3D points.
  /// </summary>
  public interface ICourseModeSegment : ICourseModeSegmentBase<Point3D>
  {
  }

  public interface ICourseModeSegment3D : ICourseModeSegmentBase<IPoint3D>
  {
  }
}
