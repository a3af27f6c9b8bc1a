/*
 * Helpers for IPoint3D values: copying a point while replacing NaN coordinates, copying
 * coordinates in place from one point to another, and converting to the WPF Point3D struct. The
 * point factory is read lazily from the global container on first use. A caller can set its own
 * factory beforehand to avoid that lookup.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point3D.Common;
using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface.Container;

namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common
{
    using Point3D = System.Windows.Media.Media3D.Point3D;

    public class Point3DTools : IPoint3DTools, IIPoint3DToPoint3D
    {
        /// <summary>
        /// Factory to create <see cref="IPoint3DDouble"/>
        /// </summary>
        private IPoint3DDoubleFactory m_point3DDoubleFactory;
        public IPoint3DDoubleFactory Point3DDoubleFactory
        {
            get
            {
                // The container lookup runs at most once, because its result is cached in the
                // field. A factory set through the setter skips the lookup entirely.
                return m_point3DDoubleFactory ?? (m_point3DDoubleFactory =ContainerProvider.Container.GetInstance<IPoint3DDoubleFactory>());
            }
            set
            {
                m_point3DDoubleFactory = value;
            }
        }

        /// <summary>
        /// Each NaN coordinate is replaced independently in the new point. For example, (NaN, 2,
        /// NaN) with aReplaceValue 0 becomes (0, 2, 0).
        /// </summary>
        public IPoint3D CreatePoint3DDoubleWithReplacedNaN(IPoint3D aPoint, double aReplaceValue)
        {
            var result3DDouble = Point3DDoubleFactory.CreatePoint3D(aPoint);
            if (double.IsNaN(result3DDouble.X))
            {
                result3DDouble.X = aReplaceValue;
            }
            if (double.IsNaN(result3DDouble.Y))
            {
                result3DDouble.Y = aReplaceValue;
            }
            if (double.IsNaN(result3DDouble.Z))
            {
                result3DDouble.Z = aReplaceValue;
            }
            return result3DDouble;
        }

        /// <summary>
        /// Copies the Coordindates from Point3DFrom to Point3DToManipulate. 
        /// (The objects are not copied, only the Coordinates are set to the coordinates of Point3DFrom.)
        /// <param name="Point3DToManipulate"></param>
        /// <param name="Point3DFrom"></param>
        /// </summary>
        public void CopyCoordinates(IPoint3D aPoint3DToManipulate, IPoint3D aPoint3DFrom)
        {
            // There are no null checks, so a null argument throws. Writing into a Point3DNull
            // target has no effect, because its setters ignore values.
            aPoint3DToManipulate.X = aPoint3DFrom.X;
            aPoint3DToManipulate.Y = aPoint3DFrom.Y;
            aPoint3DToManipulate.Z = aPoint3DFrom.Z;
        }

        public Point3D ToPoint3D(IPoint3D aPoint)
        {
            return new Point3D(aPoint.X, aPoint.Y, aPoint.Z);
        }
    }
}
