/*
 * Pairs a source unit with a destination unit for one conversion.
 */
namespace MIRAVEL.Common.Interface.UnitSystem
{
    public interface IUnitConversionData
    {
        EUnits CurrentUnit { get; }
        EUnits DestinationUnit { get; }
    }
}
