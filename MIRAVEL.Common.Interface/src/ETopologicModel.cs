namespace MIRAVEL.Common.Interface
{
  /// <summary>
  /// Enum to differentiate between Naming conventions
  /// </summary>
  public enum
    ETopologicModel
  {
    /// <summary>
    /// MIRAVEL is 0 and is therefore the default naming convention.
    /// </summary>
    MIRAVEL = 0,
    BFR2018,
    M145_3,
    DANDAS
  }
}
