/*
 * Builds a list scale computer from a scale computer and a point arithmetic helper.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Computation.Position
{
    public interface IPoint3DListScaleComputerFactory
    {
        IPoint3DListScaleComputer Create(IScaleComputer aScaleComputer, IPoint3DArithmeticHelper aPoint3DArithmeticHelper);
    }
}
