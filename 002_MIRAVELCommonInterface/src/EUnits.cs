namespace MIRAVEL.Common.Interface
{
  public enum
    EUnits
  {
    /// <summary>
    /// none is 0; all units after it are numbered implicitly, so new units belong at the end.
    /// </summary>
    none = 0,
    m, cm, mm, cm2, ppm, grad, percent,
    h, ft, ft2, ft3, m2, m3, celsius, fahrenheit,
    inch, yd,
    psi, gal, pt,
    kPa, bar,
    l, mm2, qty,
    mlPerMinute, flOzPerMinute, lPerSecond
  }
}
