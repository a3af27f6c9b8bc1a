/*
 * Wraps an OGR vector DataSource and exposes its spatial reference, which is created on first
 * access and cached. Disposal comes from the base class, which disposes the wrapped DataSource.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.GDAL;
using OSGeo.OGR;

namespace MIRAVEL.Common.GDAL
{
    public class GdalDataSourceProxy : GdalObjectProxyBase<DataSource>, IGdalDataSource, IGdalDataSourceProxy
    {
        private IGdalSpatialReference m_SpatialReference;

        public GdalDataSourceProxy(DataSource aGdalObject) : base(aGdalObject)
        {

        }

        public IGdalSpatialReference SpatialReference
        {
            // The first read asks the proxy creator for a reference built from this proxy and
            // stores it. If that returns null, the next read tries again.
            get { return m_SpatialReference ?? (m_SpatialReference = GetSpatialReference()); }
        }

        private IGdalSpatialReference GetSpatialReference()
        {
            return GdalProxyCreator.CreateSpatialReference(this);
        }
    }
}
