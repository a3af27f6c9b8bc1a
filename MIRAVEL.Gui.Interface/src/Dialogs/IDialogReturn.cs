using System.Collections.Generic;

namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Speicherklasse der Ergebnisse aller Dialoge
    /// </summary>
    public interface IDialogReturn
    {
        /// <summary>
        /// Status des Dialogs
        /// </summary>
        EDialogResult DialogStatus { get; set; }

        /// <summary>
        /// Ergebnis der Dialogeingabe
        /// </summary>
        string ReturnValue { get; set; }

        /// <summary>
        /// Dictionary mit den nummerierten Rückgabewerten; 0-based
        /// </summary>
        IDictionary<int, string> ReturnValues { get; }
    }
}
