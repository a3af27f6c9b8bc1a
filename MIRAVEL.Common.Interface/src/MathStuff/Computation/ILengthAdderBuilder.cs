/*
 * Creates a length adder without further arguments.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Computation
{
    public interface ILengthAdderBuilder
    {
        ILengthAdder Create();
    }
}
