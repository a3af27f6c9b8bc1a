using System;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Device
{
    /// <summary>
    /// Settings view model for the winch counter; most members are write-only and are driven by the
    /// settings view.
    /// </summary>
    public interface IVmPanoramoWinchConfig
    {
        /// <summary>
        /// View, welche <code>IViPanoramoWinchConfig</code> implementieren muss
        /// </summary>
        IViPanoramoWinchConfig View { set; }

        /// <summary>
        /// Das Gerät wird jetzt aktuell verwendet bzw. nicht mehr verwendet
        /// </summary>
        bool IsActive { set; }

        /// <summary>
        /// Der ausgewählte ComPort als String
        /// </summary>
        string SelectedPort { set; }
        

        /// <summary>
        /// Ist der WinchCounter initialisiert und bereit zum Bewegungen zählen
        /// </summary>
        bool IsAvailable { get; }

        /// <summary>
        /// Eine Änderung in der Warnungsbedingung wird ausgelöst
        /// </summary>
        event IsActiveChangedEvent OnIsConnectionWarningChanged;

    }
}
