namespace MIRAVEL.Common.Interface
{
  /// <summary>
  /// DoNotInclude is -1 and NoDescription is 0, so a default value prints the parameter without a
  /// description; the measurement kinds count up from 1.
  /// </summary>
  public enum
    EValueDescription
  {
    /// <summary>
    /// Beschreibende Meldung wird nicht mit ausgegeben wenn trotzdem eine Meldung kommen muss ist EValueDescription.NoDescription zu nutzen
    /// </summary>
    DoNotInclude = -1,

    /// <summary>
    /// Der Wert des Parameter wird ohne weitere erklärende Beschreibung ausgegeben
    /// </summary>
    NoDescription = 0,
    /// <summary>
    /// The members after NoDescription are numbered implicitly, so reordering them changes stored
    /// values.
    /// </summary>
    Length,
    Width,
    Height,
    PenetratingLength,
    PenetratingWidth,
    Diameter,
    DiameterReduction,
    CrossSectionArea,
    CrossSectionAreaReduction,
    Angle,
    Orientation,
    Area,
    SurfaceArea,
    CircumferentialLocationFrom,
    CircumferentialLocationTo,
    Code,
    Misalignment,
    Waterlevel,
    Depth,
    GasConcentration,
    Distance,
    Amount,
    Blister,
    Sag,
    HeightDifference,
    Thickness,
    MaximumDimension,
    Bulge,
    Gap,
    MaximumDisplacement,
    MaximumDimensionReduction,
    WaterlevelInConnection,
    ExtendOfPenetration
  }
}
