/*
 * Contract for the tractor calibration page: a scrollable page that holds the tractor config
 * viewmodel and a calibration state, and takes left and right pull power values at 15Volt and
 * 45Volt, both active and new.
 */
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Gui.Interface.Common;

namespace MIRAVEL.Gui.Interface.Ede
{
    public enum TraktorCalibrationState
    {
        Info,
        Running,
        Cancle,
        Finished,
        LeaveProcess,
        ProcessFinished,
        Start,
        StartProcess,
        Stop,
        Stopped,
        WaitForConfirmation
    }

    public interface IViTraktorCalibration : IScrollablePage
    {
        IVmConfigTraktor ViewModel { get; set; }
        TraktorCalibrationState State { get; set; }

        /// <summary>
        /// These are set-only, so the values cannot be read back through this interface.
        /// </summary>
        int PullPowerLeft15VoltActiv { set; }
        int PullPowerRight15VoltActiv { set; }

        int PullPowerLeft45VoltActiv { set; }
        int PullPowerRight45VoltActiv { set; }
        
        int PullPowerLeft15VoltNew { set; }
        int PullPowerRight15VoltNew { set; }

        int PullPowerLeft45VoltNew { set; }
        int PullPowerRight45VoltNew { set; }
    }
}
