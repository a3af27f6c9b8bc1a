using MIRAVEL.Common.Interface.GDAL;
using OSGeo.OSR;

namespace MIRAVEL.Common.GDAL
{
    public class GdalSpatialReferenceProxy : GdalObjectProxyBase<SpatialReference>, IGdalSpatialReference, IGdalSpatialReferenceProxy
    {
        public GdalSpatialReferenceProxy(SpatialReference aSpatialReference) : base(aSpatialReference)
        {
        }

        public bool IsGeocentric => m_GdalObject.IsGeocentric() == 1;

        public bool IsGeographic => m_GdalObject.IsGeographic() == 1;

        public bool IsLocal => m_GdalObject.IsLocal() == 1;

        public bool IsProjected => m_GdalObject.IsProjected() == 1;

        /// <summary>
        /// The EPSG code of the PROJCS node of a projected reference, else of its GEOGCS node;
        /// null when that node has no EPSG authority.
        /// </summary>
        public int? EpsgCode
        {
            get
            {
                string node = IsProjected ? GdalConstants.PROJCS : GdalConstants.GEOGCS;
                return m_GdalObject.GetAuthorityName(node) == GdalConstants.EPSG && int.TryParse(m_GdalObject.GetAuthorityCode(node), out int code) ? code : (int?)null;
            }
        }

        public string WKT
        {
            get
            {
                m_GdalObject.ExportToWkt(out string wkt, null);
                return wkt;
            }
        }
    }
}
