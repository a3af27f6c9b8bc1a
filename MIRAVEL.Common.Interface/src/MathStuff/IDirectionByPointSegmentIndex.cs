/*
 * Returns the direction of the segment at a given index in a point sequence.
 */
using System.Collections.Generic;
namespace MIRAVEL.Common.Interface.MathStuff
{
  public interface IDirectionByPointSegmentIndex
  {
    IVector3D GetDirection(IEnumerable<IPoint3D> aPoints, int aSegmentIndex);
  }
}
