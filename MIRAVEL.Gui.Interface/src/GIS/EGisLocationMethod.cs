/*
 * Lists ways to obtain a location. Unknown is -1, so COMPort is 0, and default(EGisLocationMethod)
 * is therefore COMPort, not Unknown.
 */
namespace MIRAVEL.Gui.Interface.GIS
{
    public enum EGisLocationMethod
    {
        Unknown = -1,
        COMPort,
        WindowsLocation
    }
}
