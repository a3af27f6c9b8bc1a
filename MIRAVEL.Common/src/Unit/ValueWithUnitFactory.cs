/*
 * Creates DoubleWithUnit instances from a value and unit and returns them through the
 * IDoubleWithUnit interface.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Unit;

namespace MIRAVEL.Common.Unit
{
  public class ValueWithUnitFactory : IValueWithUnitFactory
  {
    public IDoubleWithUnit CreateDoubleWithUnit(double aValue, EUnits aUnit)
    {
      return new DoubleWithUnit(aValue, aUnit);
    }
  }
}
