/*
 * Delegate that reports a new cutter winch operation mode.
 */
using MIRAVEL.Hardware.Interface.Bob.Cutting;

namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public delegate void CutterWinchOperationModeEvent(ECutterWinchOperationMode aMode);
}
