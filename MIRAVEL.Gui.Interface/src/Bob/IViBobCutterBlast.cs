/*
 * Describes the cutter blast view, which takes its view model and blast on-state write-only.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViBobCutterBlast : IViBobBase
    {
        IVmBobCutterBlast ViewModel { set; }

        bool IsBlastOn { set; }
    }
}
