namespace MIRAVEL.Common.Interface.Hardware
{
  /// <summary>
  /// Unknown is 0, so a default value means not yet detected.
  /// </summary>
  public enum EConstructionType
  {
    /// <summary>
    /// The sonde-system is currently selecting / detecting the condition type.
    /// But there is indeed a real connected camera or kiosk. And not just no real
    /// condition type at all.
    /// </summary>
    Unknown = 0,
    /// <summary>
    /// Values are explicit and must stay stable.
    /// </summary>
    Push = 1,
    Mobile = 2,
    Vehicle = 3,
    ControlPanel = 4,
  }
}
