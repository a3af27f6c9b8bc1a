/*
 * Null-object spatial reference that reports no kind, no EPSG code and no WKT.
 */
using MIRAVEL.Common.Interface.GDAL;

namespace MIRAVEL.Common.GDAL
{
    public class GdalSpatialReferenceNull : GdalObjectNullBase, IGdalSpatialReference
    {
        public bool IsGeocentric => false;

        public bool IsGeographic => false;

        public bool IsLocal => false;

        public bool IsProjected => false;

        public int? EpsgCode => null;

        public string WKT => null;
    }
}
