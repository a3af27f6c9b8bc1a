/*
 * Declares the one-time configuration view, linked to IVmEdeiPEKVCDCXOneTimeConfig through
 * ViewModel. It exposes an ISynchronizeInvoke for marshaling calls to its thread, and holds the
 * overlay control and temperature measurement as read-write state.
 */
using System.ComponentModel;
using MIRAVEL.Hardware.Interface.Ede.Device.zennoNex;

namespace MIRAVEL.Gui.Interface.Ede.Device.zennoNex
{
    public interface IViEdeiPEKVCDCXOneTimeConfig
    {
        IVmEdeiPEKVCDCXOneTimeConfig ViewModel { get; set; }
        ISynchronizeInvoke SynchronizingObject { get; }
        EiPEKVCDCXOverlayControl OverlayControl { get; set; }
        bool EnableTemperatureMeasurement { get; set; }
    } 
}
