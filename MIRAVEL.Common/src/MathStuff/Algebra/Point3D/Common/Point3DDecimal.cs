namespace MIRAVEL.Common.MathStuff.Algebra.Point3D.Common
{
    using MIRAVEL.Common.Interface.MathStuff;

    /// <summary>
    /// Object3Ds can have X Y Z, they can either have one or the other or all coordinates.
    /// </summary>
    public class Point3DDecimal : IPoint3DDecimal
    {
        #region Constructors

        public Point3DDecimal()
        {
        }

        public Point3DDecimal(decimal? aX, decimal? aY)
            : this(aX, aY, null)
        {
        }

        public Point3DDecimal(decimal? aX, decimal? aY, decimal? aZ)
        {
            this.X = aX;
            this.Y = aY;
            this.Z = aZ;
        }

        #endregion

        #region Properties

        public decimal? X { get; }

        public decimal? Y { get; }

        public decimal? Z { get; }

        #endregion

        #region Methods

        public virtual object Clone()
        {
            // Copies the nullable values, so the clone is independent of this instance.
            return new Point3DDecimal(this.X, this.Y, this.Z);
        }

        #endregion
    }
}
