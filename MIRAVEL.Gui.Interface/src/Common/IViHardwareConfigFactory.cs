/*
 * Supplies a hardware config view and a hardware detail container page.
 */
using MIRAVEL.Gui.Interface.Device;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IViHardwareConfigFactory
    {
        IViHardwareConfig View { get; }
        IScrollablePage HardwareDetailContainer { get; }
    }
}
