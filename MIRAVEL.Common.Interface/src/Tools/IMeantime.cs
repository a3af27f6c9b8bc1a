using System;
namespace MIRAVEL.Common.Interface.Tools
{
    //method-order: SortBy, SortAlphabetically
    /// <summary>
    /// Interface für das Festhalten einer verstrichenen Zeit. Diese kann mit anderen Zeiten verglichen
    /// werden und bietet optionale verschiedene Ränder.
    /// </summary>
    public interface IMeantime
    {
        /// <summary>
        /// Gibt die akutelle Zeit als DateTime Wert zurück.
        /// </summary>
        DateTime CurrentTime { get; }

        /// <summary>
        /// Hält die verstrichene Zeit.
        /// </summary>
        TimeSpan ElapsedTime { get; set; }

        /// <summary>
        /// Gibt den Namen der Zeit an.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Prozentanteil, den dieser Zeitraum an den Gesamtzeitraum hat
        /// </summary>
        int? Share { get; set; }

        /// <summary>
        /// Die Zeitverschiebung der Messung zur "echten Startzeit" der Messung 
        /// </summary>
        TimeSpan? TimeLag { get; set; }
    }
}
