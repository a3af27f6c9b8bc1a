/*
 * Proxy interface exposing the wrapped OGR data source that GdalProxyCreator reads.
 */
using OSGeo.OGR;

namespace MIRAVEL.Common.GDAL
{
    public interface IGdalDataSourceProxy : IGdalObjectProxy<DataSource>
    {
    }
}
