/*
 * Null-object data set, whose SpatialReference is plain null rather than a spatial-reference null
 * object.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.GDAL;
using OSGeo.GDAL;

namespace MIRAVEL.Common.GDAL
{
    public class GdalDataSetNull: GdalObjectNullBase, IGdalDataSet
    {
        public IGdalSpatialReference SpatialReference => null;
    }
}
