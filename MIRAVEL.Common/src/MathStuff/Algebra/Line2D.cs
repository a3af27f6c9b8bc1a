/*
 * Holds two 2D points as the ends of a line, set through the constructor or the settable
 * properties, and always reports itself as not null.
 */
namespace MIRAVEL.Common.MathStuff.Algebra
{
    using Interface.Tools;

    using Interface.MathStuff.Algebra;
    using Interface.MathStuff.Algebra.Point2D;


    public class Line2D : ILine2D, ICanBeNull
    {
        #region [ Constructors ]

        /// <summary>
        /// Leaves First and Second null until they are set.
        /// </summary>
        public Line2D()
        { }

        public Line2D(IPoint2D aFirst, IPoint2D aSecond)
        {
            this.First = aFirst;
            this.Second = aSecond;
        }

        #endregion

        #region [ Properties ]

        public IPoint2D First { get; set; }

        public IPoint2D Second { get; set; }
        public bool IsNull
        {
            get { return false; }
        }
        #endregion
    }
}
