using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.UnitSystem;

namespace MIRAVEL.Common.UnitSystem
{



    /// <summary>
    /// Provides the base class for classes that present the default units from a given unit system.
    /// </summary>
    public abstract class UnitSystemDefaultUnitsBase : IUnitSystemDefaultUnits
    {



        /// <summary>
        /// Initializes a new instance of the <see cref="UnitSystemDefaultUnitsBase"/> class.
        /// </summary>
        protected UnitSystemDefaultUnitsBase()
        {
            // The map is filled in the base constructor, so it already exists before any derived
            // constructor body runs.
            m_DefaultUnitTexts = new Dictionary<EUnits, string>();
            m_DefaultUnitTexts.Add(EUnits.Length_meter, resUnitSigns.UnitSignMeter);
        }



        #region IUnitSystemDefaultUnits Implementation



        /// <summary>
        /// The default unit for length.
        /// </summary>
        public abstract EUnits Length { get; }



        /// <summary>
        /// The default unit for area.
        /// </summary>
        public abstract EUnits Area { get; }



        /// <summary>
        /// The default unit for volume.
        /// </summary>
        public abstract EUnits Volume { get; }



        /// <summary>
        /// The default unit for temperature.
        /// </summary>
        public abstract EUnits Temperature { get; }



        /// <summary>
        /// The default unit for pressure.
        /// </summary>
        public abstract EUnits Pressure { get; }



        /// <summary>
        /// Returns the <see cref="EUnits"/> which is defined as default unit for the specified <see cref="EUnitType"/>.
        /// </summary>
        /// <param name="aUnitType">The unit type.</param>
        /// <returns>The default unit for <paramref name="aUnitType"/>.</returns>
        public EUnits GetDefaultUnit(EUnitType aUnitType)
        {
            // Only the five unit types with abstract properties are mapped; any other type,
            // including VolumeFlowRate, throws ArgumentOutOfRangeException.
            switch (aUnitType)
            {
                case EUnitType.Length:
                    return Length;
                case EUnitType.Volume:
                    return Volume;
                case EUnitType.Area:
                    return Area;
                case EUnitType.Temperature:
                    return Temperature;
                case EUnitType.Pressure:
                    return Pressure;
                default:
                    throw new ArgumentOutOfRangeException(nameof(aUnitType), aUnitType, null);
            }
        }



        #endregion



        /// <summary>
        /// Keyed by unit, so adding the same unit twice through Add would throw.
        /// </summary>
        private IDictionary<EUnits, string> m_DefaultUnitTexts;
    }
}
