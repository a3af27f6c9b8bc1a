/*
 * Icons for a DPS device shown by the info panel view; Unknown is the default zero value.
 */
namespace MIRAVEL.Gui.Interface.Dps
{
    public enum EDpsDeviceIcon
    {
        Unknown,
        DpsBox,
        DpsCoupler,
        DpsBranch,
        Waterline,
        Medium,
        PressureAir,
        PressureBranch,
        PressureCoupler,
        PressureMeter,
        PressureWater,
        PressureWaterline,
        Small
    }
}
