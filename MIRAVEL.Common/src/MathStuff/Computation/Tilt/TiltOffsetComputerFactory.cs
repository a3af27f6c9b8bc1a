/*
 * Creates either kind of tilt offset computer from a given tilt computer and angle computation,
 * leaving the choice of collaborators to the caller or the builder.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;

namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    public class TiltOffsetComputerFactory : ITiltOffsetComputerFactory
    {
        #region [Interface ITiltOffsetComputerFactory]
        /// <summary>
        /// Result compares two whole triangles.
        /// </summary>
        public ITiltOffsetComputerByTiltTriangle CreateByTiltTriangle(ITiltComputerRightTriangle aTiltComputerRightTriangle, IAngleComputation aAngleComputation)
        {
            return new TiltOffsetComputerByTiltTriangle(aTiltComputerRightTriangle, aAngleComputation);
        }

        /// <summary>
        /// Result compares a triangle with a wanted altitude difference.
        /// </summary>
        public ITiltOffsetComputerByAltitudeDifference CreateByAltitudeDifference(ITiltComputerRightTriangle aTiltComputerRightTriangle, IAngleComputation aAngleComputation)
        {
            return new TiltOffsetComputerByAltitudeDifference(aTiltComputerRightTriangle, aAngleComputation);
        } 
        #endregion

    }
}
