using System;

namespace MIRAVEL.Hardware.Interface.Common
{
    /// <summary>
    /// Main winch state. Read it only while IsValid is true.
    /// </summary>
    public interface IServiceSystemWinchData
    {
        /// <summary>
        /// Reports changes to IsWinchExternallyControlled; the bool argument is the new state.
        /// </summary>
        event EventHandler<bool> OnIsWinchExternallyControlledChanged;
        bool WinchOn { get; set; }

        /// <summary>
        /// Comming und Going sind gesetzt
        /// </summary>
        bool CouplingOn { get; set; }

        /// <summary>
        /// Wert der Winde ist im Systemdata gültig
        /// </summary>
        bool IsValid { get; }

        /// <summary>
        /// Die Seilwinde steht nicht unter der direkten Bedienung des BK-LKU-Systems
        /// </summary>
        bool IsWinchExternallyControlled { get; }

        /// <summary>
        /// Asks to take the winch back under direct control of this system.
        /// </summary>
        void RequestInternalWinchControl();
    }
}
