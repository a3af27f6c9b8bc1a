using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface der Wickelnkopf-Daten für Winch- und Lateral-Winch.
    /// </summary>
    public interface ILengthCounterWinch : IBP2DetailWinch, IBp2Detail, IBp2Feature
    {
        /// <summary>
        /// Length counter value in centimetres.
        /// </summary>
        int LC1_cm { get; }

        int Speed { get; }

        /// <summary>
        /// The unit parameter states in which unit aValue is given.
        /// </summary>
        void SetLengthCounter(double aValue, ELCUnit aUnit);

        /// <summary>
        /// Öffnet nach 10s automatisch. (nur für Hauptwinch.)
        /// </summary>
        /// <param name="aLcCalibValue"></param>
        void SetLengthCounterCalibrationValue(double aLcCalibValue);

        /// <summary>
        /// Sperrt die LC-Abgleichfunktion für 10 Sekunden. Nur für die Hauptwinch (nicht Latwinch!). Ein Abgleich ist kleiner als einige cm gar nicht nötig, da erst nach 30 - 60 cm eine Anpassung erfolgt.
        /// </summary>
        bool DisableLcCalibration { set; get; }

        /// <summary>
        /// Raised when LC1_cm changes.
        /// </summary>
        event IntDataChangedEventHandler OnLC1Changed;

        event IntDataChangedEventHandler OnSpeedChanged;
    }
}
