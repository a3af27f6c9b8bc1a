using System;

namespace MIRAVEL.Service.Interface.WebService
{
    /// <summary>
    /// Kann nicht mehr weiter entfernt/verändert werden (vermutlich wird die Datei.der Haupsoftware in wsf oder Tbi verwendet).
    /// </summary>
    [Flags]
    public enum EIWSMStatus
    {
        /// <summary>
        /// Flags enum, so states can be combined. NONE (0) means no status. The values must stay
        /// unchanged because other software uses them.
        /// </summary>
        NONE = 0x00,
        ERROR = 0x01,
        DISCONNECTED = 0x02,
        CONNECTED = 0x04,
        CONNECTEDTOCLOUD = 0x08
    }
}
