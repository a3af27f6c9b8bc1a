/*
 * Supplies the imperial defaults for the base class: foot for length, square and cubic foot for
 * area and volume, Fahrenheit and psi.
 */
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Common.UnitSystem
{
  /// <summary>
  /// Imperial unit system: default units
  /// </summary>
  public class ImperialUnitSystemDefaultUnits : UnitSystemDefaultUnitsBase
  {
    public override EUnits Length => EUnits.Foot;

    public override EUnits Area => EUnits.SquareFoot;

    public override EUnits Volume => EUnits.CubicFoot;

    public override EUnits Temperature => EUnits.Fahrenheit;

    public override EUnits Pressure => EUnits.Psi;
  }
}
