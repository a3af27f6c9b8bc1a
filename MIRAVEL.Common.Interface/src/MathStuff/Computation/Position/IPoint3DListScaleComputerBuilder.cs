/*
 * Creates a point list scale computer without further arguments.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Computation.Position
{
    public interface IPoint3DListScaleComputerBuilder
    {
        IPoint3DListScaleComputer Create();
    }
}
