/*
 * Declares 2D point creation from coordinates, another point or a PointF, or as a null point, plus
 * a list of PointF-based points.
 */
using System.Collections.Generic;
using System.Drawing;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D
{
    public interface IPoint2DFactory
    {
        IPoint2D Create(double aX, double aY);

        IPoint2D Create(IPoint2D aPoint);

        IPoint2D CreateNull();

        IPoint2DFromPointF Create(PointF aPoint);
        IList<IPoint2DFromPointF> CreateListIPoint2DFromPointF();
    }
}
