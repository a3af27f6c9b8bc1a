namespace MIRAVEL.Common.Interface.UnitSystem
{
    //4docu: ADDING NEW UNIT-TYPE? ADD PROPER SWITCH CASES! -> ModuleUnitHandlerClass
    /// <summary>
    /// Einheitstypen für die in UnitHandler registrierten Domain-Services
    /// </summary>
    //method-order: SortBy, SortAlphabetically
    public enum EUnitType
    {
        /// <summary>
        /// Means no unit type; the real types start at 1.
        /// </summary>
        None = 0,

        Length = 1,
        /// <summary>
        /// Volume through VolumeFlowRate count up from Length = 1, so inserting a new entry in the
        /// middle shifts all the values after it.
        /// </summary>
        Volume,
        Area,
        Temperature,
        Pressure,
        VolumeFlowRate,
        Undefined
    }
}
