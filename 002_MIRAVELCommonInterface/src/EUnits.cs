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
    Millimeter, Meter, Feet, Inch, DegreeCelsius, Psi, DegreeFarenheit, MILLIMETER, BarManometer, Point,
    INCH, Meters, LitersPerSecond, Percent, Unit, Foot, Yard, MilliliterPerMinute, FlOzPerMinute,
    SquareMeter, KubicMeter, SquareFoot, None, Metric, Bar, LitersPerMinutes, GallonsPerMinute, thou,
    PERCENT, Centimeter, Undefined, Length_meter, KubicFoot, METER, ANGLE_DEGREES, Distance, TrackLength,
    Imperial, DegreePure, Microinch, Error, PercentDiameter, DegreesRotation, ClockTime, MeterPerHour,
    CentiMeter, MilliMeter, Kpa, LiterPerSecond, MililiterPerMinute, CubicFoot, Fahrenheit, Length_decimeter,
    Length_centimeter, Area_square_meter, Volume_cubic_meter, Length_inch, Volume_inch3, Length_feet,
    Area_square_feet, Volume_cubic_feet, Temperature_degree_centigrade, Temperature_degree_fahrenheit,
    Pressure_meter_water, Pressure_foot_water, Pressure_inch_water, Pressure_bar, Pressure_psi,
    Volume_flow_rate_liter_per_second, Volume_flow_rate_liter_per_hour, Volume_flow_rate_gallon_per_second
  }
}
