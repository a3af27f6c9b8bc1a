using System;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.MathStuff
{
  /// <summary>
  /// Angle with several views of one value; DegValue lies in -180 to 180, DegValue360 in 0 to 360.
  /// </summary>
  public interface IAngle : ICloneable, ICanBeNull
  {
    double DegValue { get; } //-180.0:180.0
    double DegValue360 { get; } //0.0:360.0

    double RadValue { get; }

    /// <summary>
    /// Whole clock hours 0 to 12; ClockValueDouble gives fractional hours.
    /// </summary>
    int ClockValue { get; } //0:12

    double ClockValueDouble { get; } //0.0:12.0, für die hoch-cm-genaue Zeigerdarstellung schön (nicht Minuten-genau)

    int PanoramoSIValue { get; }

    /// <summary>
    /// Returns the compass direction ( N, NNE, NE, ENE, E, ESE, SE, SSE, S, SSW, SW,
    /// WSW, W, WNW, NW, NNW ) corresponding with the instance angle. Ie. an angle of
    /// -90 degrees returns "W"; 120 degrees returns "ESE".
    /// </summary>
    string Compass { get; }

    /// <summary>
    /// Convert the angle to a "time". E.g. 180 degrees = 12:00:00
    /// </summary>
    TimeSpan Time { get; }

    /// <summary>
    /// Retained for backwards-compatibility only. Our convention is that angles
    /// defined directly in clock hours are positive in the clockwise direction.
    /// But the conversions to more than one hour difference were all wrong.
    /// Because of that we have also introduced an enum switch this flaw for
    /// all the new code.
    /// </summary>
    int AngleDeg12OClock { get; set; }

    /// <summary>
    /// Retained for backwards-compatibility only. Our convention is that angles
    /// defined directly in clock hours are positive in the clockwise direction.
    /// But the conversions to more than one hour difference were all wrong.
    /// Because of that we have also introduced an enum switch this flaw for
    /// all the new code.
    /// </summary>
    bool AngleClockwise { get; set; }

    /// <summary>
    /// Add and Sub change this instance in place.
    /// </summary>
    void Add(IAngle aAngle);
    void Sub(IAngle aAngle);
  }
}
