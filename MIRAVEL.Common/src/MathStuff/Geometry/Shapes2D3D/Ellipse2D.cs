/*
 * Represents a rotatable ellipse contour whose centre, two radii and rotation angle are passed to
 * the base class. Area and cloning recover the radii by halving the width and height that the base
 * reports.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D
{
    public class Ellipse2D : RotatablePipeContour2DBase, IEllipse2D, IRotatablePipeContour2D, IPipeContour2D, IShape2D, IShape, Interface.Tools.ICanBeNull, Interface.MathStuff.Algebra.ITransalteable2D, System.ICloneable, IPipeContour
    {

        public Ellipse2D(IPoint2D aCenterPoint, double aRadiusX, double aRadiusY, IAngle aAngle) : base(MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.EShapeType.CO2D_ELLIPSE, EContourClassType.Ellipse, aCenterPoint, aRadiusX, aRadiusY, aAngle) { }


        /// <summary>
        /// Area is pi times the two half-axes; for example, width 4 and height 2 give 2 * 1 * pi,
        /// about 6.28.
        /// </summary>
        public override double GetArea() => (GetWidth() / 2.0) * (GetHeigth() / 2.0) * System.Math.PI;
        
        /// <summary>
        /// Passes clones of the centre and the angle instead of the originals, and turns width and
        /// height back into radii by halving them.
        /// </summary>
        public override object Clone() => new Ellipse2D(((System.ICloneable)CenterPosition).Clone() as MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D.IPoint2D, GetWidth() / 2.0, GetHeigth() / 2.0, ((System.ICloneable)GetRotationAngle()).Clone() as MIRAVEL.Common.Interface.MathStuff.IAngle);

    }
}
