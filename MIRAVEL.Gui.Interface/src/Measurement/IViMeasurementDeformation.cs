/*
 * Deformation measurement view: pan and rotation angles as strings, device status, measuring-point
 * enable, instruction text and an object for cross-thread calls.
 */
using MIRAVEL.Hardware.Interface.Common;

using System.ComponentModel;

namespace MIRAVEL.Gui.Interface.Measurement
{
    public interface IViMeasurementDeformation
    {
        IVmMeasurementDeformation ViewModel { get; set; }

        ISynchronizeInvoke SynchronizingObject { get; }

        string PanAngle { get; set; }
        string RotationAngle { get; set; }
        EDeviceStatus Status { get; set; }

        bool SetMeasPointEnable { set; }

        string Instruction { set; }
    }
}
