/*
 * Computes a polyline's length and a center vector of its line segments.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry
{
    public interface IPolylineCalculator
    {
        double CalculateLength(IEnumerable<IPoint3D> aPolylinePoints);
        ISpaceVector3D GetLineSegmentCenterVector(IEnumerable<IPoint3D> aPolylinePoints);
    }
}
