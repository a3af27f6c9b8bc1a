namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Icons, die für angepasste 
    /// MsgBoxen genutzt werden können.
    /// </summary>
    public enum EDlgIcons
    {
        /// <summary>
        /// Spzifisches Symbol für einen Shutdown.
        /// </summary>    
        MaxiQuick_ShutdownRequest,

        /// <summary>
        /// EExProtection was triggered.
        /// </summary>    
        EexProtectionFired,

        /// <summary>
        /// Wanrung - EExschutz will be triggered.
        /// </summary>    
        EexProtrectionConfirm,

        /// <summary>
        /// Fatale Error + Ende App - siehe Sonderdefinitionen.
        /// </summary>    
        EdeError,

        /// <summary>
        /// Warnung - der Traktor wird ausgekippt.
        /// besonderer Dialog zwischengeschoben.
        /// </summary>    
        EdeResetTilt,

        /// <summary>
        /// Notification for frontend
        /// </summary>
        CameraChanged,

        /// <summary>
        /// Warnung - der Traktorvorderkraenz geht zurueck
        /// auf Nullposition.
        /// </summary>    
        TractorToNull,

        /// <summary>
        /// Warnung - Lisykran geht auf Nullposition.
        /// </summary>    
        LisyToNull,

        /// <summary>
        /// Warnung - Fernbedienfehler schwerer Art.
        /// </summary>    
        WkiMacroError,

        /// <summary>
        /// Warnung - Tempomat an, rückwärts fahren.
        /// </summary>    
        TempomatTraktorAutoOffBackdrive,

        /// <summary>
        /// Nothing.
        /// </summary>    
        None,

        /// <summary>
        /// Standard warning icon.
        /// </summary>    
        Warning,

        /// <summary>
        /// Standard information icon.
        /// </summary>    
        About,

        /// <summary>
        /// Recording on.
        /// </summary>    
        RecordRun,

        /// <summary>
        /// Recording off.
        /// </summary>    
        RecordStop,

        /// <summary>
        /// Bad focus of Laser spots.
        /// </summary>    
        BadLaserFocus,

        /// <summary>
        /// Standard error icon.
        /// </summary>    
        Error,

        /// <summary>
        /// Warning, machine about to go into milling mode
        /// </summary>    
        MillingWarningOn,

        /// <summary>
        /// Warning lift issue
        /// </summary>    
        WarningLift,

        /// <summary>
        /// Licensing
        /// </summary>
        License,
        Certificate,
        EexLogo,
        EexProtectionConfirm,
        Exclamation,
        FatalError,
        FraeserWarningOn,
        Icon_Error,
        Info,
        Information,
        LiftWarning,
        PowerOff,
        QUESTIONMARK,
        Question,
        TempomatAutoOff,
        Verify2LaserFocusBad,
        WARNING,
        Warn,
        WarningMB,
        about,
        warning
    }
}
