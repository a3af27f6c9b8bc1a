namespace MIRAVEL.Common.Interface.MathStuff.Geometry.Shapes2D3D.Parameters
{
    using MIRAVEL.Common.Interface.Tools;

    /// <summary>
    /// Holds the geometrical parameters of a (planar 2d - defined surface,contour!) shape.
    /// 
    /// The shape is commonly instantiated by:
    ///     - CenterX & CenterY
    ///     - Radius
    ///     - RotationAngleRad
    ///     - ShapeType
    /// </summary>
    public class ShapeParametersConstructed2D : IShapeParametersConstructed2D
    {
        public ShapeParametersConstructed2D(EShapeType aShapeType, double aCenterX, double aCenterY, double aRadius, double aRotationAngleRad)
        {
            ShapeType = aShapeType;
            CenterX = aCenterX;
            CenterY = aCenterY;
            Radius = aRadius;
            RotationAngleRad = aRotationAngleRad;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is null.
        /// </summary>
        public bool IsNull { get;  }

        /// <summary>
        /// Gets the first point of the shape (mostly Ovoid).
        /// </summary>
        public double CenterX { get;  }

        /// <summary>
        /// Gets the first point of the shape (mostly Ovoid).
        /// </summary>
        public double CenterY { get;  }

        /// <summary>
        /// Gets the radius.
        /// </summary>
        public double Radius { get;  }

        /// <summary>
        /// Gets the angle in rad.
        /// </summary>
        public double RotationAngleRad { get;  }

        /// <summary>
        /// Gets the type of the shape.
        /// </summary>
        public EShapeType ShapeType { get;  }

        public double[] ToArray() => new double[4] { CenterX, CenterY, Radius, RotationAngleRad };
    }

    /// <summary>
    /// </summary>
    public abstract class ShapeConstructedBase : IShapeConstructed
    {
        /// <summary>
        /// A single radius drives both dimensions: width equals radius, and height equals radius
        /// times the ratio.
        /// </summary>
        private double m_Radius;
        private readonly double m_Ratio;

        /// <summary>
        /// aRatio is height divided by width and must be non-zero, because SetHeight divides by it.
        /// </summary>
        protected ShapeConstructedBase(EShapeType aShapeType, EContourClassType aShapeClassType, double aRatio, MathStuff.Algebra.Point2D.IPoint2D aCenterPosition, double aRadius, IAngle aAngle)
        {
            ShapeType = aShapeType;
            m_Ratio = aRatio;
            CenterPosition = aCenterPosition;
            m_Radius = aRadius;
            Angle = aAngle;
            ContourClassType = aShapeClassType;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is null.
        /// </summary>
        public bool IsNull
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the type of the shape.
        /// </summary>
        public EShapeType ShapeType { get; }

        /// <summary>
        /// Gets the contour class type.
        /// </summary>
        public EContourClassType ContourClassType { get; }

        /// <summary>
        /// Gets the center position.
        /// </summary>
        public MathStuff.Algebra.Point2D.IPoint2D CenterPosition { get; }

        /// <summary>
        /// Sets the width of the shape.
        /// </summary>
        /// <param name="aWidth">Width of a.</param>
        public void SetWidth(double aWidth)
        {
            // Width is stored directly as the radius value.
            m_Radius = aWidth;
        }

        /// <summary>
        /// Sets the height of the shape.
        /// </summary>
        /// <param name="aHeight">Height of a.</param>
        public void SetHeight(double aHeight)
        {
            // Converts height back to radius. Example: with ratio 2/3, a height of 2 gives a
            // radius of 3.
            m_Radius = aHeight / m_Ratio;
        }

        /// <summary>
        /// Gets the width of the shape.
        /// </summary>
        /// <returns></returns>
        public double GetWidth()
        {
            return m_Radius;
        }

        /// <summary>
        /// Gets the height of the shape.
        /// </summary>
        /// <returns></returns>
        public double GetHeight()
        {
            // Example: with radius 3 and ratio 2/3, the height is 2.
            return m_Radius * m_Ratio;
        }

        /// <summary>
        /// Gets the angle.
        /// </summary>
        public IAngle Angle { get; }

        /// <summary>
        /// Gets the area of this shape.
        /// </summary>
        /// <returns></returns>
        public double GetArea()
        {
            // Area grows with the square of the radius. Example: Ovoid2D with radius 2 gives 4.594
            // * 4 = 18.376.
            return GetAreaFactor_() * m_Radius * m_Radius;
        }

        protected abstract double GetAreaFactor_();
    }

    /// <summary>
    /// Egg profile whose height is 2/3 of its width.
    /// </summary>
    public class ShapeConstructedOvoid2D : ShapeConstructedBase
    {
        #region Constructor

        public ShapeConstructedOvoid2D(MathStuff.Algebra.Point2D.IPoint2D aCenterPosition, double aRadius, IAngle aAngle)
            : base(EShapeType.Ovoid2D, EContourClassType.Ovoid, 2.0 / 3.0, aCenterPosition, aRadius, aAngle)
        {
        }

        #endregion Constructor


        /// <summary>
        /// Fixed factor multiplied by radius squared in GetArea.
        /// </summary>
        protected override double GetAreaFactor_()
        {
            return 4.594;
        }
    }


    /// <summary>
    /// Variant whose height-to-width ratio is 2/1.5, that is about 1.333.
    /// </summary>
    public class ShapeConstructedOvoid2DExtended : ShapeConstructedBase
    {
        #region Constructor

        public ShapeConstructedOvoid2DExtended(MathStuff.Algebra.Point2D.IPoint2D aCenterPosition, double aRadius, IAngle aAngle)
            : base(EShapeType.Ovoid2DExtended, EContourClassType.Ovoid, 2.0 / 1.5, aCenterPosition, aRadius, aAngle)
        {
        }

        #endregion Constructor


        /// <summary>
        /// Fixed factor multiplied by radius squared in GetArea.
        /// </summary>
        protected override double GetAreaFactor_()
        {
            return 5.492;
        }
    }
}
