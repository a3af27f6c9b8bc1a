namespace MIRAVEL.Hardware.Interface.Bob.Device.BS5
{
    public enum EStateBs5
{
    /// <summary>
    /// Warten auf Antwort vom laufenden DPS-Protokoll
    /// </summary>
    WaitungForDpsAnswer,
    /// <summary>
    /// Normaler Betrieb (Standard)
    /// </summary>
    TvInspection,
    /// <summary>
    /// Dichtheitsprüfung
    /// </summary>
    Dps,
}
}
