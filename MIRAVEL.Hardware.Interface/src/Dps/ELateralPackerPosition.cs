/*
 * Lateral packer positions; NoLateralPacker is member zero and so the default.
 */
namespace MIRAVEL.Hardware.Interface.Dps
{
    public enum ELateralPackerPosition
    {
        NoLateralPacker,
        InsideBranchPacker,
        OutsideBranchPacker,
        HORIZONTAL
    }
}
