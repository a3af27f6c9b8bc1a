/*
 * Builds tilt offset computers. Each Create method gets a fresh right-triangle tilt computer and
 * angle computation from their builders, then passes both to the matching factory method. The two
 * methods differ only in the factory method they call, so both kinds of computer are wired the
 * same way. No collaborators are shared between products, since each call asks the builders again.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Angle;
using MIRAVEL.Common.Interface.MathStuff.Geometry.RightTriangle;
using MIRAVEL.Common.Interface.MathStuff.Computation.Tilt;


namespace MIRAVEL.Common.MathStuff.Computation.Tilt
{
    public class TiltOffsetComputerBuilder : ITiltOffsetComputerBuilder
    {
        #region [Member Variables]
        private readonly ITiltOffsetComputerFactory m_TiltOffsetComputerFactory;
        private readonly ITiltComputerRightTriangleBuilder m_TiltComputerRightTriangleBuilder;
        private readonly IAngleComputationBuilder m_AngleComputationBuilder;
        #endregion

        #region [Constructors]
        public TiltOffsetComputerBuilder(ITiltOffsetComputerFactory aTiltOffsetComputerFactory, ITiltComputerRightTriangleBuilder aTiltComputerRightTriangleBuilder, IAngleComputationBuilder aAngleComputationBuilder)
        {
            m_TiltOffsetComputerFactory = aTiltOffsetComputerFactory;
            m_TiltComputerRightTriangleBuilder = aTiltComputerRightTriangleBuilder;
            m_AngleComputationBuilder = aAngleComputationBuilder;
        }
        #endregion

        #region [Interface ITiltOffsetComputerBuilder]
        /// <summary>
        /// Produces a computer that compares two full tilt triangles.
        /// </summary>
        public ITiltOffsetComputerByTiltTriangle CreateByTiltTriangle()
        {
            // Built per call, so the returned computer does not share this tilt computer with
            // other products.
            var aTiltComputerRightTriangle = m_TiltComputerRightTriangleBuilder.Create();
            var angleComputation = m_AngleComputationBuilder.Create();
            return m_TiltOffsetComputerFactory.CreateByTiltTriangle(aTiltComputerRightTriangle, angleComputation);
        }

        /// <summary>
        /// Produces a computer that compares a triangle with a wanted altitude difference over the
        /// same length.
        /// </summary>
        public ITiltOffsetComputerByAltitudeDifference CreateByAltitudeDifference()
        {
            var aTiltComputerRightTriangle = m_TiltComputerRightTriangleBuilder.Create();
            var angleComputation = m_AngleComputationBuilder.Create();
            return m_TiltOffsetComputerFactory.CreateByAltitudeDifference(aTiltComputerRightTriangle, angleComputation);
        } 
        #endregion
    }
}
