/*
 * Wraps a GDAL raster Dataset and gives it a spatial reference that is created once and cached.
 * That reference is disposed together with the data set.
 */
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.GDAL;
using OSGeo.GDAL;

namespace MIRAVEL.Common.GDAL
{
    public class GdalDataSetProxy : GdalObjectProxyBase<Dataset>, IGdalDataSet, IGdalDatasetProxy
    {
        private IGdalSpatialReference m_SpatialReference;

       public GdalDataSetProxy(Dataset aDataSet) : base(aDataSet)
        {
        }

        public IGdalSpatialReference SpatialReference
        {
            // The first read creates the reference through the proxy creator, passing this proxy.
            // Later reads return the cached value, unless that value was null, in which case
            // creation is tried again.
            get { return m_SpatialReference ?? (m_SpatialReference = GetSpatialReference()); }
        }

        private IGdalSpatialReference GetSpatialReference()
        {
            return GdalProxyCreator.CreateSpatialReference(this); 
        }

        /// <summary>
        /// The base call disposes the wrapped Dataset first, and only then is the cached spatial
        /// reference, if any was ever created, disposed.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            m_SpatialReference?.Dispose();
        }
    }
}
