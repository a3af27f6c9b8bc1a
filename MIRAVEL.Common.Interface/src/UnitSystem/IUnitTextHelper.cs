namespace MIRAVEL.Common.Interface.UnitSystem
{
    //method-order: SortBy, SortAlphabetically
    public interface IUnitTextHelper
    {
        /// <summary>
        /// Uses the unit system passed in, not the one in the current project.
        /// </summary>
        string GetDefaultUnitSignDisplayText4UnitSystem(EUnitType aUnitType, EUnitSystem aUnitSystem);
        /// <summary>
        /// Returns the display sign of aUnit for aUnitSystem.
        /// </summary>
        string GetUnitSignDisplayText4UnitSystem(EUnits aUnit, EUnitSystem aUnitSystem);

        /// <summary>
        /// Refactored out of UnitHelper
        /// </summary>
        string GetUnitSignDisplayText(EUnits aUnit);
    }
}
