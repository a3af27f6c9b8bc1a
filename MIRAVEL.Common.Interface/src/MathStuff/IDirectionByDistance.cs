/*
 * Returns a direction vector derived from a point sequence and a distance.
 */
using System.Collections.Generic;
namespace MIRAVEL.Common.Interface.MathStuff
{
  public interface IDirectionByDistance
  {
    IVector3D GetDirection(IEnumerable<IPoint3D> aPoints, double aDistance);
  }
}
