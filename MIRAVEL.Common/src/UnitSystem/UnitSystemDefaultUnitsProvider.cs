using System.Collections.Generic;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.UnitSystem;

namespace MIRAVEL.Common.UnitSystem
{



    /// <summary>
    /// Represents an class that provides instances of the <see cref="IUnitSystemDefaultUnits" /> 
    /// interface.
    /// </summary>
    public class UnitSystemDefaultUnitsProvider : IUnitSystemDefaultUnitsProvider
    {



        private readonly IDictionary<EUnitSystem, IUnitSystemDefaultUnits> m_UnitSystemDefaultUnitsDict;



        /// <summary>
        /// Initializes a new instance of the <see cref="UnitSystemDefaultUnitsProvider"/> class.
        /// </summary>
        public UnitSystemDefaultUnitsProvider()
        {
            // One shared defaults instance per unit system is created here and returned on every
            // lookup.
            m_UnitSystemDefaultUnitsDict = new Dictionary<EUnitSystem, IUnitSystemDefaultUnits>
            {
                [EUnitSystem.Metric] = new MetricUnitSystemDefaultUnits(),
                [EUnitSystem.Imperial] = new ImperialUnitSystemDefaultUnits()
            };
        }



        /// <summary>
        /// Returns an interface implemented by the measure units default implementation class by unit system.
        /// </summary>
        /// <param name="aUnitSystem">Metric or imperial unit system.</param>
        /// <returns>
        /// Returns a measure units default implementation by unit system value, otherwise null.
        /// </returns>
        public IUnitSystemDefaultUnits GetDefaultUnits(EUnitSystem aUnitSystem)
        {
            // TryGetValue leaves defaults null for a unit system with no entry, so callers receive
            // null instead of an exception.
            IUnitSystemDefaultUnits defaults;
            m_UnitSystemDefaultUnitsDict.TryGetValue(aUnitSystem, out defaults);
            return defaults;
        }



    }
}
