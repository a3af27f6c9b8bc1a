/*
 * Connects GDAL, OGR and OSR calls to the program's interfaces. It registers drivers, opens raster
 * and vector files read-only, derives spatial references from opened files or EPSG codes, and
 * builds coordinate transformations. Inputs are recognised only when they are the proxy types this
 * class creates; any other implementation is treated like null. Files can be opened only after the
 * two Configure methods have registered the drivers.
 */
using System;
using MIRAVEL.Common.Interface.GDAL;
using MIRAVEL.Common.Interface.Tools;
using OSGeo.GDAL;
using OSGeo.OGR;
using OSGeo.OSR;

namespace MIRAVEL.Common.GDAL
{
    /// <summary>
    /// Opens GDAL objects and wraps them in proxies. A missing file gives null; a missing or
    /// unknown spatial reference gives the shared null-object reference.
    /// </summary>
    public class GdalProxyCreator : IGdalProxyCreator
    {
        /// <summary>
        /// Always reports this creator as usable.
        /// </summary>
        public bool Usable => true;

        public void ConfigureGdal()
        {
            // Registers every GDAL raster driver; OpenReadOnly needs this first.
            Gdal.AllRegister();
        }

        public void ConfigureOgr()
        {
            // Registers every OGR vector driver; OpenVectorDataSourceReadOnly needs this first.
            Ogr.RegisterAll();
        }

        public IGdalDataSource OpenVectorDataSourceReadOnly(string aFilePath)
        {
            // The 0 asks OGR for read-only access; a file OGR cannot open comes back as null.
            DataSource dataSource = Ogr.Open(aFilePath, 0);
            return dataSource == null ? null : new GdalDataSourceProxy(dataSource);
        }

        public IGdalDataSet OpenReadOnly(string aFilePath)
        {
            // A file GDAL cannot open comes back as null and is passed on as null.
            Dataset dataSet = Gdal.Open(aFilePath, Access.GA_ReadOnly);
            return dataSet == null ? null : new GdalDataSetProxy(dataSet);
        }

        public IGdalSpatialReference CreateSpatialReference(IGdalDataSource aDataSource)
        {
            DataSource dataSource = (aDataSource as IGdalDataSourceProxy)?.GdalObject;
            // Only the first layer's spatial reference is used. When dataSource is null the lifted
            // comparison is false, and a source with no layers or a layer with no reference also
            // ends in Wrap(null).
            return Wrap(dataSource?.GetLayerCount() > 0 ? dataSource.GetLayerByIndex(0).GetSpatialRef() : null);
        }

        public IGdalSpatialReference CreateSpatialReference(IGdalDataSet aDataSet)
        {
            // The projection is read as WKT; a dataset that is not a proxy or has no projection
            // text gives the null-object reference.
            string wkt = (aDataSet as IGdalDatasetProxy)?.GdalObject?.GetProjectionRef();
            return Wrap(string.IsNullOrEmpty(wkt) ? null : new SpatialReference(wkt));
        }

        public IGdalSpatialReference CreateSpatialReference(int aEpsgCode)
        {
            SpatialReference spatialReference = new SpatialReference("");
            // Any import result other than OGRERR_NONE discards the new reference and returns the
            // null-object reference instead.
            return Wrap(spatialReference.ImportFromEPSG(aEpsgCode) == Ogr.OGRERR_NONE ? spatialReference : null);
        }

        /// <summary>
        /// A null reference on either side, or one GDAL cannot transform between, gives the null
        /// transformation, which maps every point to null.
        /// </summary>
        public IGdalCoordinateTransformation CreateCoordinateTransformation(IGdalSpatialReference aSourceSpatialReference, IGdalSpatialReference aTargetSpatialReference)
        {
            // Anything that is not a spatial reference proxy becomes null here and reaches the
            // transformation constructor as null.
            SpatialReference source = (aSourceSpatialReference as IGdalSpatialReferenceProxy)?.GdalObject;
            SpatialReference target = (aTargetSpatialReference as IGdalSpatialReferenceProxy)?.GdalObject;
            try
            {
                return new GdalCoordinateTransformation(source, target);
            }
            catch (Exception)
            {
                // Every failure returns the same shared instance.
                return NullObject<IGdalCoordinateTransformation, GdalCoordinateTransformationNull>.Instance;
            }
        }

        private static IGdalSpatialReference Wrap(SpatialReference aSpatialReference)
        {
            // Wrap never returns null, so none of the CreateSpatialReference methods ever returns
            // null.
            return aSpatialReference == null
                ? NullObject<IGdalSpatialReference, GdalSpatialReferenceNull>.Instance
                : new GdalSpatialReferenceProxy(aSpatialReference);
        }
    }
}
