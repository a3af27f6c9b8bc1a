/*
 * Module view model whose continuous lift centering view is write-only.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobContinuousLiftCentering : IVmBobBase
    {
        IViBobContinuousLiftCentering View { set; }
    }
}
