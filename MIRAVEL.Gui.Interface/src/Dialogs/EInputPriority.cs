namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Default is set to -1 so it precedes Optional, the first value at 0; the remaining values
    /// follow 0 to 4 in declaration order, so reordering changes stored or compared numbers.
    /// </summary>
    public enum EInputPriority
    {
        /// <summary>
        /// zu nutzen, wenn eine Änderung des Inputs nicht möglich sein soll
        /// Default muss zwingend an erster Position stehen
        /// </summary>
        Default = -1,

        /// <summary>
        /// Wenn ein Input im Dialog nicht reinzumachen ist
        /// sofern er im Arbeitsbereich nicht reinzufitzen ist. Sollte dann
        /// optimaler Weise AdditionalParameters enthalten, die die Option zum
        /// anzeigen geben.
        /// </summary>
        Optional,

        /// <summary>
        /// Wichtiger Dialog
        /// </summary>
        Important,

        /// <summary>
        /// Muss immer anzeigbar sein, kann auch ohne bearbeitbar sein
        /// Imperative Änderung wird im Dialog angezeigt und ist änderbar
        /// Kann NICHT als Laufzeitkonstante benutzt werden
        /// </summary>
        Imperative,

        /// <summary>
        /// Kann im Dialog angezeigt werden ist aber
        /// nicht änderbar. Eigenschaft wird über Settings gesetzt und ist Laufzeitkonstante
        /// Aktive Darstellung im Dialog aus bestimmten Gründen (Berechtigung etc.)
        /// </summary>
        Disabled,

        /// <summary>
        /// Kann im Settings-Dialog konfiguriert werden. Beispielsweiße Annotation für
        /// AOKFZ-Protektion
        /// </summary>
        Configurable,
        MandatoryInput = 5
    }
}
