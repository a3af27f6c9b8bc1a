namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary> Kamerakommandos für den Navigator </summary>
    public enum ENavigatorCommand
    {
        /// <summary> Set MeasuringPoint </summary>
        SetMeasuringPoint,

        /// <summary> Set PositionPointer </summary>
        SetPositionPointer,

        /// <summary> Move the PositionPointer </summary>
        MovePositionPointer,
        /// <summary> Move the ClockPointer </summary>
        MovePositionClock,
    }
}
