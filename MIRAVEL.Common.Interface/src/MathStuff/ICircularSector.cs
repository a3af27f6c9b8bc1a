namespace MIRAVEL.Common.Interface.MathStuff
{
  /// <summary>
  /// Defines a circle sector ( part of a circle ) that is represented by two lines
  /// that start from the circle center and are equal with the shape radius.
  /// </summary>
  public interface ICircularSector
  {
    /// <summary>
    /// Angle that the lines, defining the sector, have respect to the horizontal axis.
    /// </summary>
    IAngle StartAngle { get; set; }

    /// <summary>
    /// Angle that the lines, defining the sector, have respect to the horizontal axis.
    /// </summary>
    IAngle EndAngle { get; set; }

    /// <summary>
    /// Whether the given angle lies inside the sector.
    /// </summary>
    bool Overlaps(IAngle aAngle);
    double SizeInDeg();
  }
}
