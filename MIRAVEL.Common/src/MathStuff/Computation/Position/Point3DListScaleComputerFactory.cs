/*
 * Creates a point-list scale computer from the given scale computer and arithmetic helper.
 */
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Computation.Position;

namespace MIRAVEL.Common.MathStuff.Computation.Position
{
    public class Point3DListScaleComputerFactory : IPoint3DListScaleComputerFactory
    {
        public IPoint3DListScaleComputer Create(IScaleComputer aScaleComputer, IPoint3DArithmeticHelper aPoint3DArithmeticHelper)
        {
            return new Point3DListScaleComputer(aScaleComputer, aPoint3DArithmeticHelper);
        }
    }
}
