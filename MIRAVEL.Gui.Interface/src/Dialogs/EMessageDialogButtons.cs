namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Buttons, die für angepasste 
    /// MsgBoxen genutzt werden können.
    /// </summary>
    public enum EMessageDialogButtons
    {
        /// <summary>
        /// Jeweils einer der drei Standardbuttons.
        /// </summary>
        AbortRetryIgnore,

        /// <summary>
        /// OK
        /// </summary>
        OK,

        /// <summary>
        /// OK |Abbruch
        /// </summary>
        OKCancel,

        /// <summary>
        /// OK | Ignorieren
        /// </summary>
        OKIgnore,

        /// <summary>
        /// Wiederholen |Abbruch
        /// </summary>
        RetryCancel,

        /// <summary>
        /// Ja/Nein.
        /// </summary>
        YesNo,

        /// <summary>
        /// Jeweils einer der drei Standardbuttons.
        /// </summary>
        YesNoCancel,

        /// <summary>
        /// Ignorieren|Abbruch
        /// Nur von der Meldung Kameraumschaltung benutzt
        /// </summary>
        CancelIgnore,

        /// <summary>
        /// Abbruch
        /// </summary>
        Cancel,
        Ok,
        OkCancel,
        YES_NO,
        ok
    }
}
