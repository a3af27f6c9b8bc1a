/*
 * Geometry helpers on IRectangle: area, center, height-to-width ratio, conversion to edge lines,
 * point containment, segment intersection, and the combined extent of several rectangles.
 */
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry
{
    public interface IRectangleHelper
    {
        double CalculateArea(IRectangle aRectangle);
        IPoint2D GetCenter(IRectangle aRectangle);

        IList<ILine2D> ConvertToLines(IRectangle aRectangle);
        double GetHeightToWidthRatio(IRectangle aRectangle);
        bool IsPointInRectangle(IRectangle aRectangle, double aX, double aY);
        /// <summary>
        /// Point containment takes either raw X and Y or any IObject2DDouble.
        /// </summary>
        bool IsPointInRectangle(IRectangle aRectangle, IObject2DDouble aPoint);
        bool IsSegmentIntersecting(IRectangle aRectangle, ISegment2D aSegment);
        IRectangle GetCombinedExtent(IList<IRectangle> aRectangles);
    }
}
