using MIRAVEL.Gui.Interface.Toolbox;

namespace MIRAVEL.Gui.Interface.Dialogs
{
    /// <summary>
    /// Immutable set of keyboard restrictions created by IVirtualKeyboardMaskFactory.
    /// </summary>
    public interface IVirtualKeyboardMaskParams
    {
        string Caption { get; }

        EDXDataType? DataType { get; }

        int? EditValueMaxLength { get; }

        object EditValue { get; }

        EDialogPositions DialogPosition { get; }

        System.Drawing.Point DialogOffset { get; }

        string EditValueUnit { get; }

        int? EditValueFractionDigits { get; }

        int? EditValueTotalDigits { get; }

        string PreviousValueType { get; }

        decimal? EditValueMin { get; }

        decimal? EditValueMax { get; }

        /// <summary>
        /// Callback handler that gets notified about an initial
        /// action and a change of the edit value within the
        /// keyboard dialog.
        /// </summary>
        ValueEnteredHandler ValueEnteredCallback { get; }

        /// <summary>
        /// '\0' means input is shown in clear text.
        /// </summary>
        char Passwordchar { get; }
    }
}
