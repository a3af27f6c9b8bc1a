/*
 * Opens one of seven input dialogs chosen by name, passing the caller's dialog data and owner
 * window through and returning the dialog's result. Each dialog sits behind a wrapper property
 * with a protected setter. The dialog property casts the wrapper's Wrap to IInputDialog on every
 * access, so the wrapper for a requested dialog must be assigned before ShowDialog, or the call
 * fails. Several names share one dialog.
 */
using System;
using System.Windows.Forms;
using MIRAVEL.Common.ExceptionHandling;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Gui.Dialogs
{
    /// <summary>
    /// Verwaltung von den wichtigsten Eingabedialogen der Software
    /// </summary>
    public class VmDialogs : IVmDialogs
    {
        #region Properties

        protected IGuiWrapper DataSetInputDialogWrapper { get; set; }
        /// <summary>
        /// The explicit cast throws InvalidCastException if Wrap is not an IInputDialog.
        /// </summary>
        protected IInputDialog DataSetInputDialog => (IInputDialog)DataSetInputDialogWrapper.Wrap;

        protected IGuiWrapper NumericInputDialogWrapper { get; set; }
        protected IInputDialog NumericInputDialog => (IInputDialog)NumericInputDialogWrapper.Wrap;

        protected IGuiWrapper NumericStepInputDialogWrapper { get; set; }
        protected IInputDialog NumericStepInputDialog => (IInputDialog)NumericStepInputDialogWrapper.Wrap;

        protected IGuiWrapper PercentInputDialogWrapper { get; set; }
        protected IInputDialog PercentInputDialog => (IInputDialog)PercentInputDialogWrapper.Wrap;

        protected IGuiWrapper StringInputDialogWrapper { get; set; }
        protected IInputDialog StringInputDialog => (IInputDialog)StringInputDialogWrapper.Wrap;

        protected IGuiWrapper PositionInputDialogWrapper { get; set; }
        protected IInputDialog PositionInputDialog => (IInputDialog)PositionInputDialogWrapper.Wrap;

        protected IGuiWrapper DateTimeInputDialogWrapper { get; set; }
        protected IInputDialog DateTimeInputDialog => (IInputDialog)DateTimeInputDialogWrapper.Wrap;
        #endregion

        /// <summary>
        /// A new DialogData on each call, for the caller to fill and pass to ShowDialog.
        /// </summary>
        public IDialogData GetDialogDataInstance()
        {
            return new DialogData();
        }

        /// <summary>
        /// Aufruf der angegebenen Dialoginstanz, Outputobject wird bei OK des Dialogs bei Rückgabe von der Dialoginstanz gesetzt
        /// </summary>
        /// <param name="aDialog"> Typ vom auszuführenden Dialog </param>
        /// <param name="aDialogData"> angepasste Dialogdata vom Aufrufer </param>
        public IDialogReturn ShowDialog(EInputDialogs aDialog, IDialogData aDialogData, IWin32Window aOwner = null)
        {
            // Dispatch uses the enum member's name, so a value without a matching case name ends
            // in the exception below.
            return ShowDialog(aDialog.ToString(), aDialogData, aOwner);
        }

        public IDialogReturn ShowDialog(string aDialog, IDialogData aDialogData, IWin32Window aOwner = null)
        {
            // Matching is exact and case-sensitive; "InputDecimal" and "Driven_Distance" both open
            // the numeric dialog, and "NumOnly" opens the date/time dialog.
            switch (aDialog)
            {
                case "DataSet":
                    return DataSetInputDialog.Show(aDialogData, aOwner);
                case "Position":
                    return PositionInputDialog.Show(aDialogData, aOwner);
                case "Percent":
                    return PercentInputDialog.Show(aDialogData, aOwner);
                case "String":
                case "InputLine":
                case "InputWithChanged":
                    return StringInputDialog.Show(aDialogData, aOwner);
                case "Numeric":
                case "InputDecimal":
                case "Driven_Distance":
                case "RestrictedKeyboardNumeric":
                    return NumericInputDialog.Show(aDialogData, aOwner);
                case "NumericStep":
                    return NumericStepInputDialog.Show(aDialogData, aOwner);
                case "DateTime":
                case "NumOnly":
                    return DateTimeInputDialog.Show(aDialogData, aOwner);
                default:
                    // Any other name, null included, throws DomainLayerException.
                    throw new DomainLayerException("Dialog wurde nicht definiert!");
            }
        }
    }
}
