using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Parameter container for the input dialogs; get a fresh instance from
    /// IVmDialogs.GetDialogDataInstance.
    /// </summary>
    public interface IDialogData
    {
        /// <summary>
        /// Animation
        /// </summary>
        EDialogAnimation Animation { get; set; }

        /// <summary>
        /// Annotation
        /// </summary>
        string Annotation { get; set; }

        /// <summary>
        /// Control for the dialog form to be Invokeable on.
        /// </summary>
        ISynchronizeInvoke CallingControl { get; set; }

        /// <summary>
        /// String, welche pro Sprache eine Übersetzung des Titels des Dialogs beinhaltet
        /// </summary>
        IDictionary<string, string> Captions { get; }

        /// <summary>
        /// Button clear wird angezeigt/nicht angezeigt
        /// </summary>
        bool HideClearButton { get; set; }

        /// <summary>
        /// String, welcher den InitialValue enthält
        /// </summary>
        string InitialValue { get; set; }

        /// <summary>
        /// Nur wichtig bei Mehrfelddialogen. Dictionary mit den nummerierten Eingabewerten;
        /// 0-based
        /// </summary>
        IDictionary<int, string> InitialValues { get; }

        /// <summary>
        /// Bezeichnet die Priorität dieses Dialogs
        /// </summary>
        EInputPriority InputPriority { get; set; }

        /// <summary>
        /// InputRestriction für den Parameter
        /// </summary>
        IInputRestriction InputRestriction { get; set; }

        /// <summary>
        /// Nur wichtig bei Mehrfelddialogen. Dictionary mit den nummerierten InputRestrictions;
        /// 0-based
        /// </summary>
        IDictionary<int, IInputRestriction> InputRestrictions { get; }

        /// <summary>
        /// Value ist optional - eine z.B eine gewisse Anzahl an Zeichen/Digits
        /// müssen nicht eingegeben werden.
        /// </summary>
        bool IsOptional { get; set; }

        /// <summary>
        /// Label (i.d.R mit einem Doppelpunkt getrennt voranstehend wie beispielsweiße 'Material:'
        /// mit angehängtem Leerzeichen)
        /// </summary>
        string Label { get; set; }

        /// <summary>
        /// Weiterführender Text zum zusätzlichen Erklären der Daten.
        /// </summary>
        string MeasurementHint { get; set; }

        /// <summary>
        /// Zusätzliches Bild.
        /// </summary>
        object MeasurementImage { get; set; }

        /// <summary>
        /// Aufnahmesystem ist inizialisiert/nicht initialisiert
        /// </summary>
        bool MeasurementSystemAvailable { get; set; }

        /// <summary>
        /// Offset von der Zielposition aus, an der das Dlg geöffnet wird.
        /// </summary>
        Point Offset { get; set; }

        /// <summary>
        /// Position des Dialogs auf dem Bildschirm
        /// </summary>
        EDialogPositions Position { get; set; }

        /// <summary>
        /// Selektionsmodus, der in einer INput Queue gewählt werden rkann
        /// </summary>
        EInitialValueSelectionMode SelectionMode { get; set; }

        /// <summary>
        /// Kommentar, in der Regel ein Zuweis-String in der Queue sowie ein
        /// Return-Value-String in ReturnValues
        /// </summary>
        string Subject { get; set; }

        /// <summary>
        /// Gibt an, ob die Eingabe Großgeschriebene Buchstaben unterstützt (
        /// i.d.R sind das bei Speicherung auf Zak-Datenbasis Serial Numbers, und Spec 
        /// Attribute
        /// </summary>
        bool UpperCase { get; set; }

        /// <summary>
        /// Callback, das vom Dialog nach Beendigung der Eingabe aufgerufen wird und
        /// (im Falle dieser) den letztvalidierten Wert zurückliefert
        /// </summary>
        ValueEnteredHandler ValueEnteredCallback { get; set; }
    }

}
