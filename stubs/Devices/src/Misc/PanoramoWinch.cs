// Stands in for the Panoramo winch of the driver layer (IPanoramoWinch): none is connected; its port and
// switch are kept as set.
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Panoramo;

namespace MIRAVEL.Devices.Stub
{
    public class PanoramoWinch : IPanoramoWinch
    {
        public bool IsAvailable => false;
        public bool IsActive { get; set; }
        public bool IsConnected => false;
        public string Port { get; set; } = "";
        public event AvailabilityChangedEvent OnIsConnectedChanged { add { } remove { } }
    }
}
