/*
 * Computes a signed tilt angle from the sides of a right triangle. The altitude difference is one
 * cathetus, and the other given side is either the horizontal distance (a cathetus) or the slope
 * distance (the hypotenuse). Each overload derives the third side with the side calculator and
 * gets the angle from the angle calculator. It then negates that angle when the two given lengths
 * have opposite signs. Null arguments throw.
 */
namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    using System;

    using MIRAVEL.Common.Interface.MathStuff;
    using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;
    using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;

    public class TiltComputerRightTriangle : ITiltComputerRightTriangle
    {
        private readonly IRightTriangleSideCalculator m_RightTriangleSideCalculator;

        private readonly IRightTriangleAngleCalculator m_RightTriangleAngleCalculator;

        private readonly IAngleFactory m_AngleFactory;

        public TiltComputerRightTriangle(
            IRightTriangleSideCalculator aRightTriangleSideCalculator,
            IRightTriangleAngleCalculator aRightTriangleAngleCalculator,
            IAngleFactory aAngleFactory)
        {
            m_RightTriangleSideCalculator = aRightTriangleSideCalculator;
            
            m_RightTriangleAngleCalculator = aRightTriangleAngleCalculator;

            m_AngleFactory = aAngleFactory;
        }

        public IAngle ComputeTilt(IRightTriangleCathetus aAltitudeDiff, IRightTriangleCathetus aDistance2D)
        {
            if (aAltitudeDiff == null)
            {
                throw new ArgumentNullException("aAltitudeDiff");
            }

            if (aDistance2D == null)
            {
                throw new ArgumentNullException("aDistance2D");
            }

            // From two catheti, the derived third side is the hypotenuse, and the angle is
            // measured between it and the horizontal distance.
            var hypothenusInRightTriangle = m_RightTriangleSideCalculator.ComputeRightTriangleSide(aAltitudeDiff, aDistance2D);

            var angle = m_RightTriangleAngleCalculator.ComputeAngleBetween(hypothenusInRightTriangle, aDistance2D);

            // Sign rule: an altitude of -2 and a distance of 10 give a product of -20, so the
            // angle is negated. The IsNull check returns a null angle as it is.
            if (aAltitudeDiff.Lenght * aDistance2D.Lenght < 0 && !angle.IsNull)
            {
                angle = m_AngleFactory.CreateRad(-angle.RadValue);
            }

            return angle;
        }

        public IAngle ComputeTilt(IRightTriangleCathetus aAltitudeDiff, IRightTriangleHypotenuse aDistance3D)
        {
            if (aAltitudeDiff == null)
            {
                throw new ArgumentNullException("aAltitudeDiff");
            }
            
            if (aDistance3D == null)
            {
                throw new ArgumentNullException("aDistance3D");
            }
            
            // Here the third side is derived from the altitude cathetus and the given hypotenuse.
            var hypothenusInRightTriangle = m_RightTriangleSideCalculator.ComputeRightTriangleSide(aAltitudeDiff, aDistance3D);

            // aDistance3D already has this type, so the cast yields the same reference.
            var inRigthTriangle = aDistance3D as IRightTriangleHypotenuse;

            // The angle is taken between the given hypotenuse and the derived side.
            var angle = m_RightTriangleAngleCalculator.ComputeAngleBetween(inRigthTriangle, hypothenusInRightTriangle);

            if (aAltitudeDiff.Lenght * aDistance3D.Lenght < 0 && !angle.IsNull)
            {
                angle = m_AngleFactory.CreateRad(-angle.RadValue);
            }

            return angle;
        }
    }
}
