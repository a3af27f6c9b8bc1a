using System.Collections.Generic;
using MIRAVEL.Common.Interface;

namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Interface mit Container für Eingabe-Restriktionen
    /// </summary>
    public interface IInputRestriction
    {
        /// <summary>
        /// Zusätzliche Parameter, welche je nach Wert verschiedene Dinge bewirken
        /// </summary>
        IDictionary<string, string> AdditionalParameters { get; set; }

        /// <summary>
        /// Annotation bezeichnet ScreenshotCodes
        /// </summary>
        string Annotation { get; set; }

        /// <summary>
        /// Anzeigetext bei Boolean, wenn der Wert false ist
        /// </summary>
        string BooleanFalse { get; set; }

        /// <summary>
        /// Anzeigetext bei Boolean, wenn der Wert true ist
        /// </summary>
        string BooleanTrue { get; set; }

        /// <summary>
        /// String, welcher pro Sprache eine Übersetzung des Titels des Dialogs beinhaltet
        /// </summary>
        IDictionary<string, string> Captions { get; }

        /// <summary>
        /// Codingsystem, auf welches der eingegebene Wert mit Hilfe des Encoders gemappt werden soll
        /// </summary>
        string CodingsystemName { get; set; }

        /// <summary>
        /// Container für DataSetInputDialog - Ein "Kompendium" mit Werten, auf welche begrenzt wird
        /// </summary>
        IList<IInputDataSetValue> DataSet { get; set; }

        /// <summary>
        /// Dezimalformatierungsstring (in) Value
        /// </summary>
        string DecimalFormatString { get; }

        /// <summary>
        /// Die Einheit des einzugebenden Werts z.b. °C, m, s
        /// </summary>
        string DisplayUnit { get; set; }

        /// <summary>
        /// Formatierungsstring (in) Value
        /// Beispiel Datum: "d"
        /// Beispiel Zeit: "t"
        /// Beispiel Langzeit:  "u"
        /// Beispiel Dezimal-/ganzer Wert..: "P0" P für Percent + Anzahl der Stellen nach dem Komma
        /// oder Decimal:   "n1"
        /// </summary>
        string FormatString { get; set; }

        /// <summary>
        /// Leerer String etc. sind erlaubt (i.d.R nur false, wenn es andere Validierungsmechanismen gibt)
        /// </summary>
        EInputPriority InputPriority { get; set; }

        /// <summary>
        /// Untere Grenze des möglichen Wertebereiches: 
        /// </summary>
        decimal? LowerLimit { get; set; }

        /// <summary>
        /// Maximale Anzahl an Nachkommastellen
        /// </summary>
        int? MaxFractionalPlaces { get; set; }

        /// <summary>
        /// Maximale Anzahl an Stellen
        /// </summary>
        int? MaxLength { get; set; }

        /// <summary>
        /// Minimale Anzahl an Stellen
        /// </summary>
        int? MinLength { get; set; }

        /// <summary>
        /// Das Zeichen, welches als *-Platzhalter -zb. bei Passwort-Eingabe- genutzt wird
        /// </summary>
        char PasswordCharacter { get; set; }

        /// <summary>
        /// Regulärer Ausdruck, der eine gültige Eingabe definiert
        /// </summary>
        string RegularExpression { get; set; }

        /// <summary>
        /// Schrittweite
        /// </summary>
        decimal? StepSize { get; set; }

        /// <summary>
        /// Maximale Anzahl Stellen (so viele Stellen umfassen die Zieleinheit)
        /// </summary>
        int TotalDigits { get; set; }

        /// <summary>
        /// Die Art der Einheit des einzugebenden Werts zb. Distance - diese ist wichtig für UnitConverter
        /// </summary>
        EUnits? Unit { get; set; }

        /// <summary>
        /// Obere Grenze des möglichen Wertebereiches: (So viele Stellen umfasst die Zielzahl)
        /// </summary>
        decimal? UpperLimit { get; set; }

        /// <summary>
        /// Sollte die DataSet bei Aufruf des Dialogs enthalten sein und validiert bei
        /// OK-Eingabe. Kompatibel zu <code>DataSet</code>
        /// </summary>
        /// <param name="aValue">der zu überprüfende Wert</param>
        /// <returns>true wenn der Wert in die DataSet passt</returns>
        bool DataSetContainsValue(string aValue);
    }

}
