/*
 * Immutable pair of a converted value and a success flag, set only by the constructor; returning
 * it as the interface boxes the struct.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.UnitSystem;

namespace MIRAVEL.Common.UnitSystem
{
    public struct UnitConversionResult<U> : IUnitConversionResult<U>
    {
        public U Value
        {
            get;
        }

        public bool Success
        {
            get;
        }

        public UnitConversionResult(U aValue, bool aSuccess)
        {
            Value = aValue;
            Success = aSuccess;
        }
    }
}
