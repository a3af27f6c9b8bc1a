namespace MIRAVEL.Common.Interface.Hardware
{
  /// <summary>
  /// Ordered by severity, so larger values are worse and states can be compared.
  /// </summary>
  public enum ECriticalStates
  {
    /// <summary>
    /// Everything normal.
    /// </summary>
    Normal = 0,
    /// <summary>
    /// A half-tuned pressure (for example) should be indicated.
    /// </summary>
    Warning = 1,
    /// <summary>
    /// Things are going south fast. Just as an example the camera head pressure
    /// is bent without any oil pressure, so that it could have lost its flood
    /// sectional tightness.
    /// </summary>
    Danger = 2,
    eCritical, eWarning, None, Critical, Error, Critical_State, OK, Normal_State, Warning_State, eNormal, Ok,
    NoFailure
  }
}
