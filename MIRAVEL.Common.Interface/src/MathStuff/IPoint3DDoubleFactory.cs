/*
 * Declares creation of double-based IPoint3D values from coordinates, WPF points, other points, 2D
 * points or vectors, plus variants carrying a nullable sewage point attribute and, in one case,
 * also a long ID.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.Interface.MathStuff
{
    public interface IPoint3DDoubleFactory
    {
        IPoint3D CreatePoint3D();

        /// <summary>
        /// This overload takes only X and Y, so the caller supplies no Z value.
        /// </summary>
        IPoint3D CreatePoint3D(double aX, double aY);

        IPoint3D CreatePoint3D(double aX, double aY, double aZ);

        IPoint3D CreatePoint3D(Point3D aPoint3);

        IPoint3D CreatePoint3D(IPoint3D aPoint3D);

        IPoint3D CreatePoint3D(IPoint2D aPoint2D);

        /// <summary>
        /// Accepts a vector, which exposes the same X, Y and Z members as a point through
        /// IObject3DDouble.
        /// </summary>
        IPoint3D CreatePoint3D(IVector3D aVector);

        IPoint3DWithPointAttributeSewage CreateWithPointAttributeSewage(IPoint3D aPoint);

        IPoint3DWithPointAttributeSewage CreateWithPointAttributeSewage(IPoint3D aPoint, EPointAttributeSewage? aAttribute);

        IPoint3DWithPointAttributeSewage CreateWithPointAttributeSewage(double aX, double aY, double aZ, EPointAttributeSewage? aAttribute);

        IPoint3DWithPointAttributeSewage CreateWithPointAttributeSewage(Point3D aPoint);

        IPoint3DWithPointAttributeSewage CreateWithPointAttributeSewage(IPoint3DWithPointAttributeSewage aPoint);

        /// <summary>
        /// This is the one creation method in this factory that also takes a long ID alongside the
        /// attribute.
        /// </summary>
        IPoint3DWithIDAndPointAttributeSewage CreateWithIDAndPointAttributeSewage(IPoint3D aPoint, long aID, EPointAttributeSewage? aAttribute);
    }
}
