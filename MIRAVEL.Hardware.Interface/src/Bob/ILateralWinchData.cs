/*
 * Lateral winch data: settable coupling and on flags, plus read-only operating mode, communication
 * error and speed, with change events.
 */
using MIRAVEL.Hardware.Interface.Common;
using System;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface der LateralWinch-Daten.
    /// </summary>
    public interface ILateralWinchData : IBp2Detail, IBp2Feature
    {
        bool LateralWinchCouple { get; set; }

        bool LateralWinchOn { get; set; }

        EWinchOperatingMode LateralWinchOperatingMode { get; }

        bool CommunicationErrorLateralWinch { get; }

        int Speed { get; }

        event IntDataChangedEventHandler OnLC2Changed;

        /// <summary>
        /// Speed uses IntegerValueChangedEvent, while the LC2 event uses
        /// IntDataChangedEventHandler.
        /// </summary>
        event IntegerValueChangedEvent OnSpeedChanged;

        event BoolDataChangedEventHandler OnLateralWinchCoupleChanged;

        event BoolDataChangedEventHandler OnLateralWinchStatusChanged;

        event BoolDataChangedEventHandler OnCommunicationErrorLateralWinchChanged;

        /// <summary>
        /// A plain EventHandler, so handlers read LateralWinchOperatingMode for the new mode.
        /// </summary>
        event EventHandler OnLateralWinchOperatingModeChanged;
    }
}
