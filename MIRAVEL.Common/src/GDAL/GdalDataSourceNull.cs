/*
 * Null-object vector data source that implements the interfaces directly instead of deriving from
 * GdalObjectNullBase. IsNull is always true, Dispose does nothing, and both get-only properties
 * are never assigned, so they are always null.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.GDAL;
using OSGeo.OGR;

namespace MIRAVEL.Common.GDAL
{
    public class GdalDataSourceNull : IGdalDataSource, IGdalDataSourceProxy
    {
        public void Dispose()
        {
        }

        public bool IsNull => true;

        public IGdalSpatialReference SpatialReference { get; }

        public DataSource GdalObject { get; }
    }
}
