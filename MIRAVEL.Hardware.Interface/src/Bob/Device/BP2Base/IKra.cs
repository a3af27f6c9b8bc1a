/*
 * Kra device that combines IBP2Base and IBop and exposes an inspection video signal monitor.
 */
using MIRAVEL.Hardware.Interface.Common;
using MIRAVEL.Hardware.Interface.Ede;

namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public interface IKra : IBP2Base, IBop
    {
        IBopInspectionVideoSignalMonitor BopInspectionVideoSignalMonitor { get;  }
    }
}
