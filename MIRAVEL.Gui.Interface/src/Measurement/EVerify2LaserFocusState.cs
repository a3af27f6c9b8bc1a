namespace MIRAVEL.Gui.Interface.Measurement
{
  /// <summary>
  /// States of the laser focus check; the last two are its results.
  /// </summary>
  public enum EVerify2LaserFocusState
  {

    /// <summary> Status vor Start </summary>
    Init_BeforeStart,

    /// <summary> Status Intitialisierung läuft </summary>
    Init_Running,

    /// <summary> Status Intialisierung fertig, Verifikation kann gestartet werden </summary>
    Init_Done_StartVerify,

    /// <summary> Status Intialisierung fertig: Laser ok </summary>
    Init_Done_LaserOk,

    /// <summary> Status Intialisierung fertig: Laser defekt </summary>
    Init_Done_LaserBad,
    Bad,
    Begin,
    InitDoing,
    KameraCheckedBad,
    KameraCheckedGood,
    StartVerify2LaserFocus,
    Verified
  }
}
