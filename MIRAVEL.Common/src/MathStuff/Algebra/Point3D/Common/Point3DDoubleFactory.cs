/*
 * Central factory for IPoint3D values backed by Point3DDouble, and for point wrappers that add an
 * optional EPointAttributeSewage value or an ID together with such a value. Each method constructs
 * a new object on every call. The overloads accept raw coordinates, a WPF Point3D struct, another
 * IPoint3D, an IPoint2D or an IVector3D. The WPF-struct overload of CreateWithPointAttributeSewage
 * converts through CreatePoint3D first, so that overload's wrapper is built on a Point3DDouble.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;
using System.Windows.Media.Media3D;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common
{
    using Point3D = System.Windows.Media.Media3D.Point3D;

    /// <summary>
    /// Factorly for 3D-Points of <see cref="Point3DDouble"/>
    /// </summary>
    public class Point3DDoubleFactory : IPoint3DDoubleFactory
    {
        public IPoint3D CreatePoint3D()
        {
            return new Point3DDouble();
        }

        /// <summary>
        /// Only X and Y are passed in; the Z value of the new point is set by that Point3DDouble
        /// constructor.
        /// </summary>
        public IPoint3D CreatePoint3D(double aX, double aY)
        {
            return new Point3DDouble(aX, aY);
        }

        public IPoint3D CreatePoint3D(double aX, double aY, double aZ)
        {
            return new Point3DDouble(aX, aY, aZ);
        }

        public IPoint3D CreatePoint3D(Point3D aPoint3)
        {
            return new Point3DDouble(aPoint3);
        }

        public IPoint3D CreatePoint3D(IPoint3D aPoint3D)
        {
            return new Point3DDouble(aPoint3D);
        }

        public IPoint3D CreatePoint3D(IPoint2D aPoint2D)
        {
            return new Point3DDouble(aPoint2D);
        }

        public IPoint3D CreatePoint3D(IVector3D aVector)
        {
            return new Point3DDouble(aVector);
        }

        public IPoint3DWithPointAttributeSewage CreateWithPointAttributeSewage(IPoint3D aPoint)
        {
            return new Point3DWithPointAttributeSewage(aPoint);
        }

        /// <summary>
        /// A null attribute is allowed, because the parameter is a nullable enum.
        /// </summary>
        public IPoint3DWithPointAttributeSewage CreateWithPointAttributeSewage(IPoint3D aPoint, Interface.EPointAttributeSewage? aAttribute)
        {
            return new Point3DWithPointAttributeSewage(aPoint, aAttribute);
        }

        public IPoint3DWithPointAttributeSewage CreateWithPointAttributeSewage(double aX, double aY, double aZ, Interface.EPointAttributeSewage? aAttribute)
        {
            return new Point3DWithPointAttributeSewage(aX, aY, aZ, aAttribute);
        }

        public IPoint3DWithPointAttributeSewage CreateWithPointAttributeSewage(Point3D aPoint)
        {
            return new Point3DWithPointAttributeSewage(CreatePoint3D(aPoint));
        }

        /// <summary>
        /// Builds a new wrapper from an existing one instead of returning the given instance.
        /// </summary>
        public IPoint3DWithPointAttributeSewage CreateWithPointAttributeSewage(IPoint3DWithPointAttributeSewage aPoint)
        {
            return new Point3DWithPointAttributeSewage(aPoint);
        }

        /// <summary>
        /// Attaches the given ID and attribute to the given point in a new
        /// Point3DWithIDAndPointAttributeSewage.
        /// </summary>
        public IPoint3DWithIDAndPointAttributeSewage CreateWithIDAndPointAttributeSewage(IPoint3D aPoint, long aID, Interface.EPointAttributeSewage? aAttribute)
        {
            return new Point3DWithIDAndPointAttributeSewage(aPoint, aID, aAttribute);
        }
    }
}
