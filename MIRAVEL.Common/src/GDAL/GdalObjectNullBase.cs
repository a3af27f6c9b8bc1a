/*
 * Shared base for GDAL null objects: IsNull is always true and Dispose does nothing, so callers
 * can dispose these objects unconditionally.
 */
using MIRAVEL.Common.Interface.GDAL;

namespace MIRAVEL.Common.GDAL
{
    public abstract class GdalObjectNullBase:IGdalObject
    {
        #region Implementation of ICanBeNull

        public bool IsNull => true;
        #endregion

        #region Implementation of IDisposable
        public void Dispose()
        {
            
        }
        #endregion
    }
}
