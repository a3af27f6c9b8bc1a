/*
 * Assembles a point-list scale computer from a fresh scale computer and the injected arithmetic
 * helper, passing both to the list factory.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Computation.Position;
using Unity;

namespace MIRAVEL.Common.MathStuff.Computation.Position
{
    public class Point3DListScaleComputerBuilder : IPoint3DListScaleComputerBuilder
    {
        #region [Member Variables]
        private readonly IPoint3DListScaleComputerFactory m_Point3DListScaleComputerFactory;
        private readonly IScaleComputerFactory m_ScaleComputerFactory;
        private readonly IPoint3DArithmeticHelper m_Point3DArithmeticHelper;
        #endregion

        #region [Constructors]
        public Point3DListScaleComputerBuilder([Dependency]IPoint3DListScaleComputerFactory aPoint3DListScaleComputerFactory, [Dependency] IScaleComputerFactory aScaleComputerFactory, [Dependency] IPoint3DArithmeticHelper aPoint3DArithmeticHelper)
        {
            m_Point3DListScaleComputerFactory = aPoint3DListScaleComputerFactory;
            m_ScaleComputerFactory = aScaleComputerFactory;
            m_Point3DArithmeticHelper = aPoint3DArithmeticHelper;
        }
        #endregion

        #region [Interface IPoint3DListScaleComputerBuilder]
        public IPoint3DListScaleComputer Create()
        {
            // Each Create call asks the factory for a new scale computer, so built instances do
            // not share one.
            var scaleComputer = m_ScaleComputerFactory.Create();

            // The same arithmetic helper instance goes into every computer this builder creates.
            return m_Point3DListScaleComputerFactory.Create(scaleComputer, m_Point3DArithmeticHelper);
        }
        #endregion

    }
}
