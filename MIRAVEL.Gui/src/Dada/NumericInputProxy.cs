/*
 * Opens the numeric input dialog. The two shorter overloads convert their arguments and forward to
 * the full overload. The full overload writes the caption, start text, subject, position, offset
 * and input limits onto a dialog data object taken from the container. It then asks the input
 * dialog view model to show the Numeric dialog with that data, and the view model's result goes
 * back to the caller unchanged.
 */
using System.Drawing;
using System.Globalization;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Gui.Dada
{
    /// <summary>
    /// Zahleneingabe über den Eingabedialog "Numeric" des Dialog-ViewModels ("InputDialogVm").
    /// </summary>
    public class NumericInputProxy : INumericInput
    {
        /// <summary>
        /// Turns any start value into text with the invariant culture, so a decimal 1.5 becomes
        /// "1.5" whatever the UI culture is, and a null value becomes an empty string.
        /// </summary>
        public IDialogReturn Show(string aCaption, string aUnit, object aInitialValue, string aPreviousValueType,
            EDialogPositions aPosition, Point aPositionOffset, bool aIntegerOnly, int? aTotalDigits,
            int? aMaxFractionalDigits, decimal? aMinValue, decimal? aMaxValue)
        {
            return Show(aCaption, aUnit, System.Convert.ToString(aInitialValue, CultureInfo.InvariantCulture), aPreviousValueType,
                aPosition, aPositionOffset, aIntegerOnly, aTotalDigits, aMaxFractionalDigits, aMinValue, aMaxValue);
        }

        /// <summary>
        /// Passes the enum's name as subject; this path sets no offset and no lower or upper limit.
        /// </summary>
        public IDialogReturn Show(string aCaption, string aUnit, string aInitialValue, EDialogSubjects aPreviousValueType,
            EDialogPositions aPosition, bool aIntegerOnly, int? aTotalDigits, int? aMaxFractionalDigits)
        {
            return Show(aCaption, aUnit, aInitialValue, aPreviousValueType.ToString(), aPosition, Point.Empty,
                aIntegerOnly, aTotalDigits, aMaxFractionalDigits, null, null);
        }

        public IDialogReturn Show(string aCaption, string aUnit, string aInitialValue, string aPreviousValueType,
            EDialogPositions aPosition, Point aPositionOffset, bool aIntegerOnly, int? aTotalDigits,
            int? aMaxFractionalDigits, decimal? aMinValue, decimal? aMaxValue)
        {
            IDialogData data = ContainerProvider.GetInstance<IDialogData>("DialogData");
            data.Label = aCaption;
            data.InitialValue = aInitialValue;
            data.Subject = aPreviousValueType;
            data.Position = aPosition;
            data.Offset = aPositionOffset;
            // Ganzzahlen erlauben keine Nachkommastellen.
            data.InputRestriction.DisplayUnit = aUnit;
            data.InputRestriction.MaxFractionalPlaces = aIntegerOnly ? 0 : aMaxFractionalDigits;
            // Without a digit count, TotalDigits is not written and keeps the value it already had
            // on the restriction.
            if (aTotalDigits.HasValue)
                data.InputRestriction.TotalDigits = aTotalDigits.Value;
            // Unlike TotalDigits, both limits are always written, so a null here clears any limit
            // that was set before.
            data.InputRestriction.LowerLimit = aMinValue;
            data.InputRestriction.UpperLimit = aMaxValue;
            // The view model is looked up under the key "InputDialogVm", and the dialog kind is
            // picked by the enum value, not by the data.
            return ContainerProvider.GetInstance<IVmDialogs>("InputDialogVm").ShowDialog(EInputDialogs.Numeric, data);
        }
    }
}
