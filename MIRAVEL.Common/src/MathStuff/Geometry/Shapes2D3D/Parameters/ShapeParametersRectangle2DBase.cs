/*
 * Stores a 2D rectangle as a unit-style normal (X, Y) plus four distances, and exposes them as
 * read-only properties. ToArray flattens them in the fixed order normal X, normal Y, top, right,
 * bottom, left. Subclasses choose the IsNull flag and the values.
 */
using System.Windows.Media.Media3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D;
using MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.MathStuff.Geometry.Shapes2D3D.Parameters
{
    /// <summary>
    /// Default <see cref="EShapeType.Rectangle2D"/> implementation of <see cref="IShapeParametersRectangle2D"/>
    ///<para/> Based on normal vector, distance top/right/bottom/left <para/>
    /// </summary>
    public abstract class ShapeParametersRectangle2DBase : IShapeParametersRectangle2D
    {
        /// <summary>
        /// The properties are get-only, so these values can be set only here and cannot change
        /// after construction.
        /// </summary>
        protected ShapeParametersRectangle2DBase(bool aIsNull, double aNormalX, double aNormalY, double aDistanceTop,
            double aDistanceRight, double aDistanceBottom, double aDistanceLeft)
        {
            IsNull = aIsNull;
            NormalX = aNormalX;
            NormalY = aNormalY;
            DistanceTop = aDistanceTop;
            DistanceRight = aDistanceRight;
            DistanceBottom = aDistanceBottom;
            DistanceLeft = aDistanceLeft;
        }
        public bool IsNull { get; }
        public EShapeType ShapeType => EShapeType.Rectangle2D;
        /// <summary>
        /// IsNull is not part of the array, so a null instance can be recognised only by its
        /// values.
        /// </summary>
        public double[] ToArray()
        {
            return new[] { NormalX, NormalY, DistanceTop, DistanceRight, DistanceBottom, DistanceLeft };
        }
        public double NormalX { get; }
        public double NormalY { get; }
        public double DistanceTop { get; }
        public double DistanceRight { get; }
        public double DistanceBottom { get; }
        public double DistanceLeft { get; }
    }
}
