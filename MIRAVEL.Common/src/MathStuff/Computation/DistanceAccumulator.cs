/*
 * Keeps two running path lengths, one for a sequence of 3D positions and one for 2D positions, and
 * adds the distance from the last accepted position to each new one. A position flagged IsNull is
 * skipped and leaves all state unchanged. The first accepted position only seeds the previous
 * point and adds nothing. Reset clears both sums and both previous points so a new path can start.
 * The arithmetic helpers are fetched lazily from the static container the first time a distance is
 * needed.
 */
namespace MIRAVEL.Common.MathStuff.Computation
{
    using MIRAVEL.Common.Interface.Container;
    using MIRAVEL.Common.Interface.MathStuff;
    using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
    using MIRAVEL.Common.Interface.MathStuff.Computation;
    using MIRAVEL.Common.Interface.Tools;

    public class DistanceAccumulator : IDistanceAccumulator
    {
        private double m_TotalSum3D;
        
        private double m_TotalSum2D;

        /// <summary>
        /// A null previous point means no position has been accepted yet, so the next non-null
        /// position only seeds the path.
        /// </summary>
        private IPoint3D m_PreviousPosition3D;
        
        private IPoint2D m_PreviousPosition2D;

        /// <summary>
        /// Resolved on first use by the property below and then cached for the life of this
        /// accumulator.
        /// </summary>
        private IPoint3DArithmeticHelper m_Point3DArithmeticHelper;
       
        private IPoint2DArithmeticHelper m_Point2DArithmeticHelper;

        public double AccumulateDistance(IPoint3D aPosition)
        {
            if (!aPosition.IsNull)
            {
                if (m_PreviousPosition3D == null)
                {
                    m_PreviousPosition3D = aPosition;
                }
                else
                {
                    // The new position becomes the start of the next segment, so each segment is
                    // counted exactly once.
                    m_TotalSum3D += Point3DArithmeticHelper.Distance(m_PreviousPosition3D, aPosition);

                    m_PreviousPosition3D = aPosition;
                }
            }

            // The running total is returned even when the position was skipped, so callers always
            // get the current sum.
            return m_TotalSum3D;
        }

        public double AccumulateDistance(IPoint2D aPosition)
        {
            if (!aPosition.IsNull)
            {
                if (m_PreviousPosition2D == null)
                {
                    m_PreviousPosition2D = aPosition;
                }
                else
                {
                    m_TotalSum2D += Point2DArithmeticHelper.GetDistance(m_PreviousPosition2D, aPosition);

                    m_PreviousPosition2D = aPosition;
                }
            }

            return m_TotalSum2D;
        }

        /// <summary>
        /// Clearing the previous points matters: without it, the first position after Reset would
        /// add the distance from the last point of the old path.
        /// </summary>
        public void Reset()
        {
            m_TotalSum3D = 0d;
            m_TotalSum2D = 0d;

            m_PreviousPosition3D = null;
            m_PreviousPosition2D = null;
        }

        private IPoint3DArithmeticHelper Point3DArithmeticHelper
        {
            get
            {
                if (m_Point3DArithmeticHelper == null)
                {
                    m_Point3DArithmeticHelper = ContainerProvider.Container.GetInstance<IPoint3DArithmeticHelper>();
                }
                return m_Point3DArithmeticHelper;
            }
        }

        private IPoint2DArithmeticHelper Point2DArithmeticHelper
        {
            get
            {
                if (m_Point2DArithmeticHelper == null)
                {
                    // The 2D helper comes from a builder rather than straight from the container,
                    // and it is built once.
                    var point2DArithmeticHelperBuilder = ContainerProvider.Container.GetInstance<IPoint2DArithmeticHelperBuilder>();
                    m_Point2DArithmeticHelper = point2DArithmeticHelperBuilder.Create();
                }
                return m_Point2DArithmeticHelper;
            }
        }
    }
}
