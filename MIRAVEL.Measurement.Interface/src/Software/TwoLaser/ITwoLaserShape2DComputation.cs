/*
 * Computes measurements of a fitted 2D shape: area, circumference and extents. Width and height
 * maxima come back as lines, and minimum and maximum extents come back as lines plus a mean
 * length.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
namespace MIRAVEL.Measurement.Interface.Software.TwoLaser
{
    public interface ITwoLaserShape2DComputation
    {
        double GetArea(IShape2D aShape);
        double GetCircumference(IShape2D aShape);
        void GetWideAndHeightMaxExtend(IShape2D aShape,
            out ILine2D aMaxWide, out ILine2D aMaxHeight);
        void GetMinMaxExtend(IShape2D aShape,
            out ILine2D aExtendMin, out ILine2D aExtendMax, out double aMeanExtendLength);
    }
}
