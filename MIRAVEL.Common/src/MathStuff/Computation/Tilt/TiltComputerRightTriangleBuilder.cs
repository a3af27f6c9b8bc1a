/*
 * Builds a right-triangle tilt computer from container-injected parts. On each Create call it asks
 * the side and angle calculator builders for fresh calculators and passes them, together with the
 * injected angle factory, to the tilt computer factory.
 */
namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    using Unity;

    using MIRAVEL.Common.Interface.MathStuff;
    using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;
    using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;

    public class TiltComputerRightTriangleBuilder : ITiltComputerRightTriangleBuilder
    {
        private readonly ITiltComputerRightTriangleFactory m_TiltComputerRightTriangleFactory;

        private readonly IRightTriangleSideCalculatorBuilder m_RightTriangleSideCalculatorBuilder;

        private readonly IRightTriangleAngleCalculatorBuilder m_RightTriangleAngleCalculatorBuilder;

        /// <summary>
        /// Unlike the calculators, the angle factory is passed on exactly as injected rather than
        /// built per call, so every computer from this builder receives this same instance.
        /// </summary>
        private readonly IAngleFactory m_AngleFactory;

        public TiltComputerRightTriangleBuilder(
            [Dependency] ITiltComputerRightTriangleFactory aTiltComputerRightTriangleFactory,
            [Dependency] IRightTriangleSideCalculatorBuilder aRightTriangleSideCalculatorBuilder,
            [Dependency] IRightTriangleAngleCalculatorBuilder aRightTriangleAngleCalculatorBuilder,
            [Dependency] IAngleFactory aAngleFactory)
        {
            m_TiltComputerRightTriangleFactory = aTiltComputerRightTriangleFactory;
            m_RightTriangleSideCalculatorBuilder = aRightTriangleSideCalculatorBuilder;
            m_RightTriangleAngleCalculatorBuilder = aRightTriangleAngleCalculatorBuilder;
            m_AngleFactory = aAngleFactory;
        }

        public ITiltComputerRightTriangle Create()
        {
            // The argument order must match the factory: side calculator, angle calculator, then
            // angle factory.
            return m_TiltComputerRightTriangleFactory.Create(
                m_RightTriangleSideCalculatorBuilder.Create(),
                m_RightTriangleAngleCalculatorBuilder.Create(),
                m_AngleFactory);
        }
    }
}
