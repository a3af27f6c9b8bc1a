using System;
using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface
{
    /// <summary>
    /// Dialog that shows an exception with its stack and inner exceptions.
    /// </summary>
    public interface IExceptionMessageDialog
    {
        DialogResult ShowError(Exception aException);
    }

    /// <summary>
    /// Creates exception dialogs, with or without a header text.
    /// </summary>
    public interface IExceptionMessageDialogFactory
    {
        IExceptionMessageDialog Create();
        IExceptionMessageDialog Create(string aHeader);
    }

    /// <summary>
    /// Window that shows performance figures.
    /// </summary>
    public interface IPerformanceMonitor
    {
        void Show();
    }

    /// <summary>
    /// Settings of a chart.
    /// </summary>
    public class ChartControlConfig
    {
    }
}
