using MIRAVEL.Gui.Interface.Toolbox;
using MIRAVEL.Common.EnumHelper;

namespace MIRAVEL.Gui.Interface.Dps
{
    /// <summary>
    /// Pump configuration view model; set View before Initialize.
    /// </summary>
    public interface IVmDpsPumpConfig
    {
        /// <summary>
        /// Benötigte Referenz von IViDspPumpConfig
        /// </summary>
        IViDpsPumpConfig View { get; set; }

        /// <summary>
        /// Initialisierung der View nach Konfiguration. Vermeidung von ungültigen Referenzen im Konstruktor.
        /// </summary>
        void Initialize();

        /// <summary>
        /// Anzeigen der Liste von Geräten.
        /// <para>Ausblenden der aktuell ausgewählten Geräte.</para>
        /// </summary>
        void OnSelectPump(EnumData aDevice);
    }
}
