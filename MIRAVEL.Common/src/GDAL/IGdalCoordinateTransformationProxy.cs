/*
 * Proxy interface exposing a wrapped OSR coordinate transformation object.
 */
using OSGeo.OSR;

namespace MIRAVEL.Common.GDAL
{
    public interface IGdalCoordinateTransformationProxy : IGdalObjectProxy<CoordinateTransformation>
    {
    }
}
