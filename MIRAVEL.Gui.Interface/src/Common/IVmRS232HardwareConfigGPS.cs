using MIRAVEL.Gui.Interface.GIS;
using System;

namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// GPS serial settings page; the handler signatures match Windows Forms events so they can be
    /// wired directly.
    /// </summary>
    public interface IVmRS232HardwareConfigGPS : IVmSubHardwareConfig
    {
        /// <summary>
        /// Liste mit den vorhandenen COM Ports
        /// </summary>
        string[] COMPorts { get; }

        /// <summary>
        /// Event Handler für Baudrate-Veränderung
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnBaudrateChanged(object sender, EventArgs e);

        /// <summary>
        /// Event Handler für COM-Port-Veränderung
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnCOMPortChanged(object sender, EventArgs e);

        /// <summary>
        /// Aktuell ausgewählte <code>LocationMethod</code>
        /// wird im <code>IGpsDevice</code> aktualisiert
        /// </summary>
        /// <param name="aLocationMethod">Ausgewählte Ortungsmethode</param>
        void HandleRadioButtonLocationChanged(EGisLocationMethod aLocationMethod);
    }
}
