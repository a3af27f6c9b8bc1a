/*
 * Converts a 3D direction into a 2D direction vector paired with an angle and back again;
 * ToDirection3D accepts the pair either as two arguments or as the same tuple that
 * ToDirectionAndAngle returns.
 */
using System;
using System.Windows;
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.Interface.MathStuff
{
  public interface IAngleAndDirectionHelper
  {
    Vector3D ToDirection3D(Vector aDirection, IAngle aAngle);
    Vector3D ToDirection3D(Tuple<Vector, IAngle> aDirectionAngleTuple);
    Tuple<Vector, IAngle> ToDirectionAndAngle(Vector3D aDirection3D);

    /// <summary>
    /// keep the angle value between -180 and 180
    /// </summary>
    IAngle KeepAngleBetweenMinusTwoPiAndTwoPi(IAngle aAngle);
  }
}
