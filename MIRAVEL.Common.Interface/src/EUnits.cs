/*
 * Declares measurement units as one enum. The base units carry consecutive numbers from 0, the
 * alias names reuse those numbers, and the further units resume the count after lPerSecond.
 */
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
    mlPerMinute, flOzPerMinute, lPerSecond,
    // Other names of the units above, as callers spell them.
    Meter = m, Meters = m, METER = m, Length_meter = m,
    /// <summary>
    /// Each alias equals its base unit, so Centimeter == cm is true. Converting 2 to EUnits gives a
    /// value whose ToString may print any of its names.
    /// </summary>
    Centimeter = cm, CentiMeter = cm, Length_centimeter = cm,
    Millimeter = mm, MilliMeter = mm, MILLIMETER = mm,
    Feet = ft, Foot = ft, Length_feet = ft,
    Inch = inch, INCH = inch, Length_inch = inch,
    Yard = yd,
    SquareMeter = m2, Area_square_meter = m2, SquareFoot = ft2, Area_square_feet = ft2,
    KubicMeter = m3, Volume_cubic_meter = m3, KubicFoot = ft3, CubicFoot = ft3, Volume_cubic_feet = ft3,
    DegreeCelsius = celsius, Temperature_degree_centigrade = celsius,
    DegreeFarenheit = fahrenheit, Fahrenheit = fahrenheit, Temperature_degree_fahrenheit = fahrenheit,
    Psi = psi, Pressure_psi = psi, Bar = bar, BarManometer = bar, Pressure_bar = bar, Kpa = kPa,
    LitersPerSecond = lPerSecond, LiterPerSecond = lPerSecond, Volume_flow_rate_liter_per_second = lPerSecond,
    MilliliterPerMinute = mlPerMinute, MililiterPerMinute = mlPerMinute, FlOzPerMinute = flOzPerMinute,
    Percent = percent, PERCENT = percent, None = none,
    /// <summary>
    /// Point is pinned to lPerSecond + 1 = 29 because implicit numbering here would continue from
    /// the preceding alias None = 0 and give 1, the value of m. Unit follows as 30.
    /// </summary>
    Point = lPerSecond + 1, Unit, Metric, LitersPerMinutes, GallonsPerMinute, thou, Undefined, ANGLE_DEGREES, Distance,
    TrackLength, Imperial, DegreePure, Microinch, Error, PercentDiameter, DegreesRotation, ClockTime, MeterPerHour,
    Length_decimeter, Volume_inch3, Pressure_meter_water, Pressure_foot_water, Pressure_inch_water,
    Volume_flow_rate_liter_per_hour, Volume_flow_rate_gallon_per_second
  }
}
