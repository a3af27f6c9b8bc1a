/*
 * Creates a new LengthAdder on each call and hands it the given distance accumulator and 3D point
 * factory unchanged.
 */
namespace MIRAVEL.Common.MathStuff.Computation
{
    using MIRAVEL.Common.Interface.MathStuff;
    using MIRAVEL.Common.Interface.MathStuff.Computation;

    public class LengthAdderFactory : ILengthAdderFactory
    {
        public ILengthAdder Create(IDistanceAccumulator aDistanceAccumulator, IPoint3DDoubleFactory aPoint3DFactory)
        {
            return new LengthAdder(aDistanceAccumulator, aPoint3DFactory);
        }
    }
}
