/*
 * Internal list of the sources a cursor can be loaded from at design time.
 */
namespace MIRAVEL.Common.ExtCursor
{
    internal enum _DesignLoadCursorFrom
    {
        LocalResource,
        ResxResource,
        File,
        None,
        RuntimeCreated,
        RuntimeCreatedResxResource,
        FromImage
    }
}
