/*
 * Pairs a double with a unit and converts it by passing its value and unit to the base class's
 * lazily resolved unit helper.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Unit;

namespace MIRAVEL.Common.Unit
{
  public class DoubleWithUnit : ValueWithUnitBase<double>, IDoubleWithUnit
  {
    public DoubleWithUnit(double aValue, EUnits aUnit) : base(aValue, aUnit)
    {
    }

    protected override double Convert(EUnits aUnitToConvertTo)
    {
      return UnitsConverter.ConvertValue(Value, Unit, aUnitToConvertTo);
    }
  }
}
