namespace MIRAVEL.Gui.Interface.Measurement
{
  /// <summary>
  /// States of the two-laser diameter measurement, listed from before initialisation to the end of
  /// the measurement.
  /// </summary>
  public enum EMeasurementTwoLaserDiameterState
  {
    /// <summary> Mit dieser measurement wird angezeigt das noch gar nichts passiert ist </summary>
    Init_BeforeStart,

    /// <summary> Mit dieser measurement wird angezeigt das der initialisiere pozess läuft  </summary>
    Init_Running,

    /// <summary> Mit dieser measurement wird angezeigt das die Initialisierung fertig ist  </summary>
    Init_Done_WaitingConfirm_BeforeStart,

    /// <summary> Mit dieser measurement wird angezeigt das die Initialisierung abgeschlossen und die Messung gestartet werden  kann </summary>
    Init_Done_Measurement_BeforeStart,

    /// <summary> Mit dieser measurement wird angezeigt das die Messung läuft </summary>
    Measurement_Running,

    /// <summary> Mit dieser measurement wird angezeigt das die Messung erfolgreich abgeschlossen wurde </summary>
    Measurement_Success,

    /// <summary> Mit dieser measurement wird angezeigt das die Messung abgebrochen wurde </summary>
    Measurement_Cancelled,

    /// <summary> Mit dieser measurement wird angezeigt das einen Error bedingter Abruch der Messung aufgetreten ist</summary>
    Measurement_Error,

    /// <summary> Mit dieser measurement wird angezeigt das die Videohardware nicht kompatibel ist</summary>
    VideohardwareIncompatible,

    /// <summary> Das Bedienpanel ist nicht kompatibel für automatische Messungen </summary>
    ControlPanelIncompatible,
    Abort,
    AfterRecording,
    Error,
    ErrorBP,
    ErrorCard,
    ErrorSettingsBp,
    ErrorVideocard,
    HelpLaserPointsMarkedInBlue,
    HelpPipeInsideSelectedInYellow,
    HelpStartCenter,
    IdleRecord,
    IncompatibleControlPanel,
    IncompatibleVideoHardware,
    Init,
    Init00,
    Init03,
    InitWork,
    ManualMeasure,
    NotCalibrated,
    NotReadyForRecording,
    Ready,
    ReadyForRecording,
    Recording,
    RecordingFinished,
    Result,
    Run,
    Running,
    StartMeasurement,
    Undefined,
    /// <summary> The recording's state before the camera is initialised, as its view model names it: the start help, in
    /// which the page re-initialises the camera when it comes back with a confirmed test </summary>
    Nothing = HelpStartCenter
  }
}
