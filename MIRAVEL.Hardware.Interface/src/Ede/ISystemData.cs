using System;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Hardware.Interface.Ede
{
    /// <summary>
    /// Length counters, date, time and counters read from the EDE.
    /// </summary>
    public interface ISystemData
    {
        #region Lcs
        /// <summary>
        /// LC1-Wert von der EES BK1 Version
        /// </summary>
        double LC1 { get; set; }

        /// <summary>
        /// LC2-Wert von der EES BK1 Version
        /// </summary>
        double LC2 { get; set; }
        #endregion

        /// <summary>
        /// Unit of the LC values.
        /// </summary>
        ELCUnit LCUnit { get; set; }
        /// <summary>
        /// Lesen der Geschwindigkeit von der EES BK1 Version
        /// </summary>
        int Speed { get; }

        #region Date and Time
        /// <summary>
        /// Lesen des Datum von der EES BK1 Version
        /// </summary>
        DateTime Date { get; set; }
        /// <summary>
        /// Lesen der Zeit von der EES BK1 Version
        /// </summary>
        DateTime Time { get; set; }
        #endregion
        int PhotoCounter { get; set; }
        /// <summary>
        /// Write-only; readers use VideoCounter on IServiceSystemData.
        /// </summary>
        int VideoCounter { set; }

        /// <summary>
        /// Date-Change-Event
        /// Zur Info: ist kein relevantes Event. D.h.: Date wird wird bei Zugriff aktualisiert. 
        /// Es wird kein Wert mitgesendet und Wertübergabe soll über getter/setter erfolgen.
        /// </summary>
        event System.EventHandler OnDateChanged;
        /// <summary>
        /// Time-Change-Event
        /// </summary>
        event System.EventHandler OnTimeChanged;
        /// <summary>
        /// PhotoCounter-Change-Event
        /// </summary>
        event System.EventHandler OnPhotoCounterChanged;
    }
}
