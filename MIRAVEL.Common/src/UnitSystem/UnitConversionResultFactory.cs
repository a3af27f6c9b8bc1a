/*
 * Wraps a value and success flag in a UnitConversionResult struct and returns it boxed as the
 * result interface.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.UnitSystem;

namespace MIRAVEL.Common.UnitSystem
{
    public class UnitConversionResultFactory : IUnitConversionResultFactory
    {
        public IUnitConversionResult<T> CreateConversionResult<T>(T aValue, bool aSuccess)
        {
            return new UnitConversionResult<T>(aValue, aSuccess);
        }
    }
}
