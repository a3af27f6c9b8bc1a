/*
 * Picks the input dialog for an editor from its data type. Integer types open the numeric input
 * with integers only, and decimal-like types open it with the editor's fraction digit count. Every
 * other type opens the virtual keyboard with a length limit. Each dialog service is resolved from
 * the container on every call, and its result is returned as is.
 */
using System;
using System.Windows.Forms;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Toolbox;

namespace MIRAVEL.Gui.Dialogs
{
    /// <summary>
    /// Wählt den Eingabedialog nach dem Datentyp: Zahlen über die Zahleneingabe, alles andere über die virtuelle Tastatur.
    /// </summary>
    public class VirtualKeyboardMaskByPropertyRule : IVirtualKeyboardMaskByPropertyRule
    {
        public IDialogReturn ShowVirtualKeyboard(IVirtualKeyboardMaskParams aVirtualKeyboardParams, IWin32Window aOwner = null)
        {
            var p = aVirtualKeyboardParams;
            switch (p.DataType)
            {
                // For these types the integer-only flag already forces zero fraction places, and
                // the explicit 0 agrees with it.
                case EDXDataType.DataType_Int:
                case EDXDataType.DataType_Long:
                case EDXDataType.Int8:
                case EDXDataType.Int32:
                case EDXDataType.Int64:
                case EDXDataType.Integer:
                    return ContainerProvider.GetInstance<INumericInput>().Show(p.Caption, p.EditValueUnit, p.EditValue, p.PreviousValueType,
                        p.DialogPosition, p.DialogOffset, true, p.EditValueTotalDigits, 0, p.EditValueMin, p.EditValueMax);
                // These types keep the editor's fraction digits, so a null count is passed on as
                // null.
                case EDXDataType.DataType_Decimal:
                case EDXDataType.DataType_Currency:
                case EDXDataType.Float:
                case EDXDataType.Money:
                    return ContainerProvider.GetInstance<INumericInput>().Show(p.Caption, p.EditValueUnit, p.EditValue, p.PreviousValueType,
                        p.DialogPosition, p.DialogOffset, false, p.EditValueTotalDigits, p.EditValueFractionDigits, p.EditValueMin, p.EditValueMax);
                // A MaxLength of 32 is passed on as 32, while null compares false and gets 9999
                // just like 0. Only the upper-case string type turns upper-casing on, and the
                // owner window is forwarded only on this branch.
                default:
                    // An editor's MaxLength 0 (or none) sets no limit.
                    return ContainerProvider.GetInstance<IVirtualKeyboard>().Show(p.Caption, Convert.ToString(p.EditValue), p.PreviousValueType,
                        p.DialogPosition, p.EditValueMaxLength > 0 ? p.EditValueMaxLength.Value : 9999, p.ValueEnteredCallback, p.Passwordchar,
                        p.DataType == EDXDataType.DataType_String_UpperCase, aOwner);
            }
        }
    }
}
