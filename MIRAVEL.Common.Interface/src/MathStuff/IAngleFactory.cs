using System.Windows;
using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff
{
  /// <summary>
  /// Creates angles from degrees, radians, clock hours, vectors or triangles.
  /// </summary>
  public interface IAngleFactory
  {
    IAngle CreateDeg(double aDegValue);

    IAngle CreateRad(double aRadValue);

    /// <summary>
    /// Clock overloads take the hour that maps to zero degrees and the sense of rotation.
    /// </summary>
    IAngle CreateClock(double aHourValue);

    IAngle CreateClock(double aHourValue, double aZeroAngleHour);

    IAngle CreateClock(double aHourValue, double aZeroAngleHour, ESenseOfRotation aSenseOfRotation);

    /// <summary>
    /// Mean of two clock hours.
    /// </summary>
    IAngle CreateMeanClock(double aHourValueFrom, double aHourValueTo);

    /// <summary>
    /// Takes the angle in degrees when given, otherwise the mean of the clock range.
    /// </summary>
    IAngle GetClockAngleOrMeanClockValue(double? aClockAngleValueDeg,
      double? aHourValueFrom,
      double? aHourValueTo);

    IAngle CreateInvertedClock(double aHourValue);

    /// <summary>
    /// Angle of the point from the origin, using the two-argument arc tangent.
    /// </summary>
    IAngle CreateByAtan2(IPoint2D aPoint);

    /// <summary>
    /// Returns the angle created between two vectors. the second vector lag behind the first(v1:v2) if the angle result is positive as a result of the cross product in the vector calculation.
    /// If you change the order of the vector instead of a positive you will get a negative angle.
    /// Attention: You may expect as a result the exact difference between the two angles from the two vectors but if the resulting value is within the range between about -180 and 180 degrees
    /// (depending on the mathematical library).
    /// </summary>
    /// <param name="v1">first vector in v1:v2</param>
    /// <param name="v2">second vector in v1:v2</param>
    IAngle CreateByVectors(Vector v1, Vector v2);

    /// <summary>
    /// Angle at aIntersection between the lines to p1 and p2.
    /// </summary>
    IAngle CreateByTriangle(Point aIntersection, Point p1, Point p2);

    /// <summary>
    /// Calculates the angle between two 3D vectors using the formula
    /// angle = acos((v1 * v2) / (|v1| * |v2|)).
    /// </summary>
    /// <param name="aVectorA">Vector A</param>
    /// <param name="aVectorB">Vector B</param>
    /// <returns>The angle between vector A and B</returns>
    IAngle CreateFromAngleBetween(IVector3D aVectorA, IVector3D aVectorB);

    /// <summary>
    /// Returns the angle created between two 3D vectors. The second vector property lag behind the first (v1:v2) if the angle result is positive as a result of the cross product in the vector calculation.
    /// If you change the order of the vector instead of a positive you will get a negative angle.
    /// Attention: You may expect as a result the exact difference between the two angles from the two vectors but if the resulting value is within the range between about -180 and 180 degrees (depending on the mathematical library)!
    /// </summary>
    /// <param name="aV1">first vector in v1:v2</param>
    /// <param name="aV2">second vector in v1:v2</param>
    IAngle CreateBy3DVectors(Vector3D aV1, Vector3D aV2);

    /// <summary>
    /// IVector3D overload of the signed angle between vectors.
    /// </summary>
    IAngle CreateBy3DVectors(IVector3D aV1, IVector3D aV2);

    /// <summary>
    /// Null-object angle.
    /// </summary>
    IAngle CreateNull();
  }
}
