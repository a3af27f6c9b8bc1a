using MIRAVEL.Hardware.Interface.Common;
using System;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface der Wickelkopf-Daten.
    /// </summary>
    public interface IWinchData
    {
        /// <summary>
        /// Read only; change coupling and winch state via SetCoupling and SetWinchOn.
        /// </summary>
        bool IsCouplingOn { get; }

        bool WinchOn { get; }

        EWinchOperatingMode WinchOperatingMode { get; }

        bool CommunicationErrorWinch { get; }

        /// <summary>
        /// True while the winch is controlled externally.
        /// </summary>
        bool IsWinchExternallyControlled { get; }

        /// <summary>
        /// Switches the winch; OnIsWinchOnChanged reports the result.
        /// </summary>
        void SetWinchOn(bool aIsOn);

        /// <summary>
        /// Funktion prüft nicht, ob Soll- und Ist-Zustand identisch sind.
        /// Falls bereits Externe Steuerung an ist, wird das Kommando ignoriert.
        /// </summary>
        void RequestInternalWinchControl();

        /// <summary>
        /// Switches the coupling; only meaningful when IWinchInfo.CouplingAvailable is true.
        /// </summary>
        void SetCoupling(bool aIsOn);

        event BoolDataChangedEventHandler OnWinchCoupleChanged;

        event BoolDataChangedEventHandler OnWinchStatusChanged;

        /// <summary>
        /// Status, ob die Winch extern gesteuert wird. (TitanConnect)
        /// </summary>
        event BoolDataChangedEventHandler OnWinchExternallyControlledChanged;

        /// <summary>
        /// Two event styles exist for the same states, see OnWinchStatusChanged and
        /// OnWinchCoupleChanged.
        /// </summary>
        event IsActiveChangedEvent OnIsWinchOnChanged;

        event IsActiveChangedEvent OnIsCouplingOnChanged;

        event BoolDataChangedEventHandler OnCommunicationErrorWinchChanged;

        event EventHandler OnWinchOperatingModeChanged;
    }
}
