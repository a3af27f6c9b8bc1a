/*
 * Names hardware config tab pages; every member is a separate value.
 */
namespace MIRAVEL.Gui.Interface.Common
{
    public enum EHardwareConfigTabPage
    {
        System,
        Video,
        Pressure,
        ConfigTabPagePressure,
        ConfigTabPageSystem,
        ConfigTabPageVideo
    }
}
