/*
 * Merges the Dps packer, lock unit and satellite packer contracts and adds an availability flag.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobDpsPacker : IVmDpsPacker, IVmDpsLockUnit, IVmDpsSatellitePacker, IVmBobBase
    {
        bool IsDpsPackerAvailable { get; }
    }
}
