/*
 * Gives the angle between the tilts of two triangles. Each tilt is derived from its own cathetus
 * and hypotenuse through the base class, then the current tilt is subtracted from the wanted one.
 */
using System;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;

namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    public class TiltOffsetComputerByTiltTriangle : TiltOffsetComputerBase, ITiltOffsetComputerByTiltTriangle
    {
        #region [Constructors]
        public TiltOffsetComputerByTiltTriangle(ITiltComputerRightTriangle aTiltComputerRightTriangle, IAngleComputation aAngleComputation) : base(aTiltComputerRightTriangle, aAngleComputation)
        {
        }
        #endregion

        #region [Interface ITiltOffsetComputerByTiltTriangle]
        public IAngle ComputeTiltOffset(ITiltTriangleSides aCurrentTiltSides, ITiltTriangleSides aWantedTiltSides)
        {
            if (aCurrentTiltSides is null)
            {
                throw new ArgumentNullException(nameof(aCurrentTiltSides));
            }

            if (aWantedTiltSides is null)
            {
                throw new ArgumentNullException(nameof(aWantedTiltSides));
            }

            // Both triangles go through the same ComputeTiltAngle, so they are measured alike.
            var currentAngle = ComputeTiltAngle(aCurrentTiltSides);
            var wantedAngle = ComputeTiltAngle(aWantedTiltSides);
            // The wanted angle is passed first; reversing the order would invert the offset's
            // sign.
            var deltaAngle = m_AngleComputation.Subtract(wantedAngle, currentAngle);
            return deltaAngle;
        }
        #endregion
    }
}
