/*
 * Modes of the date and time input dialog: long time, short time, date, or video counter.
 */
namespace MIRAVEL.Gui.Interface.Dialogs
{
    public enum EDateTimeDialogModes
    {
        LongTime,
        ShortTime,
        Date,
        VideoCounter
    }
}
