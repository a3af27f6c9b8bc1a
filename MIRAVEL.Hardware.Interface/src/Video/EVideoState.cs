namespace MIRAVEL.Hardware.Interface.Video
{
    // Aufnahmestatus des Videorecorders
    public enum EVideoState
    {
        /// <summary>
        /// Every member has an explicit value, so removing or reordering one never renumbers the
        /// others.
        /// </summary>
        Off = 0,		    // Aufnahme nicht möglich
        Stop = 1,		    // Aufnahme möglich
        Play = 2,		    // Aufnahme möglich
        Record = 3,		    // Aufnahme erfolgt
        /// <summary>
        /// Kept so that value 4 stays taken and no other state silently takes its number.
        /// </summary>
        PausePlay = 4,		// nicht mehr verwendet.
        PauseRecord = 5,	// Aufnahme ist pausiert
        Forward = 6,		// vorwärts spulen
        Rewind = 7,		    // rückwärts spulen
        Eject = 8,		    // Eject (Kassette AUS)
        Search = 9,		    // suchen
        SearchFound = 10,	// gefunden
        StepBack = 11,		// Einzelbild zurück
        StepForward = 12,	// Einzelbild vor
        Continued = 13,
        FreezeFrame = 14,
        Inactive = 15,
        /// <summary>
        /// The names callers spell differently share the value of the state they name: a recording
        /// paused or running, ready to record.
        /// </summary>
        PAUSE = PauseRecord,
        Pause = PauseRecord,
        RECORD = Record,
        Ready = Stop,
        RecordPause = PauseRecord,
        Running = Record
    }

}
