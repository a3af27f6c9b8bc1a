/*
 * Declares creating double-based IVector3D values from components, another vector, a WPF Vector3D,
 * or the coordinates of a 3D, 2D or WPF point.
 */
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.Interface.MathStuff
{
    public interface IVector3DDoubleFactory
    {
        /// <summary>
        /// This overload takes only X and Y, so the caller supplies no Z.
        /// </summary>
        IVector3D Create(double aX, double aY);
        IVector3D Create(double aX, double aY, double aZ);
        IVector3D Create(IVector3D aVector);
        IVector3D Create(Vector3D aVector);
        IVector3D Create(IPoint3D aPoint);
        IVector3D Create(IPoint2D aPoint);
        IVector3D Create(Point3D aPoint);
    }
}
