/*
 * Satellite packer contract. It exposes a nullable pressure, and its packer state and valve state
 * are each raised through EventHandler<T>. It has fill, hold and evacuate commands, plus
 * read-write fill and evacuate durations.
 */
using System;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Dps
{
    public enum ESatelitePackerState
    {
        Inflated,
        Deflated,
        /// <summary>
        /// Neutral stands for a packer whose fill state is unclear, so it has to be filled or
        /// evacuated again.
        /// </summary>
        Neutral, // aufgelüftet, dann nicht klar wie: Dann auffüllen oder evakuieren
        SatellitDeflated,
        SatellitInflated,
        SatellitNeutral
    }

    public enum ESatellitePackerValveState
    {
        Unknown,
        Fill,
        Hold,
        Evacuate

    }

    public interface IDpsHardwareSatelitePacker
    {
        decimal? SatelitePackerPressureValue { get; }
        event DecimalDataChangedEventHandler OnSatelitePackerPressureValueChanged;

        ESatelitePackerState SatellitePackerState { get; }
        event EventHandler<ESatelitePackerState> OnSatelitePackerStateChanged;

        ESatellitePackerValveState SatellitePackerValveState { get; }
        event EventHandler<ESatellitePackerValveState> OnSatellitePackerValveStateChanged;

        void SatellitePackerFill();
        void SatellitePackerHold();
        void SatellitePackerEvacuate();

        /// <summary>
        /// Both durations are plain ints with no unit stated here; both are settable, so callers
        /// can change the fill and evacuate times.
        /// </summary>
        int TimeDurationFillSatellitePacker { get; set; }
        int TimeDurationEvacuateSatellitePacker { get; set; }
    }


}
