/*
 * Linearly rescales a value from one range to another: 5 in 0..10 becomes 50 in 0..100. Equal
 * source bounds throw.
 */
namespace MIRAVEL.Common.MathStuff
{
    public static class MapDecimal
    {
        public static decimal Map(this decimal aValue, decimal aFromMin, decimal aFromMax, decimal aToMin, decimal aToMax)
        {
            return (aValue - aFromMin) / (aFromMax - aFromMin) * (aToMax - aToMin) + aToMin;
        }
    }
}
