/*
 * Holds the settings for one input dialog as properties fixed at construction. Both public
 * constructors first chain into the protected one for the shared fields, then set DataType and the
 * limits. One takes decimal limits as given; the other parses them from strings. Because the
 * chained constructor runs first, each public body only adds what that constructor leaves unset.
 */
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Toolbox;
using System.Drawing;

namespace MIRAVEL.Gui.Dialogs
{
    public class VirtualKeyboardMaskParams : IVirtualKeyboardMaskParams
    {
        /// <summary>
        /// Limits are copied as given, and a null stays null.
        /// </summary>
        public VirtualKeyboardMaskParams(string aCaption, EDXDataType ? aDataType, int? aEditValueMaxLength, object aEditValue, 
            EDialogPositions aDialogPosition, System.Drawing.Point aDialogOffset, string aEditValueUnit, int? aEditValueFractionDigits, 
            int? aEditValueTotalDigits, string aPreviousValueType, decimal? aEditValueMin, decimal? aEditValueMax, ValueEnteredHandler aValueEnteredCallback, char aPasswordchar) : this(aCaption, aEditValueMaxLength, aEditValue,
                aDialogPosition, aDialogOffset, aEditValueUnit, aEditValueFractionDigits, aEditValueTotalDigits, aPreviousValueType, aValueEnteredCallback, aPasswordchar)
        {
            DataType = aDataType;
            EditValueMin = aEditValueMin;
            EditValueMax = aEditValueMax;
        }

        /// <summary>
        /// EditValueMax and EditValueMin are still null here because the chained constructor does
        /// not set them, so a string that fails to parse leaves that limit null, while "10" gives
        /// 10. decimal.TryParse follows the current culture's separators.
        /// </summary>
        public VirtualKeyboardMaskParams(string aCaption, EDXDataType? aDataType, int? aEditValueMaxLength, object aEditValue, 
            EDialogPositions aDialogPosition, System.Drawing.Point aDialogOffset, string aEditValueUnit, int? aEditValueFractionDigits, 
            int? aEditValueTotalDigits, string aPreviousValueType, decimal? aEditValueMin, decimal? aEditValueMax, ValueEnteredHandler aValueEnteredCallback, 
            string aMaxInclusive, string aMinInclusive, char aPasswordchar) 
            : this(aCaption, aEditValueMaxLength, aEditValue, aDialogPosition, aDialogOffset, aEditValueUnit, 
                  aEditValueFractionDigits, aEditValueTotalDigits, aPreviousValueType, 
                  aValueEnteredCallback, aPasswordchar)
        {
            DataType = aDataType;

            EditValueMax = SetEditValueBoarderByDataTypeBoarder(EditValueMax, aMaxInclusive);
            EditValueMin = SetEditValueBoarderByDataTypeBoarder(EditValueMin, aMinInclusive);
        }
        /// <summary>
        /// Sets everything except DataType and the two limits, which stay null when a subclass uses
        /// only this constructor.
        /// </summary>
        protected VirtualKeyboardMaskParams(string aCaption, int? aEditValueMaxLength, object aEditValue, EDialogPositions aDialogPosition, System.Drawing.Point aDialogOffset, string aEditValueUnit, int? aEditValueFractionDigits, int? aEditValueTotalDigits, string aPreviousValueType, ValueEnteredHandler aValueEnteredCallback, char aPasswordchar)
        {
            Caption = aCaption;
            EditValueMaxLength = aEditValueMaxLength;
            EditValue = aEditValue;
            DialogPosition = aDialogPosition;
            DialogOffset = aDialogOffset;
            EditValueUnit = aEditValueUnit;
            EditValueFractionDigits = aEditValueFractionDigits;
            EditValueTotalDigits = aEditValueTotalDigits;
            PreviousValueType = aPreviousValueType;
            ValueEnteredCallback = aValueEnteredCallback;
            Passwordchar = aPasswordchar;
        }

        /// <summary>
        /// Returns the parsed value when the string is a valid decimal, otherwise the passed-in
        /// value unchanged; null and empty strings fall in the second case.
        /// </summary>
        private decimal? SetEditValueBoarderByDataTypeBoarder(decimal? aEditValueBoarderToSet, string aDataTypeBoarderValue)
        {
            decimal lVal;
            if (decimal.TryParse(aDataTypeBoarderValue, out lVal))
            {
                aEditValueBoarderToSet = lVal;
            }
            return aEditValueBoarderToSet;
        }

        /// <summary>
        /// Get-only properties can be assigned only during construction, while the three with
        /// private setters can also change inside this class.
        /// </summary>
        public string Caption { get; }
        public EDXDataType? DataType { get; }
        public int? EditValueMaxLength { get; }
        public object EditValue { get; }
        public EDialogPositions DialogPosition { get; }
        public System.Drawing.Point DialogOffset { get; }
        public string EditValueUnit { get; }
        public int? EditValueFractionDigits { get; }
        public int? EditValueTotalDigits { get; }
        public string PreviousValueType { get; }
        public decimal? EditValueMin { get; private set; }
        public decimal? EditValueMax { get; private set; }
        public ValueEnteredHandler ValueEnteredCallback { get; }
        public char Passwordchar { get; private set; }
    }
}
