using System;


namespace MIRAVEL.Hardware.Interface.Bob
{
    /// <summary>
    /// Interface für den automatischen Kamerasprung.
    /// </summary>
    public interface IRearCameraAutomaticManager
    {
        /// <summary>
        /// Mode of the automatic camera switch; OnAutomaticModeChanged reports it.
        /// </summary>
        ERearCameraAutomaticMode AutomaticMode { get; set; }

        /// <summary>
        /// Write-only: the control panel the manager acts on.
        /// </summary>
        IBop Device { set; }

        event EventHandler OnAutomaticModeChanged;
    }
}
