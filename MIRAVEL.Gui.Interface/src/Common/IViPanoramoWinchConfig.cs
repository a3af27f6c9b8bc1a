/*
 * Winch config view that takes a serial port list, the chosen port, active and visible flags and
 * its view model, all write-only, plus a visibility-changed event.
 */
using MIRAVEL.Gui.Interface.Device;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Interface.Common
{
    using Hardware.Interface.Common;

    public interface IViPanoramoWinchConfig : IHandledSynchronizable
    {
        event IsActiveChangedEvent OnIsVisibleChanged;
        string[] SerialPorts { set; }
        string SelectedPort { set; }
        bool IsActive { set; }
        bool IsVisible { set; }

        IVmPanoramoWinchConfig ViewModel { set; }
    }
}
