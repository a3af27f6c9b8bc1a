namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// Validation hooks; ValidateValueChanged checks a candidate before it is applied.
    /// </summary>
    public interface IConfigControlEmbedded 
    {
        /// <summary>
        /// Alte Methode, welches den eigenen Wert prüft
        /// </summary>
        bool Validate();

        /// <summary>
        /// Neue Validierungsmethode, welches überprüft, ob der übergebene Wert gültig ist. In diesem ist der Wert aber noch nicht auf die Validierung.
        /// </summary>
        /// <param name="aConfigName">Konfigurationsname</param>
        /// <param name="aValue">Konfigurationswert</param>
        bool ValidateValueChanged(string aConfigName, string aValue);

        void InitializeConfigControl(string aConfigName);
    }
}
