namespace MIRAVEL.Common.UnitSystem
{
  /// <summary>
  /// Length of one unit in meters.
  /// </summary>
  public static class LengthOfUnitBaseSIUnitConst
  {
    /// <summary>
    /// foot as base unit
    /// </summary>
    public static decimal FeetAsBaseUnit { get { return 0.3048m; } }

    /// <summary>
    /// meter as base unit
    /// </summary>
    public static decimal MeterAsBaseUnit
    {
      get { return 1.0m; }
    }

    /// <summary>
    /// centimeter as base unit
    /// </summary>
    public static decimal CentimeterAsBaseUnit
    {
      get { return 0.01m; }
    }

    /// <summary>
    /// millimeter as base unit
    /// </summary>
    public static decimal MillimeterAsBaseUnit
    {
      get { return 0.001m; }
    }

    /// <summary>
    /// yard as base unit
    /// </summary>
    public static decimal YardAsBaseUnit { get { return 0.9144m; } }

    /// <summary>
    /// inch as base unit
    /// </summary>
    public static decimal InchAsBaseUnit { get { return 0.0254m; } }

    /// <summary>
    /// Point as base unit
    /// </summary>
    public static decimal PointAsBaseUnit { get { return 0.000352778m; } }
  }

}
