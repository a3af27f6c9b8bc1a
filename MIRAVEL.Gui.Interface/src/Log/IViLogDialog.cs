/*
 * Declares a log window that receives its text as a whole string. It exposes its Windows Forms
 * SortOrder, its disposed state and a settable ClosedCallBack action.
 */
using System;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Log
{
    public interface IViLogDialog
    {
        IVmLogDialog ViewModel { get; set; }
        void Show();
        bool IsDisposed { get; }
        Action ClosedCallBack { get; set; }
        void SetLogText(string aText);
        SortOrder SortOrder { get; }
        void Reset();
    }
}
