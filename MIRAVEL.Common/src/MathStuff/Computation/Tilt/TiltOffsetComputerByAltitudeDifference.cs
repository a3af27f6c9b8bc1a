using System;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;
using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;

namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    /// <summary>
    /// Gives the angle by which a tilt must change so that, over the current triangle's 3D length,
    /// the altitude difference becomes the wanted cathetus.
    /// </summary>
    public class TiltOffsetComputerByAltitudeDifference : TiltOffsetComputerBase, ITiltOffsetComputerByAltitudeDifference
    {
        #region [Constructors]
        public TiltOffsetComputerByAltitudeDifference(ITiltComputerRightTriangle aTiltComputerRightTriangle, IAngleComputation aAngleComputation) : base(aTiltComputerRightTriangle, aAngleComputation)
        {
        }
        #endregion

        #region [Interface ITiltOffsetComputerByAltitudeDifference]
        public IAngle ComputeTiltOffset(ITiltTriangleSides aCurrentTiltTriangle, IRightTriangleCathetus aAltitudeDifferenceWanted)
        {
            if (aCurrentTiltTriangle is null)
            {
                throw new ArgumentNullException(nameof(aCurrentTiltTriangle));
            }

            if (aAltitudeDifferenceWanted is null)
            {
                throw new ArgumentNullException(nameof(aAltitudeDifferenceWanted));
            }

            // The current tilt uses the triangle's own cathetus and hypotenuse.
            var currentAngle = ComputeTiltAngle(aCurrentTiltTriangle);
            // The wanted tilt reuses the current hypotenuse, so only the altitude side changes. If
            // the wanted cathetus equals the current one, both angles match and the offset is
            // their zero difference.
            var wantedAngle = m_TiltComputerRightTriangle.ComputeTilt(aAltitudeDifferenceWanted, aCurrentTiltTriangle.DeltaLength3DHypotenuse);
            // The wanted angle comes first and the current angle second; swapping them would flip
            // the direction of the offset.
            var deltaAngle = m_AngleComputation.Subtract(wantedAngle, currentAngle);
            return deltaAngle;
        }


        #endregion

    }
}
