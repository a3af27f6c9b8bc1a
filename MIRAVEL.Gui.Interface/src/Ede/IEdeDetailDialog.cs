/*
 * Pairs a detail dialog's view with its viewmodel, both read-only.
 */
namespace MIRAVEL.Gui.Interface.Ede
{
    public interface IEdeDetailDialog
    {
        IViEdeDetailDialog View { get; }
        IVmEdeDetailDialog ViewModel { get; }
    }
}
