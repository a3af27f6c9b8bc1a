/*
 * Lists invalidation scopes: NoInvalidation is 0 and the default, WholeMap is 1 and TopMost is 2.
 */
namespace MIRAVEL.Gui.Interface.GIS
{
    public enum EInvalidationMode
    {
        NoInvalidation = 0,
        WholeMap,
        TopMost,
    }
}
