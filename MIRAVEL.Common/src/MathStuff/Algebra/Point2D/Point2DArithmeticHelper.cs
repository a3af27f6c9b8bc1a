using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.NetProxy.System;

namespace MIRAVEL.Common.MathStuff.Algebra.Point2D
{
    /// <summary>
    /// Distance helpers that use the IMath proxy, so the math can be swapped out for tests.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class Point2DArithmeticHelper: IPoint2DArithmeticHelper
    {
        private readonly IPoint2DFactory m_Point2DFactory;
        private readonly IMath m_MathProxy;

        public Point2DArithmeticHelper(IPoint2DFactory aPoint2DFactory, IMath aMathProxy)
        {
            m_Point2DFactory = aPoint2DFactory;
            m_MathProxy = aMathProxy;
        }

        /// <summary>
        /// Is used to separate the <paramref name="aP1">Point1</paramref> to <paramref name="aP2">Point2</paramref> with the right distance.
        /// </summary>
        /// <param name="aP1">Point1 :: the departure point</param>
        /// <param name="aP2">Point2 :: arrival point</param>
        /// <returns>A double describing the exact distance in Meters</returns>
        public double GetDistance(IPoint2D aP1, IPoint2D aP2)
        {
            // Null references throw, but null-object points give NaN instead.
            CheckPoints(aP1, aP2);
            if(aP1.IsNull || aP2.IsNull)
            {
                return double.NaN;
            }
            // For (0,0) and (3,4): sqrt(9 + 16) = 5.
            return m_MathProxy.Sqrt(m_MathProxy.Square(aP1.X - aP2.X) + m_MathProxy.Square(aP1.Y - aP2.Y));
        }

        /// <summary>
        /// Is used to calculate the squared distance between <paramref name="aP1">Point1</paramref> and <paramref name="aP2">Point2</paramref>.
        /// </summary>
        /// <param name="aP1">Point1 :: the departure point</param>
        /// <param name="aP2">Point2 :: arrival point</param>
        /// <returns>A double describing the squared distance</returns>
        public double GetQuadraticDistance(IPoint2D aP1, IPoint2D aP2)
        {
            // There is no IsNull check here; null-object points still give NaN because their
            // coordinates are NaN.
            CheckPoints(aP1, aP2);
            return GetSquaredDiffSum(aP1, aP2);
        }

        /// <summary>
        /// Is used to calculate < X1 - X2 >² + < Y1 - Y2 >²...
        /// </summary>
        private double GetSquaredDiffSum(IPoint2D aP1, IPoint2D aP2)
        {
            return m_MathProxy.Square(aP1.X - aP2.X) + m_MathProxy.Square(aP1.Y - aP2.Y);
        }

        /// <summary>
        /// Arithmetic mean of the non-null points; for (0,0), (2,4) and a null point the result is
        /// (1,2).
        /// </summary>
        public IPoint2D GetBarycenter(IEnumerable<IPoint2D> aPoints)
        {
            if(aPoints == null)
            {
                throw new ArgumentNullException("aPoints");
            }
            var x = 0d;
            var y = 0d;
            var count = 0;
            foreach (var iterPoint in aPoints)
            {   // NullPoints Are not allowed
                // A null element in the sequence (not a null object) would throw here.
                if (!iterPoint.IsNull)
                {
                    x += iterPoint.X;
                    y += iterPoint.Y;
                    count++;
                }
            }
            // An empty sequence, or one with only null points, gives the shared null point instead
            // of dividing by zero.
            if (count == 0)
            {
                return m_Point2DFactory.CreateNull();
            }
            return m_Point2DFactory.Create(x / count, y / count);
        }

        /// <summary>
        /// Adds the components of a vector to a point (x and y).
        /// We discard Z.
        /// </summary>
        /// <param name="aPoint">The a point to adding vector (we discard z).</param>
        /// <param name="aVector">The a vector to adding (we discard z).</param>
        /// <returns>IPoint2D.</returns>
        public IPoint2D AddVectorComponents(IPoint2D aPoint, Interface.MathStuff.Algebra.Vector2D.IVector2D aVector)
        {
            // Returns a real null reference, not the null-object point.
            if (aPoint == null || aVector == null)
            {  // for a broken point/vector the result is a null point too.
                return null;
            }
            var x = aPoint.X + aVector.X;
            var y = aPoint.Y + aVector.Y;
            return m_Point2DFactory.Create(x, y);
        }

        private void CheckPoints(IPoint2D aP1, IPoint2D aP2)
        {
            if(aP1 == null)
            {
                throw new ArgumentNullException("aP1");
            }
            if(aP2 == null)
            {
                throw new ArgumentNullException("aP2");
            }
        }
    }
}
