/*
 * Declares the one-time configuration view, linked to its IVmEdeWKIOneTimeConfig through
 * ViewModel. It holds a date format and two analog value indexes as read-write state.
 */
using System.ComponentModel;
using MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;

namespace MIRAVEL.Gui.Interface.Ede.Device.WKI
{
    public interface IViEdeWKIOneTimeConfig
    {
        IVmEdeWKIOneTimeConfig ViewModel { get; set; }
        /// <summary>
        /// Gives callers an ISynchronizeInvoke so that they can marshal updates onto the thread
        /// that owns the view.
        /// </summary>
        ISynchronizeInvoke SynchronizingObject { get; }
        EEde79DateFormat DateFormat { get; set; }
        int TiltAnalogValueIndex { get; set; }
        int TemperatureAnalogValueIndex { get; set; }
    } 
}
