/*
 * Computes a tilt angle from a right triangle in which the altitude difference is one cathetus.
 */
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;

namespace MIRAVEL.Common.Interface.MathStuff.Computation.Tilt
{
    public interface ITiltComputerRightTriangle
    {
        IAngle ComputeTilt(IRightTriangleCathetus aAltitudeDiff, IRightTriangleCathetus aDistance2D);
        /// <summary>
        /// This overload takes a known 3D hypotenuse instead of the 2D cathetus.
        /// </summary>
        IAngle ComputeTilt(IRightTriangleCathetus aAltitudeDiff, IRightTriangleHypotenuse aDistance3D);
    }
}
