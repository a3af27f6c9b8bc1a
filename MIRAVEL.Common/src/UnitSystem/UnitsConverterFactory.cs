using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface.UnitSystem;

namespace MIRAVEL.Common.UnitSystem
{



    /// <summary>
    ///     Represents the factory that creates instances of type <see cref="IUnitsConverter"/>.
    /// </summary>
    public class UnitsConverterFactory : IUnitsConverterFactory
    {


        /// <summary>
        /// Holds a constructor function for every available unit system converter.
        /// </summary>
        private readonly IDictionary<EUnitType, Func<IUnitsConverter>> m_UnitsConverterCtorFuncs;


        /// <summary>
        /// Initializes a new instance of the <see cref="UnitsConverterFactory"/> class.
        /// </summary>
        public UnitsConverterFactory()
        {
            // Each entry is a constructor function rather than an instance, so every call to
            // CreateConverter returns a fresh converter with no successor attached yet.
            m_UnitsConverterCtorFuncs = new Dictionary<EUnitType, Func<IUnitsConverter>>();
            // Dictionary.Add throws ArgumentException on a duplicate key, so each unit type may be
            // registered only once.
            m_UnitsConverterCtorFuncs.Add(EUnitType.Length, () => new LengthUnitsConverter());
            m_UnitsConverterCtorFuncs.Add(EUnitType.Temperature, () => new TemperatureUnitsConverter());
            m_UnitsConverterCtorFuncs.Add(EUnitType.Pressure, () => new PressureUnitsConverter());
            m_UnitsConverterCtorFuncs.Add(EUnitType.VolumeFlowRate, () => new VolumeFlowRateUnitsConverter());
        }



        #region IUnitsConverterFactory Implementation



        /// <summary>
        /// Creates an instance of type <see cref="IUnitsConverter" /> or null
        /// if no converter for the given <paramref name="aUnitType" /> is available.
        /// </summary>
        /// <param name="aUnitType">The desired unit type.</param>
        /// <returns>
        /// An instance of type <see cref="IUnitsConverter" /> or null if no factory
        /// function is registered for the given unit type.
        /// </returns>
        public IUnitsConverter CreateConverter(EUnitType aUnitType)
        {
            // Unknown unit types return null instead of throwing; callers building a chain must
            // tolerate a null item.
            if (m_UnitsConverterCtorFuncs.ContainsKey(aUnitType))
            {
                // Invokes the stored constructor function, creating a new converter on every call.
                return m_UnitsConverterCtorFuncs[aUnitType]();
            }

            return null;
        }



        #endregion



    }
}
