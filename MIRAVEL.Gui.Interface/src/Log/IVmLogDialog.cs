/*
 * Declares the log handler, which adds messages, changes the sort order, clears, shows, resets and
 * de-initializes, and has its own settable ClosedCallBack.
 */
using System;

namespace MIRAVEL.Gui.Interface.Log
{
    public interface IVmLogDialog
    {
        void DeInit();
        void AddLogMessage(string aMessage);
        void ChangeSortOrder();
        void ClearMessages();
        void Show();
        void Reset();
        Action ClosedCallBack {get; set;}
    }
}
