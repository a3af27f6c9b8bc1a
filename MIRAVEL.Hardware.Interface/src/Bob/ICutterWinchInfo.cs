/*
 * Winch info for cutter winches, adding availability flags for pipe ventilation and a chain hoist.
 */
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Hardware.Interface.Bob
{
    public interface ICutterWinchInfo : IWinchInfo, IBP2DetailWinchInfo
    {
        bool IsPipeVentilationAvailable { get; }

        bool IsChainHoistAvailable { get; }
    }
}
