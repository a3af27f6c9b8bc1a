/*
 * Declares one write-only flag for showing the packer inflated state.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IViCouplerPackerInflated
    {
        bool PackerInflated { set; }
    }
}
