using System.Windows.Forms;
using MIRAVEL.Common.EnumHelper;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Toolbox;

namespace MIRAVEL.Gui.Interface.Dps
{
    /// <summary>
    /// Pump configuration view; the device list is rebuilt by clearing it and then adding each
    /// entry.
    /// </summary>
    public interface IViDpsPumpConfig
    {

        /// <summary>
        /// Referenz des DpsPumpConfigurationViewModel-Objektes
        /// </summary>
        IVmDpsPumpConfig ViewModel { get; set; }

        /// <summary>
        /// Löschen der Comboboxeinträge
        /// </summary>
        void ClearDeviceList();

        /// <summary>
        /// Hinzufügen eines Geräts in Dropdownliste
        /// </summary>
        /// <param name="aDevice">Gerät welches aufgelistet werden soll</param>
        void AddDevice(EnumData aDevice);

        /// <summary>
        /// Setzen des aktuell ausgewahlten Geräts
        /// </summary>
        /// <param name="aDevice">Das auszuwählende Gerät</param>
        void SelectDevice(EnumData aDevice);
    }
}
