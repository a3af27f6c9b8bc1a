/*
 * Exposes the static MathGeometry polyline-to-point distance routine as an instance behind
 * IMathGeometry, so callers can depend on the interface instead of the static class.
 */
using System.Collections.Generic;
using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff
{
    public class MathGeometryProxy : IMathGeometry
    {
        /// <summary>
        /// Passes every argument and out parameter straight through, so all results come from
        /// MathGeometry.
        /// </summary>
        public double Get3DPolyLineTo2DPointDistance(IList<Point3D> aPolyLinePoints, Point3D a2DPointToCalcDistance2Line, out Point3D? aPointOnLine,
            out Point3D? a3DPointToCalcDistance2Line, out bool? aIsOnRightHandSide, out int? aPriorPointIndex)
        {
            return MathGeometry.Get3DPolyLineTo2DPointDistance(aPolyLinePoints, a2DPointToCalcDistance2Line,
                out aPointOnLine, out a3DPointToCalcDistance2Line, out aIsOnRightHandSide, out aPriorPointIndex);
        }
    }
}
