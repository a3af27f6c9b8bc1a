namespace MIRAVEL.Common.Interface.MathStuff
{
  /// <summary>
  /// Defines the sense of rotation if is not defined by the angle value itself.
  /// Used for angle like it is in a clock face.
  /// </summary>
  public enum ESenseOfRotation
  {
    /// <summary>A positive change of angle is equal to rotate to the right.</summary>
    Clockwise,
    /// <summary>A positive change of angle is equal to rotate to the left.</summary>
    CounterClockwise,
    SensOfClock
  }
}
