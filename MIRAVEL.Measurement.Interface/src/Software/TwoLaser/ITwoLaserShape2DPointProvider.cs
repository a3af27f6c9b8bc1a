/*
 * Samples points on a 2D shape by angle, either relative or absolute, singly or as a run of points
 * over an angle range. It also gives the shape's centre point.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
namespace MIRAVEL.Measurement.Interface.Software.TwoLaser
{
    public interface ITwoLaserShape2DPointProvider
    {
        IPoint2D GetPointByRelativeAngle(IShape2D aShape, IAngle aRelativePhi);
        IPoint2D GetPointByAbsoluteAngle(IShape2D aShape, IAngle aAbsolutePhi);
        /// <summary>
        /// The point count precedes the start and end angles, unlike the wrapper's matching
        /// methods.
        /// </summary>
        IEnumerable<IPoint2D> GetPointsByAbsoluteAngles(IShape2D aShape, int aNumPoints,
            IAngle aAbsolutePhiStart, IAngle aAbsolutePhiEnd);
        IPoint2D GetCenterPoint(IShape2D aShape);
        IEnumerable<IPoint2D> GetPointsByRelativeAngles(IShape2D aShape, int aNumPoints,
            IAngle aRelativePhiStart, IAngle aRelativePhiEnd);
    }
}
