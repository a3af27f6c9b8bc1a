/*
 * Returns an EUnitSystem through one parameterless method.
 */
namespace MIRAVEL.Common.Interface.UnitSystem
{
    public interface IUnitSystemProvider
    {
        EUnitSystem GetUnitSystem();
    }
}
