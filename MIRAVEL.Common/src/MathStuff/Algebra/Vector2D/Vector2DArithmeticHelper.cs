using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Vector2D;
using System; 

namespace MIRAVEL.Common.MathStuff.Algebra.Vector2D
{
    /// <summary>
    /// Arithmetic operations on <see cref="Vector2D"/>
    /// </summary>
    public class Vector2DArithmeticHelper : IVector2DArithmeticHelper
    {
        private IVector2DFactory m_VectorFactory;
        /// <summary>
        /// Resolved from the container on first use and cached, so later container changes do not
        /// reach this helper.
        /// </summary>
        private IVector2DFactory VectorFactory
        {
            get { return m_VectorFactory ?? (m_VectorFactory = ContainerProvider.GetInstance<IVector2DFactory>()); }
        }
        /// <summary>
        /// Substracts the points aEndPoint - aStartPoint
        /// </summary>
        /// <param name="aStartPoint">( 1|2 )Invalid points will be ignored</param>
        /// <param name="aEndPoint">( 1|2 )Invalid points will be ignored</param>
        /// <returns>The vector <see cref="IVector2D"/> or a NullObject, if ( 1|2 ) was not satisfied</returns>
        public IVector2D Substract(IPoint2D aStartPoint, IPoint2D aEndPoint)
        {
            IVector2D returnedVector = null;
            if (IsPointValid(aStartPoint) && IsPointValid(aEndPoint))
            {
                returnedVector = VectorFactory.Create(aEndPoint.X - aStartPoint.X, aEndPoint.Y - aStartPoint.Y);
            }
            // Callers never receive null here; an invalid input always yields the null object with
            // NaN components.
            return returnedVector ?? VectorFactory.CreateNull();
        }

        /// <summary>
        /// Multiplies each component of the vector with a factor
        /// </summary>
        /// <param name="aVector">Must not be null</param>
        /// <param name="aFactor"></param>
        /// <returns>The multiplied vector <see cref="IVector2D"/></returns>
        public IVector2D Multiply(IVector2D aVector, double aFactor)
        {
            if (aVector == null) throw new ArgumentNullException("aVector");
            
            double x = aFactor * aVector.X;
            double y = aFactor * aVector.Y;

            return VectorFactory.Create(x, y); 
        }

        /// <summary>
        /// returns true if aPoint != null 
        /// and point is not null in the sense of <see cref="ICanBeNull"/>
        /// and point X and Y are numbers
        /// </summary>
        private bool IsPointValid(IPoint2D aPoint)
        {
            return aPoint != null && !aPoint.IsNull && !double.IsNaN(aPoint.X) && !double.IsNaN(aPoint.Y);

        }
    }
}
