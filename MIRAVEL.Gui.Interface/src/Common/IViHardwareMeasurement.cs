/*
 * Measurement view with board availability and active flags, a write-only serial text, and an
 * event raised when the device status changes.
 */
using MIRAVEL.Gui.Interface.Common;
using System;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface IViHardwareMeasurement
    {
        IVmHardwareMeasurement ViewModel { get; set; }
        bool LisyBoardAvailable { get; set; }
        string Argus4Serial { set; }
        bool LisyBoardActive { get; set; }
        event EventHandler OnDeviceStatusChanged;
        /// <summary>
        /// Status is read-only here.
        /// </summary>
        MIRAVEL.Hardware.Interface.Common.EDeviceStatus Status { get; }
    }
}
