/*
 * Declares a builder with a single method that returns an IVmLogDialog.
 */
namespace MIRAVEL.Gui.Interface.Log
{
    public interface IVmLogDialogBuilder
    {
        IVmLogDialog BuildVmLogDialog();
    }
}
