/*
 * Supplies unit sign texts, for a specific unit or for a unit type's default in a unit system.
 */
namespace MIRAVEL.Common.Interface.UnitSystem
{
    public interface IUnitResourceTextsProvider
    {
        string GetUnitSignText(EUnits aUnit);
        string GetDefaultUnitSignText(EUnitType aUnitType, EUnitSystem aUnitSystem);
    }
}
