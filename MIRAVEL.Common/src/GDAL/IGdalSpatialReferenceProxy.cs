/*
 * Proxy interface exposing the wrapped OSR spatial reference used for transformations.
 */
using OSGeo.OSR;

namespace MIRAVEL.Common.GDAL
{
    public interface IGdalSpatialReferenceProxy : IGdalObjectProxy<SpatialReference>
    {
    }
}
