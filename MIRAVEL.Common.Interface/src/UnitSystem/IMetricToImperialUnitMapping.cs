/*
 * Maps a unit to its counterpart in the other unit system, in either direction.
 */
namespace MIRAVEL.Common.Interface.UnitSystem
{
    //method-order: SortBy, SortAlphabetically
    public interface IMetricToImperialUnitMapping
    {
        EUnits GetMetricUnit(EUnits aImperialUnit);
        EUnits GetImperialUnit(EUnits aMetricUnit);
    }
}
