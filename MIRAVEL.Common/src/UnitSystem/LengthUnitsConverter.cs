/*
 * Converts decimal lengths between the units listed in a table that gives the length of one of
 * each unit in meters. ConvertBase, the override UnitsConverterBase calls, passes the value to
 * ConvertUnit. ConvertUnit looks up both units through GetOneUnitOfLengthInMeter, multiplies the
 * value into meters, then divides by the destination factor. A missing unit leaves the result
 * null, which HasConversionSuccess turns into the success flag. GetIsUnitRequiredTypeFunc hands
 * the base class the length-unit predicate.
 */
using System;
using System.Collections.Generic;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.UnitSystem;

namespace MIRAVEL.Common.UnitSystem
{
  /// <summary>
  /// Converts lengths through meters, e.g. 3 ft × 0.3048 = 0.9144 m, then ÷ 0.9144 = 1 yd.
  /// </summary>
  public class LengthUnitsConverter : UnitsConverterBase
  {
    /// <summary>
    /// Filled once in the constructor; afterwards it is only read, through ContainsKey and the
    /// indexer.
    /// </summary>
    private readonly IDictionary<EUnits, decimal> m_UnitOfLengthTypesToSIBaseUnitValues;


    public LengthUnitsConverter()
    {
      m_UnitOfLengthTypesToSIBaseUnitValues = new Dictionary<EUnits, decimal>();

      // Dictionary.Add throws on a duplicate key, so each unit can appear only once.
      m_UnitOfLengthTypesToSIBaseUnitValues.Add(EUnits.Foot, LengthOfUnitBaseSIUnitConst.FeetAsBaseUnit);
      m_UnitOfLengthTypesToSIBaseUnitValues.Add(EUnits.Meter, LengthOfUnitBaseSIUnitConst.MeterAsBaseUnit);
      m_UnitOfLengthTypesToSIBaseUnitValues.Add(EUnits.CentiMeter, LengthOfUnitBaseSIUnitConst.CentimeterAsBaseUnit);
      m_UnitOfLengthTypesToSIBaseUnitValues.Add(EUnits.MilliMeter, LengthOfUnitBaseSIUnitConst.MillimeterAsBaseUnit);

      m_UnitOfLengthTypesToSIBaseUnitValues.Add(EUnits.Yard, LengthOfUnitBaseSIUnitConst.YardAsBaseUnit);
      m_UnitOfLengthTypesToSIBaseUnitValues.Add(EUnits.Inch, LengthOfUnitBaseSIUnitConst.InchAsBaseUnit);
      m_UnitOfLengthTypesToSIBaseUnitValues.Add(EUnits.Point, LengthOfUnitBaseSIUnitConst.PointAsBaseUnit);
    }

    protected override IUnitConversionResult<decimal> ConvertBase(decimal aValueToConvert, EUnits aSourceUnit, EUnits aDestinationUnit)
    {
      decimal? convertedValue = ConvertUnit(aValueToConvert, aSourceUnit, aDestinationUnit);

      bool hasConversationSuccess = HasConversionSuccess(convertedValue);

      // An unmapped unit yields the default value together with a false success
      // flag.
      return ConversionResultFactory.CreateConversionResult(convertedValue.GetValueOrDefault(), hasConversationSuccess);
    }

    private decimal? ConvertUnit(decimal aValueToConvert, EUnits aSourceUnit, EUnits aDestinationUnit)
    {
      decimal? convertedValue = null;

      // Both lookups run even if the first one fails; neither throws for an unmapped unit.
      decimal? sourceUnitOfLengthToMeter = GetOneUnitOfLengthInMeter(aSourceUnit);
      decimal? destinationUnitOfLengthToMeter = GetOneUnitOfLengthInMeter(aDestinationUnit);

      // If either unit is missing from the table, convertedValue stays null and no arithmetic is
      // done.
      if (sourceUnitOfLengthToMeter.HasValue && destinationUnitOfLengthToMeter.HasValue)
      {
        // Uses decimal arithmetic, so the exact constants, such as 0.3048, keep their precision.
        decimal valueInMeter = aValueToConvert * sourceUnitOfLengthToMeter.Value;
        // Dividing by the nullable factor gives a decimal?, which is assigned directly.
        convertedValue = valueInMeter / destinationUnitOfLengthToMeter;
      }

      return convertedValue;
    }

    /// <summary>
    /// A non-null converted value counts as success, including zero.
    /// </summary>
    private bool HasConversionSuccess(decimal? aValue)
    {
      return aValue != null;
    }

    /// <summary>
    /// Returns null for units not in the table.
    /// </summary>
    private decimal? GetOneUnitOfLengthInMeter(EUnits aUnitOfLength)
    {
      decimal? oneUnitOfLengthInMeterInSIUnitSystem = null;

      // Checking ContainsKey first avoids the KeyNotFoundException the indexer throws for an
      // unmapped unit.
      if (m_UnitOfLengthTypesToSIBaseUnitValues.ContainsKey(aUnitOfLength))
      {
        oneUnitOfLengthInMeterInSIUnitSystem = m_UnitOfLengthTypesToSIBaseUnitValues[aUnitOfLength];
      }

      return oneUnitOfLengthInMeterInSIUnitSystem;
    }

    /// <summary>
    /// Gives UnitSystemTypeDeterminator.IsLengthUnit to the base class as this converter's
    /// required-unit check.
    /// </summary>
    protected override Func<EUnits, bool> GetIsUnitRequiredTypeFunc()
    {
      return UnitSystemTypeDeterminator.IsLengthUnit;
    }
  }
}
