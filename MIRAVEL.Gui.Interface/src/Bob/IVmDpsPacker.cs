/*
 * Packer view link with fill, hold and vent commands; several interfaces inherit it.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmDpsPacker
    {
        IViBobDpsPacker View { get; set; }

        void PackerFill();
        void PackerHold();
        void PackerVent();
    }
}
