/*
 * Unit systems, hidden from COM; METRIC is 8 and IMPERIAL 5, distinct from Metric 0 and Imperial
 * 1.
 */
using System.Runtime.InteropServices;


namespace MIRAVEL.Common.Interface
{
  /// <summary>
  ///   Möglichen Einheitensysteme
  /// </summary>
  [ComVisible( false )]
  public enum
    EUnitSystem
  {
    Metric = 0,
    Imperial,
    INCHBASED, Unit_ISO_m, Inch, IMPERIAL, imperial, English, METRIC, None
  }
}
