/*
 * Base for the tilt offset computers. It holds the right-triangle tilt computer and the angle
 * computation the subclasses share. ComputeTiltAngle turns a triangle's altitude cathetus and
 * 3D-length hypotenuse into a tilt angle.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.Computation;
using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;
using Unity;

namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    public abstract class TiltOffsetComputerBase
    {
        #region [Member Variables]
        protected readonly ITiltComputerRightTriangle m_TiltComputerRightTriangle;
        protected readonly IAngleComputation m_AngleComputation;
        #endregion

        #region [Constructors]
        protected TiltOffsetComputerBase(ITiltComputerRightTriangle aTiltComputerRightTriangle, IAngleComputation aAngleComputation)
        {
            m_TiltComputerRightTriangle = aTiltComputerRightTriangle;
            m_AngleComputation = aAngleComputation;
        }
        #endregion

        #region [Protected Methods]
        /// <summary>
        /// The cathetus is passed first and the hypotenuse second. The argument is not null-checked
        /// here; the derived classes check it before calling.
        /// </summary>
        protected IAngle ComputeTiltAngle(ITiltTriangleSides aCurrentTiltTriangle)
        {
            return m_TiltComputerRightTriangle.ComputeTilt(aCurrentTiltTriangle.DeltaAltitudeCathetus, aCurrentTiltTriangle.DeltaLength3DHypotenuse);
        }
        #endregion

    }
}
