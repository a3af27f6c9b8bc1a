/*
 * Declares the one-time configuration view, linked to IVmEdeiPEKOneTimeConfig through ViewModel
 * and set up with a DE03 flag. Its read-write state is the date format, the system type and
 * whether temperature measurement is enabled.
 */
using System.ComponentModel;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Hardware.Interface.Ede.Device.zennoNex;

namespace MIRAVEL.Gui.Interface.Ede.Device.zennoNex
{
    public interface IViEdeiPEKOneTimeConfig
    {
        void InitDeType(bool aIsDE03);
        IVmEdeiPEKOneTimeConfig ViewModel { get; set; }
        /// <summary>
        /// Lets callers marshal updates onto the thread that owns the view.
        /// </summary>
        ISynchronizeInvoke SynchronizingObject { get; }
        EEde79DateFormat DateFormat { get; set; }
        EiPEKSystem ZENNONEXSystem { get; set; }
        bool EnableTemperatureMeasurement { get; set; }
    } 
}
