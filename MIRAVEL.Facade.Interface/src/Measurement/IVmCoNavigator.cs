/*
 * View model contract that exposes a readable and settable navigator controller.
 */
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Facade.Interface.Measurement
{
    public interface IVmCoNavigator
    {
        ICoNavigator Controller { get; set; }
    }
}
