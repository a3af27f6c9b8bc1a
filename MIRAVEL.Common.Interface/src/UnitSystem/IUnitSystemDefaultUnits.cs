/*
 * Lists one unit system's default EUnits per unit type, with GetDefaultUnit looking one up by
 * EUnitType.
 */
namespace MIRAVEL.Common.Interface.UnitSystem
{
    public interface IUnitSystemDefaultUnits
    {
        EUnits Length { get; }
        EUnits Area { get; }
        EUnits Volume { get; }
        EUnits Temperature { get; }
        EUnits Pressure { get; }
        EUnits GetDefaultUnit(EUnitType aUnitType);
    }
}
