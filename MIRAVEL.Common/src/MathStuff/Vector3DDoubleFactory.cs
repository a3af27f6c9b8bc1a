/*
 * Builds Vector3DDouble instances from raw components, other vectors, WPF Vector3D and Point3D
 * values, and 2D or 3D points. Inputs without a Z get Z = 0.
 */
using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;

namespace MIRAVEL.Common.MathStuff
{
    public class Vector3DDoubleFactory: IVector3DDoubleFactory
    {
        public IVector3D Create(double aX, double aY)
        {
            return Create(aX, aY, 0);
        }

        public IVector3D Create(double aX, double aY, double aZ)
        {
            return new Vector3DDouble(aX,aY,aZ);
        }

        public IVector3D Create(IVector3D aVector)
        {
            // Copying an IVector3D keeps its null flag, so a null input yields a vector that still
            // reports IsNull. The other overloads always produce non-null vectors.
            return new Vector3DDouble(aVector);
        }

        public IVector3D Create(Vector3D aVector)
        {
            return new Vector3DDouble(aVector);
        }

        public IVector3D Create(IPoint3D aPoint)
        {
            return new Vector3DDouble(aPoint);
        }

        public IVector3D Create(IPoint2D aPoint)
        {
            return new Vector3DDouble(aPoint.X, aPoint.Y, 0);
        }

        public IVector3D Create(Point3D aPoint)
        {
            return new Vector3DDouble(aPoint.X, aPoint.Y, aPoint.Z);
        }
    }
}
