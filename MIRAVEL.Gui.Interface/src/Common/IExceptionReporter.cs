/*
 * Reports an exception together with a message meant for a dialog.
 */
using System;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IExceptionReporter
    {
        void ReportException(Exception aException, string aDialogMessage);
    }
}
