/*
 * A cloneable 2D pipe contour with a settable center position and an area.
 */
using System;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D
{
    public interface IPipeContour2D : IShape2D, ICloneable, IPipeContour
    {
        IPoint2D CenterPosition { get; set; }

        double GetArea();
    }
}
