using System.Windows.Forms;

using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Measurement
{
    /// <summary>
    /// interface mementos all properties and functions needed for viewmodels of measurement
    /// </summary>
    public interface IVmMeasurement : ICoScrollableControl
    {
        /// <summary>
        /// Says whether the screen should offer an OK button.
        /// </summary>
        bool OKButtonWanted { get; }

        /// <summary>
        /// Handles a click on OK.
        /// </summary>
        void OnClickOKButton();

        /// <summary>
        /// Tastendrücke des Benutzers vorverarbeiten
        /// </summary>
        /// <param name="msg">Adresse der Message</param>
        /// <param name="keyData">gedrückter Schlüssel inklusive Ctrl-, Alt- und Shift-Tasten</param>
        /// <returns>TRUE falls die Taste verarbeitet wurde, FALLS nicht</returns>
        bool ProcessCmdKey(ref Message msg, Keys keyData);
    }
}
