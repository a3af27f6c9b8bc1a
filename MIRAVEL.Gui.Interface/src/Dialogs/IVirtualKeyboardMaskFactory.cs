/*
 * Factory for the virtual keyboard mask: one method returns the dialog object, and two overloads
 * build its parameter bundle from caption, data type, length, edit value, position, offset, unit,
 * digit counts, previous value type and numeric bounds, plus an optional callback and password
 * character.
 */
using MIRAVEL.Gui.Interface.Toolbox;

namespace MIRAVEL.Gui.Interface.Dialogs
{
    public interface IVirtualKeyboardMaskFactory
    {
        /// <summary>
        /// Returns the object whose ShowVirtualKeyboard consumes the parameters built below.
        /// </summary>
        IVirtualKeyboardMaskByPropertyRule CreateVirtualKeyboardMaskByPropertyRule();

        /// <summary>
        /// Nullable arguments such as data type, max length, digit counts and min and max may be
        /// left null; the second overload adds string max and min inclusive bounds.
        /// </summary>
        IVirtualKeyboardMaskParams CreateVirtualKeyboardMaskParams(
            string aCaption,
            EDXDataType? aDataType,
            int? aEditValueMaxLength,
            object aEditValue,
            EDialogPositions aDialogPosition,
            System.Drawing.Point aDialogOffset,
            string aEditValueUnit,
            int? aEditValueFractionDigits,
            int? aEditValueTotalDigits,
            string aPreviousValueType,
            decimal? aEditValueMin,
            decimal? aEditValueMax,
            ValueEnteredHandler aValueEnteredCallback = null,
            char aPasswordchar = '\0');

        // mit (optionalem) maxInclusive und minInclusive

    
        IVirtualKeyboardMaskParams CreateVirtualKeyboardMaskParams(
            string aCaption,
            EDXDataType? aDataType,
            int? aEditValueMaxLength,
            object aEditValue,
            EDialogPositions aDialogPosition,
            System.Drawing.Point aDialogOffset,
            string aEditValueUnit,
            int? aEditValueFractionDigits,
            int? aEditValueTotalDigits,
            string aPreviousValueType,
            decimal? aEditValueMin,
            decimal? aEditValueMax,
            string aMaxInclusive,
            string aMinInclusive,
            ValueEnteredHandler aValueEnteredCallback = null,
            char aPasswordchar = '\0');
    }
}
