/*
 * Declares a point-to-3D-polyline distance that also reports, through nullable out values, the
 * point on the line, a 3D point, the side and the prior point index.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using System.Collections.Generic;
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.Interface.MathStuff
{
    public interface IMathGeometry
    {
        double Get3DPolyLineTo2DPointDistance(IList<Point3D> aPolyLinePoints, Point3D a2DPointToCalcDistance2Line, out Point3D? aPointOnLine, out Point3D? a3DPointToCalcDistance2Line, out bool? aIsOnRightHandSide, out int? aPriorPointIndex);
    }
}
