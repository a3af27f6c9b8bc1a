using MIRAVEL.Hardware.Interface.Common;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface für Angle-Daten der Kamera.
    /// </summary>
    public interface IKraDataAngles : IBp2Feature, IBP2DetailKra
    {
        /// <summary>
        /// Raised when RollAngle changes.
        /// </summary>
        event IntDataChangedEventHandler OnKraRollAngleChanged;

        int RollAngle { get; }

        /// <summary>
        /// Average over the window set by RollAngleAverageCalcTime.
        /// </summary>
        int RollAngleAverage { get; }

        /// <summary>
        /// Berechnung des Mittelwertes in Sekunden.
        /// </summary>
        int RollAngleAverageCalcTime { get; set; }

        int PitchAngle { get; }
    }
}
