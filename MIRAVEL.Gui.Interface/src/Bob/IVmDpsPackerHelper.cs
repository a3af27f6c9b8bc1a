/*
 * Packer helper that merges the packer, lock unit and satellite contracts and holds the device and
 * Dps data. It adds refresh plus event register and unregister calls.
 */
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Dps;

namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmDpsPackerHelper : IVmDpsPacker, IVmDpsLockUnit, IVmDpsSatellitePacker
    {
        IBS10x Bs10X { get; set; }
        IDpsHardwarePacker DpsData { get; set; }

        void RefreshView();
        void RegisterEvents();
        void UnregisterEvents();
    }
}
