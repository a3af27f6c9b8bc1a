namespace MIRAVEL.Common.UnitSystem
{
    using MIRAVEL.Common.Interface;
    using MIRAVEL.Common.Interface.UnitSystem;

    /// <summary>
    /// Unit conversion data
    /// </summary>
    public class UnitConversionData : IUnitConversionData
    {
        /// <summary>
        /// The current unit
        /// </summary>
        public EUnits CurrentUnit
        {
            get;
        }

        /// <summary>
        /// The destination unit
        /// </summary>
        public EUnits DestinationUnit
        {
            get;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UnitConversionData"/> class.
        /// </summary>
        public UnitConversionData(EUnits aSourceUnit, EUnits aDestinationUnit)
        {
            this.CurrentUnit = aSourceUnit;
            this.DestinationUnit = aDestinationUnit;
        }
    }
}
