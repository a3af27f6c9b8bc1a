/*
 * A shape with a contour class, whose width and height are accessed through methods; the height
 * getter is spelled GetHeigth.
 */
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D
{
    public interface IPipeContour : IShape
    {
        EContourClassType ContourClassType { get; }

        double GetWidth();
        void SetWidth(double aWidth);

        double GetHeigth();
        void SetHeight(double aHeight);
    }
}
