/*
 * Packer device kinds; NoPacker is the first member, so a default EPackerDevice is NoPacker.
 */
namespace MIRAVEL.Hardware.Interface.Dps
{
    public enum EPackerDevice
    {
        NoPacker,
        Coupler,
        Branch,
        BranchPacker,
        CouplerPacker,
        Dps,
        PackerMedium,
        PackerSmall,
        SlidingAndPacker,
        WinchAndPacker
    }
}
