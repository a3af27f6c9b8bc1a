/*
 * Internal contract for setting, reading and removing a top-most WinForms control, exposing a
 * ThreadId.
 */
using System.Windows.Forms;

namespace MIRAVEL.Common.Tools
{
    interface ITopMostControlManager
    {
        int ThreadId { get; }
        Control GetTopMostControl();
        void RemoveAll();
        void RemoveTopMostControl(Control aControl);
        void SetTopMostControl(Control aTopMostControl);
    }
}
