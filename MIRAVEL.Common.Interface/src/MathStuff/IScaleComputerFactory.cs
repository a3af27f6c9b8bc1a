/*
 * Declares a parameterless way to obtain an IScaleComputer instance.
 */
namespace MIRAVEL.Common.Interface.MathStuff
{
    public interface IScaleComputerFactory
    {
        IScaleComputer Create();
    }
}
