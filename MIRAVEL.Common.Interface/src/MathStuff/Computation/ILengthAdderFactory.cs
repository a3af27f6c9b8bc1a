/*
 * Builds a length adder from a distance accumulator and a point factory.
 */
namespace MIRAVEL.Common.Interface.MathStuff.Computation
{
    public interface ILengthAdderFactory
    {
        ILengthAdder Create(IDistanceAccumulator aDistanceAccumulator, IPoint3DDoubleFactory aPoint3DFactory);
    }
}
