using MIRAVEL.Common.Interface.MathStuff.Algebra.Vector2D;
using System.Runtime.InteropServices;

namespace MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D
{
    /// <summary>
    /// Hidden from COM clients.
    /// </summary>
    [ComVisible(false)]
    public interface IPoint2DArithmeticHelper
    {
        /// <summary>
        /// Euclidean distance, e.g. (0,0) to (3,4) gives 5.
        /// </summary>
        double GetDistance(IPoint2D aP1, IPoint2D aP2);

        /// <summary>
        /// Squared distance, e.g. (0,0) to (3,4) gives 25.
        /// </summary>
        double GetQuadraticDistance(IPoint2D aP1, IPoint2D aP2);

        /// <summary>
        /// Average of the points, e.g. (0,0) and (2,4) give (1,2); an empty set has no average.
        /// </summary>
        IPoint2D GetBarycenter(System.Collections.Generic.IEnumerable<IPoint2D> aPoints);

        /// <summary>
        ///     Adds a vector to a point o transform the point
        /// </summary>
        /// <param name="aPoint">The point to be manipulated</param>
        /// <param name="aVector">The vector holding the components used for manipulation</param>
        /// <returns>The modified point</returns>
        IPoint2D AddVectorComponents(IPoint2D aPoint, IVector2D aVector);
    }
}
