/*
 * Creates keyboard-mask rule and parameter objects behind the factory interface, each call
 * returning a new instance. The two parameter overloads differ only in the string bounds
 * aMaxInclusive and aMinInclusive, which select the VirtualKeyboardMaskParams constructor that
 * takes its limits from those strings.
 */
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Toolbox;

namespace MIRAVEL.Gui.Dialogs
{
    /// <summary>
    /// Stellt die Möglichkeit bereit, die Input-Dialog-Typen zu Instanziieren und zurückzugeben.
    /// </summary>
    public class VirtualKeyboardMaskFactory : IVirtualKeyboardMaskFactory
    {
        public IVirtualKeyboardMaskByPropertyRule CreateVirtualKeyboardMaskByPropertyRule()
        {
            // Nothing is cached; every call returns its own rule object.
            return new VirtualKeyboardMaskByPropertyRule();
        }

        /// <summary>
        /// Erstellt die Parameter für Input-Dialoge
        /// </summary>
        /// <param name="aPasswordchar">Default Value == '\0'(Char.MinValue)</param>
        public IVirtualKeyboardMaskParams CreateVirtualKeyboardMaskParams(string aCaption, EDXDataType ? aDataType, int? aEditValueMaxLength, object aEditValue, 
            EDialogPositions aDialogPosition, System.Drawing.Point aDialogOffset, string aEditValueUnit, int? aEditValueFractionDigits, 
            int? aEditValueTotalDigits, string aPreviousValueType, decimal? aEditValueMin, decimal? aEditValueMax, ValueEnteredHandler aValueEnteredCallback = null, char aPasswordchar = '\0')
        {
            // Passes the decimal limits straight through, so EditValueMin and EditValueMax end up
            // exactly as supplied, null included.
            return new VirtualKeyboardMaskParams(aCaption, aDataType, aEditValueMaxLength,
               aEditValue, aDialogPosition, aDialogOffset, aEditValueUnit, aEditValueFractionDigits,
               aEditValueTotalDigits, aPreviousValueType, aEditValueMin, aEditValueMax, aValueEnteredCallback, aPasswordchar);
        }

        /// <summary>
        /// Erstellt die Parameter für Input-Dialoge nach PropertyRule
        /// </summary>
        /// <param name="aPasswordchar">Default Value == '\0'(Char.MinValue)</param>
        public IVirtualKeyboardMaskParams CreateVirtualKeyboardMaskParams(string aCaption, EDXDataType? aDataType, int? aEditValueMaxLength, object aEditValue, 
            EDialogPositions aDialogPosition, System.Drawing.Point aDialogOffset, string aEditValueUnit, int? aEditValueFractionDigits, 
            int? aEditValueTotalDigits, string aPreviousValueType, decimal? aEditValueMin, decimal? aEditValueMax, string aMaxInclusive, string aMinInclusive, ValueEnteredHandler aValueEnteredCallback = null, char aPasswordchar = '\0')
        {
            // Here the callback moves ahead of the two string bounds to match that constructor's
            // parameter order, and the limits are then parsed from those strings.
            return new VirtualKeyboardMaskParams(aCaption, aDataType, aEditValueMaxLength, aEditValue, aDialogPosition, aDialogOffset, aEditValueUnit, aEditValueFractionDigits, aEditValueTotalDigits, aPreviousValueType, aEditValueMin, aEditValueMax, aValueEnteredCallback, aMaxInclusive, aMinInclusive, aPasswordchar);
        }
    }
}
