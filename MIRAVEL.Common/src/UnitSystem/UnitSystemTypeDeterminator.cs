using System;
using System.Linq;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.UnitSystem;


namespace MIRAVEL.Common.UnitSystem
{



    /// <summary>
    ///     Represents an implementation of the <see cref="IUnitSystemTypeDeterminator"/> interface.
    /// </summary>
    public class UnitSystemTypeDeterminator : IUnitSystemTypeDeterminator
    {

        /// <summary>
        /// Represents a single unit that consists of its unit type, unit system affiliation and enumerated unit name.
        /// </summary>
        public class UnitProfile
        {
            /// <summary>
            /// Each unit should appear only once in the profile table, since lookups by unit take
            /// the first match.
            /// </summary>
            public EUnits Unit { get; }



            public EUnitType Type { get; }



            public EUnitSystem System { get; }



            /// <summary>
            /// Profiles are immutable once constructed; the derived arrays in the determinator
            /// depend on the table never changing.
            /// </summary>
            public UnitProfile(EUnits aUnit, EUnitType aType, EUnitSystem aSystem)
            {
                Unit = aUnit;
                Type = aType;
                System = aSystem;
            }
        }



        #region Members



        /// <summary>
        ///     Container for <see cref="UnitProfile"/> objects.
        /// </summary>
        protected readonly UnitProfile[] m_UnitProfiles;



        private readonly EUnits[] m_MetricUnits;



        private readonly EUnits[] m_ImperialUnits;



        private readonly EUnits[] m_LengthUnits;



        private readonly EUnits[] m_AreaUnits;



        private readonly EUnits[] m_VolumeUnits;



        private readonly EUnits[] m_TemperatureUnits;



        private readonly EUnits[] m_PressureUnits;



        private readonly EUnits[] m_VolumeFlowRateUnits;



        #endregion



        #region Constructors



        /// <summary>
        ///     Initializes a new instance of the <see cref="UnitSystemTypeDeterminator"/> class.
        /// </summary>
        public UnitSystemTypeDeterminator()
        {
            // an array of all known unit profiles
            m_UnitProfiles = new[]
            {
                new UnitProfile(EUnits.Length_meter, EUnitType.Length, EUnitSystem.Metric),
                new UnitProfile(EUnits.Length_decimeter, EUnitType.Length, EUnitSystem.Metric),
                new UnitProfile(EUnits.Length_centimeter, EUnitType.Length, EUnitSystem.Metric),

                new UnitProfile(EUnits.Area_square_meter, EUnitType.Area, EUnitSystem.Metric),

                new UnitProfile(EUnits.Volume_cubic_meter, EUnitType.Volume, EUnitSystem.Metric),


                new UnitProfile(EUnits.Length_inch, EUnitType.Length, EUnitSystem.Imperial),
                new UnitProfile(EUnits.Volume_inch3, EUnitType.Volume, EUnitSystem.Imperial),

                new UnitProfile(EUnits.Length_feet, EUnitType.Length, EUnitSystem.Imperial),

                new UnitProfile(EUnits.Area_square_feet, EUnitType.Area, EUnitSystem.Imperial),

                new UnitProfile(EUnits.Volume_cubic_feet, EUnitType.Volume, EUnitSystem.Imperial),

                new UnitProfile(EUnits.Temperature_degree_centigrade, EUnitType.Temperature, EUnitSystem.Metric),

                new UnitProfile(EUnits.Temperature_degree_fahrenheit, EUnitType.Temperature, EUnitSystem.Imperial),

                new UnitProfile(EUnits.Pressure_meter_water, EUnitType.Pressure, EUnitSystem.Metric),

                new UnitProfile(EUnits.Pressure_foot_water, EUnitType.Pressure, EUnitSystem.Imperial),

                new UnitProfile(EUnits.Pressure_inch_water, EUnitType.Pressure, EUnitSystem.Imperial),

                new UnitProfile(EUnits.Pressure_bar, EUnitType.Pressure, EUnitSystem.Metric),

                new UnitProfile(EUnits.Pressure_psi, EUnitType.Pressure, EUnitSystem.Imperial),

                new UnitProfile(EUnits.Volume_flow_rate_liter_per_second, EUnitType.VolumeFlowRate, EUnitSystem.Metric),

                new UnitProfile(EUnits.Volume_flow_rate_liter_per_hour, EUnitType.VolumeFlowRate, EUnitSystem.Metric),

                new UnitProfile(EUnits.Volume_flow_rate_gallon_per_second, EUnitType.VolumeFlowRate, EUnitSystem.Imperial)
            };



            // The system and type arrays are computed once from the profile table, so a unit
            // listed under a given type or system here is reported by the matching Is method.
            m_MetricUnits = m_UnitProfiles.Where(aX => aX.System == EUnitSystem.Metric).Select(aX => aX.Unit).ToArray();
            m_ImperialUnits = m_UnitProfiles.Where(aX => aX.System == EUnitSystem.Imperial).Select(aX => aX.Unit).ToArray();

            // A unit belongs to exactly one type bucket, namely the type recorded in its profile,
            // not the type its name suggests.
            m_LengthUnits = m_UnitProfiles.Where(aX => aX.Type == EUnitType.Length).Select(aX => aX.Unit).ToArray();
            m_AreaUnits = m_UnitProfiles.Where(aX => aX.Type == EUnitType.Area).Select(aX => aX.Unit).ToArray();
            m_VolumeUnits = m_UnitProfiles.Where(aX => aX.Type == EUnitType.Volume).Select(aX => aX.Unit).ToArray();
            m_TemperatureUnits = m_UnitProfiles.Where(aX => aX.Type == EUnitType.Temperature).Select(aX => aX.Unit).ToArray();
            m_PressureUnits = m_UnitProfiles.Where(aX => aX.Type == EUnitType.Pressure).Select(aX => aX.Unit).ToArray();
            // These arrays back the linear Contains checks below, which are fine for a table of
            // this size.
            m_VolumeFlowRateUnits = m_UnitProfiles.Where(aX => aX.Type == EUnitType.VolumeFlowRate).Select(aX => aX.Unit).ToArray();
        }



        #endregion



        #region IUnitSystemTypeDeterminator



        /// <summary>
        ///     Returns whether the specified unit is a metric unit.
        /// </summary>
        /// <param name="aUnit">The unit.</param>
        /// <returns>True if <paramref name="aUnit"/> is a metric unit, otherwise false.</returns>
        public bool IsMetricUnit(EUnits aUnit)
        {
            // Units absent from the profile table are neither metric nor imperial, so both checks
            // return false for them.
            return m_MetricUnits.Contains(aUnit);
        }



        /// <summary>
        ///     Returns whether the specified unit is an imperial unit.
        /// </summary>
        /// <param name="aUnit">The unit.</param>
        /// <returns>True if <paramref name="aUnit"/> is an imperial unit, otherwise false.</returns>
        public bool IsImperialUnit(EUnits aUnit)
        {
            return m_ImperialUnits.Contains(aUnit);
        }



        /// <summary>
        ///     Returns whether the specified unit is a length unit.
        /// </summary>
        /// <param name="aUnit">The unit.</param>
        /// <returns>True if <paramref name="aUnit"/> is a length unit, otherwise false.</returns>
        public bool IsLengthUnit(EUnits aUnit)
        {
            return m_LengthUnits.Contains(aUnit);
        }



        /// <summary>
        ///     Returns whether the specified unit is an area unit.
        /// </summary>
        /// <param name="aUnit">The unit.</param>
        /// <returns>True if <paramref name="aUnit"/> is an area unit, otherwise false.</returns>
        public bool IsAreaUnit(EUnits aUnit)
        {
            return m_AreaUnits.Contains(aUnit);
        }



        /// <summary>
        ///     Returns whether the specified unit is a volume unit.
        /// </summary>
        /// <param name="aUnit">The unit.</param>
        /// <returns>True if <paramref name="aUnit"/> is a volume unit, otherwise false.</returns>
        public bool IsVolumeUnit(EUnits aUnit)
        {
            return m_VolumeUnits.Contains(aUnit);
        }



        /// <summary>
        ///     Returns whether the specified unit is an temperature unit.
        /// </summary>
        /// <param name="aUnit">The unit.</param>
        /// <returns>True if <paramref name="aUnit"/> is an temperature unit, otherwise false.</returns>
        public bool IsTemperatureUnit(EUnits aUnit)
        {
            return m_TemperatureUnits.Contains(aUnit);
        }



        /// <summary>
        ///     Returns whether the specified unit is an pressure unit.
        /// </summary>
        /// <param name="aUnit">The unit.</param>
        /// <returns>True if <paramref name="aUnit"/> is an pressure unit, otherwise false.</returns>
        public bool IsPressureUnit(EUnits aUnit)
        {
            return m_PressureUnits.Contains(aUnit);
        }



        /// <summary>
        ///     Returns whether the specified unit is an volume flow rate unit.
        /// </summary>
        /// <param name="aUnit">The unit.</param>
        /// <returns>True if <paramref name="aUnit"/> is an volume flow rate unit, otherwise false.</returns>
        public bool IsVolumeFlowRateUnit(EUnits aUnit)
        {
            return m_VolumeFlowRateUnits.Contains(aUnit);
        }



        /// <summary>
        ///     Returns the type of the specified unit.
        /// </summary>
        /// <param name="aUnit">The unit.</param>
        /// <returns></returns>
        public EUnitType GetUnitType(EUnits aUnit)
        {
            // Units without a profile, including Undefined, report Undefined as their type.
            var result = EUnitType.Undefined;

            // FirstOrDefault returns the first matching profile, so if a unit were listed twice
            // the earlier entry would win.
            var unitProfile = m_UnitProfiles.FirstOrDefault(aX => aX.Unit == aUnit);
            if (unitProfile != null)
            {
                result = unitProfile.Type;
            }

            return result;
        }



        /// <summary>
        ///     Returns the unit system of the specified unit.
        /// </summary>
        /// <param name="aUnit">The unit.</param>
        /// <returns></returns>
        public EUnitSystem GetUnitSystem(EUnits aUnit)
        {
            // Unlike GetUnitType, an unknown unit falls back to Metric rather than an undefined
            // value, so an unlisted unit compares equal to any metric unit in AreUnitSystemsEqual.
            return m_UnitProfiles.FirstOrDefault(aP => aP.Unit == aUnit)?.System ?? EUnitSystem.Metric;
        }



        /// <summary>
        ///     Returns whether the unit type of the specified unit is equal to the unit type of the other unit.
        /// </summary>
        /// <param name="aUnit">The unit.</param>
        /// <param name="aOtherUnit">The other unit.</param>
        /// <returns>
        ///     True if the unit type of <paramref name="aUnit"/> is equal to the unit type of <paramref name="aOtherUnit"/>, 
        ///     otherwise False.
        /// </returns>
        public bool AreUnitTypesEqual(EUnits aUnit, EUnits aOtherUnit)
        {
            // Two unknown units both map to Undefined and therefore count as having equal types.
            return GetUnitType(aUnit) == GetUnitType(aOtherUnit);
        }



        /// <summary>
        ///     Returns whether the unit system of the specified unit is equal to the unit system of the other unit.
        /// </summary>
        /// <param name="aUnit">The unit.</param>
        /// <param name="aOtherUnit">The other unit.</param>
        /// <returns>
        ///     True if the unit system of <paramref name="aUnit"/> is equal to the unit system of <paramref name="aOtherUnit"/>, 
        ///     otherwise False.
        /// </returns>
        public bool AreUnitSystemsEqual(EUnits aUnit, EUnits aOtherUnit)
        {
            // Because unknown units resolve to Metric, this returns true for an unknown unit
            // paired with a metric one.
            return GetUnitSystem(aUnit) == GetUnitSystem(aOtherUnit);
        }



        #endregion
    }
}
