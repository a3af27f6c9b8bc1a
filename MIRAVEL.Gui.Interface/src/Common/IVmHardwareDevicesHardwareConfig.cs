using MIRAVEL.Gui.Interface.Console;
using MIRAVEL.Gui.Interface.Video;

namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// Hardware configuration view model; View and Controller are wired in from outside through
    /// their setters.
    /// </summary>
    public interface IVmHardwareDevicesHardwareConfig : IVmHardwareDevicesConfigBase
    {
        /// <summary>
        /// View, welche <code>IViHardwareDevicesHardwareConfig</code> implementieren muss
        /// </summary>
        IViHardwareDevicesHardwareConfig View { get; set; }

        /// <summary>
        /// Aktuell selektiertes Hardwaregerät aktuell aktivieren
        /// </summary>
        /// <param name="aDevice">Zu verwendendes Hardwaregerät</param>
        /// <returns>Hardwaregeräteaktivierung war erfolgreich / nicht erfolgreich</returns>
        bool SetDevice(string aDevice);

        /// <summary>
        /// Selektierten COM-Port aktuell aktivieren
        /// </summary>
        /// <param name="aCOMPort">Zu verwendender COM-Port</param>
        /// <returns>COM-Port kann verwendet werden</returns>
        bool SetCOMPort(string aCOMPort);

        /// <summary>
        /// Ist das Hardwaregerät verbunden und bereit für Aufnahme bzw. Playback
        /// </summary>
        bool Active { get; set; }

        /// <summary>
        /// Der Fehlertext, falls eine Hardwaregerät initialisiert bzw. verbunden wurde
        /// und dieses nicht funktionierte
        /// </summary>
        string ErrorString { get; }

        /// <summary>
        /// Öffnet den Dialog welcher für die komplette Geräteinitialisierung zuständig ist
        /// </summary>
        void ShowDeviceConfigDialog();

        /// <summary>
        /// Der Controller, welche für die Reaktion auf benutzergetriggerte Änderungen der 
        /// Hardwarekonfiguration zuständig ist
        /// </summary>
        ICoVideoHardwareConfig Controller { get; set; }

    }
}
