using System.Drawing;

namespace MIRAVEL.Common.Interface.Tools
{
    /// <summary>
    /// Hilfsinterface für Aufgaben im Zusammenhang mit Monitoreinstellungen
    /// </summary>
    //method-order: SortBy, SortAlphabetically
    public interface IScreenHelper
    {
        /// <summary>
        /// Ermittelt, ob Rectangle-Inhalt auf einem angeschlossenen (und aktivierten) Bildschirm sichtbar ist.<para/>        
        /// </summary>
        /// <param name="aRectangle">Rechteck dessen Sichtbarkeit auf Bildschirmen geprüft werden soll</param>        
        /// <returns>Falls sichtbar, <see langword="true"/></returns>
        bool IsVisibleOnAnyScreen(Rectangle aRectangle);
    }
}
