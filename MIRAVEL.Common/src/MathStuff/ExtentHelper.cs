using System;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.MathStuff;

namespace MIRAVEL.Common.MathStuff
{
    /// <summary>
    /// Provides methods for performing mathematical operations on Extent objects, including calculating the center
    /// point, determining if a point is within an extent, and handling missing values.
    /// </summary>
    /// <remarks>
    /// Methods include getting the center of an extent, checking if a point is inside, and computing the center value
    /// of a range. The class uses a point factory service for creating new points as needed.
    /// </remarks>
    public class ExtentHelper : IExtentHelper
    {
        private IPoint3DDoubleFactory m_PointFactory;

        /// <summary>
        /// The factory is resolved from the container on first use and cached, so no container
        /// lookup happens before the first GetCenter call.
        /// </summary>
        private IPoint3DDoubleFactory PointFactory => m_PointFactory ?? (m_PointFactory = ContainerProvider.GetInstance<IPoint3DDoubleFactory>());

        public IPoint3D GetCenter(IExtent aExtent)
        {
            if (aExtent == null)
            {
                return null;
            }

            // Only X and Y are used; the returned point is built from two coordinates.
            double centerX = GetCenter(aExtent.Xmax, aExtent.Xmin);
            double centerY = GetCenter(aExtent.Ymax, aExtent.Ymin);
            
            return PointFactory.CreatePoint3D(centerX,centerY);
        }

        public double GetCenter(double aMaxValue, double aMinValue)
        {
            // Written as min plus half the span, so with max 10 and min 4 the center is 4 + 3 = 7;
            // swapped arguments give the same result.
            var center = (aMaxValue - aMinValue) *0.5d+ aMinValue;
            return center;
        }

        public bool IsPointInExtent(IPoint3D aPoint, IExtent aExtent)
        {
            // A null extent, a null point or a point reporting IsNull all count as outside rather
            // than throwing.
            if (aExtent == null || 
                aPoint == null ||
                aPoint.IsNull)
            {
                return false;
            }
            
                // Point coordinates missing -> ERROR!
                if (Double.IsNaN(aPoint.X) || Double.IsNaN(aPoint.Y))
                {
                    return false;
                }

                // One or more properties from extent empty -> ERROR!
                if (Double.IsNaN(aExtent.Xmin) ||
                    Double.IsNaN(aExtent.Xmax) ||
                    Double.IsNaN(aExtent.Ymin) ||
                    Double.IsNaN(aExtent.Ymax))
                {
                    return false;
                }

                // in range?
                if (IsInRange(aPoint.X, aExtent.Xmin, aExtent.Xmax) &&
                    IsInRange(aPoint.Y, aExtent.Ymin, aExtent.Ymax))
                {
                    return true;

                }

                return false;
        }

        /// <summary>
        /// Assumes min is not above max; with swapped limits no value can satisfy both comparisons.
        /// </summary>
        private bool IsInRange(double aValue, double aMinValue, double aMaxValue)
        {
           return aValue >= aMinValue &&
                  aValue <= aMaxValue;
        }

    }
}
