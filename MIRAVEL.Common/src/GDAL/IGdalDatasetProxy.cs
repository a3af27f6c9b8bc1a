/*
 * Proxy interface exposing the wrapped GDAL dataset, read for its projection.
 */
using OSGeo.GDAL;

namespace MIRAVEL.Common.GDAL
{
    public interface IGdalDatasetProxy : IGdalObjectProxy<Dataset>
    {
    }
}
