/*
 * Carries a converted value together with a flag that tells whether conversion succeeded.
 */
namespace MIRAVEL.Common.Interface.UnitSystem
{
    public interface IUnitConversionResult<U>
    {
        U Value { get; }
        bool Success { get; }
    }
}
