namespace MIRAVEL.Common.Interface.UnitSystem
{
    /// <summary>
    /// Refactored out of UnitHelper
    /// </summary>
    public interface IUnitSystemDefaultUnitsProvider
    {
        /// <summary>
        /// Returns the set of default units for aUnitSystem.
        /// </summary>
        IUnitSystemDefaultUnits GetDefaultUnits(EUnitSystem aUnitSystem);
    }
}
