/*
 * Mutable integer screen coordinate that measures Euclidean distance to another point. IsNull is
 * always false, which sets it apart from ScreenPointNull.
 */
using System;
using System.Drawing;
using MIRAVEL.Gui.Interface.Common.Mouse;

namespace MIRAVEL.Gui.Common.Mouse
{
    public class ScreenPoint : IScreenPoint
    {
        #region Constructors

        /// <summary>
        /// Leaves X and Y at 0.
        /// </summary>
        public ScreenPoint()
        {
        }

        public ScreenPoint(int aX, int aY)
        {
            X = aX;
            Y = aY;
        }

        public ScreenPoint(Point aPoint)
        {
            X = aPoint.X;
            Y = aPoint.Y;
        }

        #endregion

        #region IScreenPoint Members

        public int X { get; set; }

        public int Y { get; set; }

        public double Distance(IScreenPoint aComparePoint)
        {
            // NaN is the result for a null argument or a null point. Any comparison with NaN, such
            // as > in SetFarestDistancePosition, yields false.
            double distance = Double.NaN;

            if (aComparePoint != null && !aComparePoint.IsNull)
            {
                // Example: (0,0) to (3,4) gives sqrt(9 + 16) = 5.
                distance = Math.Sqrt((X - aComparePoint.X) * (X - aComparePoint.X) + (Y - aComparePoint.Y) * (Y - aComparePoint.Y));
            }

            return distance;
        }

        #endregion

        #region ICanBeNull Members

        public bool IsNull
        {
            get { return false; }
        }

        #endregion
    }
}
