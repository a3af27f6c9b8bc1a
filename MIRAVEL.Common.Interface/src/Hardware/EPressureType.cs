namespace MIRAVEL.Common.Interface.Hardware
{
  /// <summary>
  /// Values 0 to 4 are fixed modules, 5 and up hardware modules; keep the numbers stable.
  /// </summary>
  public enum EPressureType
  {
    #region System Press
    /// <summary> System pressure camera. Fixed module. </summary>
    Camera = 0,
    /// <summary> System pressure of the back camera for tractor solutions. Fixed module. </summary>
    BackCamera = 1,
    /// <summary> System pressure cam base. Fixed module. </summary>
    CamBase = 2,
    /// <summary> System pressure of the crawler. Fixed module. </summary>
    Tractor = 3,
    /// <summary> System pressure of the deimos. Fixed module. </summary>
    Deimos = 4,
    #endregion

    #region HW-Module System Press
    /// <summary> System pressure of the lift module. </summary>
    Lift = 5,
    /// <summary>
    /// Pressure sources of further hardware modules.
    /// </summary>
    LisyObserve = 6,
    NanoGator = 7,
    LisyBaseModule = 8,
    LisyRotaryAndTiltDrive = 9,
    /// <summary> System pressure of electrical push solution. </summary>
    ElecticPush = 10,
    InternalPressureA, RearCamera, RotaryAxisTorque, ElectricPush
    #endregion
  }
}
