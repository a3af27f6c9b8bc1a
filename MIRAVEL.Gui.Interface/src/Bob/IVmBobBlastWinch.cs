/*
 * Module view model that only links its blast winch view.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobBlastWinch : IVmBobBase
    {
        IViBobBlastWinch View { get; set; }
    }
}
