/*
 * Numeric edit contract with digit-wise entry, stepping up or down by one or by a delta, bounds
 * from MinValue and MaxValue, and a LastDigitEntered event.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public interface ICyclicNumEdit
    {
        void Clear();
        void Increase();
        void Increase(int aDelta);
        void Decrease();
        void Decrease(int aDelta);
        string Value { get; set; }
        void EditCurrentDigit(char value);
        void SetCurrentDigit(int digit);
        void SetToMaxValue();
        void SetToMinValue();
        int MaxValue { get; set; }
        int MinValue { get; set; }
        /// <summary>
        /// IntValue is read-only, while Value is the settable text form.
        /// </summary>
        int IntValue { get; }
        event LastDigitEnteredHandler LastDigitEntered;
        void DisplayEmptyText();
        void RestoreText();        
    }
}
