/*
 * Holds a value with its unit and answers conversion requests: TryGetAs first asks the unit helper
 * whether the two units are compatible, and only then calls the derived class's Convert, so
 * Convert never sees an incompatible pair.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Unit;
using MIRAVEL.Common.Interface.UnitSystem;

namespace MIRAVEL.Common.Unit
{
  public abstract class ValueWithUnitBase<TValue> : IValueWithUnit<TValue>
  {
    private IUnitHelper m_UnitsConverter;

    protected abstract TValue Convert(EUnits aUnitToConvertTo);

    protected IUnitHelper UnitsConverter
    {
      // Resolved from the container on first access and cached in the field, so later calls reuse
      // the same helper.
      get { return m_UnitsConverter ?? (m_UnitsConverter = ContainerProvider.GetInstance<IUnitHelper>()); }
    }

    protected ValueWithUnitBase(TValue aValue, EUnits aUnit)
    {
      Value = aValue;
      Unit = aUnit;
    }

    public EUnits Unit { get; protected set; }
    public TValue Value { get; protected set; }

    public bool TryGetAs(EUnits aWantedUnit, out TValue aWantedValue)
    {
      bool success = false;
      // For an incompatible unit the caller gets false and default(TValue), e.g. 0 for double.
      aWantedValue = default(TValue);

      if (UnitsConverter.AreUnitsCompatible(Unit, aWantedUnit))
      {
        aWantedValue = Convert(aWantedUnit);
        success = true;
      }

      return success;
    }
  }
}
