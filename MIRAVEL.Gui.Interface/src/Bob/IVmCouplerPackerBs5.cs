/*
 * Bs5 coupler packer view model that adds Initialize to the Dps packer commands.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmCouplerPackerBs5 : IVmDpsPacker
    {
        void Initialize();
    }
}
