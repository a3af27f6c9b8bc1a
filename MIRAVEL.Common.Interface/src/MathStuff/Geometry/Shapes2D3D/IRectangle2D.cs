/*
 * A cloneable 2D rectangle shape given by four corners named top and bottom, unlike IRectangle's
 * up and down.
 */
using System;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D
{
    public interface IRectangle2D : IShape2D, ICloneable
    {
        IPoint2D TopLeft { get; }
        IPoint2D BottomLeft { get; }
        IPoint2D BottomRight { get; }
        IPoint2D TopRight { get; }
    }
}
