/*
 * Serial GPS sub-config view with a write-only COM port, baud rate list and chosen rate, plus a
 * readable and settable location method.
 */
using MIRAVEL.Gui.Interface.GIS;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IViRS232HardwareConfigGPS  : IViSubHardwareConfig
    {
        string     CurrentCOMPort    { set; }
        int[]      Baudrates        { set; }
        int        CurrentBaudrate    { set; }
        EGisLocationMethod LocationMethod { get; set; }
    }
}
