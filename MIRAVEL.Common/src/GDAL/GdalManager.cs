/*
 * Central entry point for GDAL work. It resolves spatial references from files, EPSG codes, WKT or
 * URN strings, opens raster files read-only, and transforms point lists between reference systems.
 * Its two collaborators, the format provider and the proxy creator, are fetched from
 * ContainerProvider on first use and cached. The constructor already configures GDAL and OGR
 * through the proxy creator, so the container must be set up before a GdalManager is created. File
 * support is decided only by the file extension. Failed reference lookups return the
 * GdalSpatialReferenceNull instance, while OpenReadOnly and the point conversions use plain null.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.GDAL;
using MIRAVEL.Common.Interface.MathStuff;
using MIRAVEL.Common.Interface.MathStuff.Algebra.Point2D;
using MIRAVEL.Common.Interface.Tools;
using OSGeo.OGR;
using OSGeo.OSR;

namespace MIRAVEL.Common.GDAL
{
    public class GdalManager : IGdalManager
    {   
        private IGdalSupportedFormatProvider m_GdalSupportedFormatProvider;
        private IGdalProxyCreator m_GdalFactory;

        /// <summary>
        /// Construction has side effects: Init resolves the proxy creator from the container and
        /// configures both GDAL and OGR.
        /// </summary>
        public GdalManager()
        {
            Init();
        }

        private IGdalSupportedFormatProvider GdalSupportedFormatProvider =>
            m_GdalSupportedFormatProvider ?? (m_GdalSupportedFormatProvider = ContainerProvider.GetInstance<IGdalSupportedFormatProvider>());

        private IGdalProxyCreator GdalProxyCreator => m_GdalFactory ?? (m_GdalFactory = ContainerProvider.GetInstance<IGdalProxyCreator>());

        private void Init()
        {
            GdalProxyCreator.ConfigureGdal();
            GdalProxyCreator.ConfigureOgr();
        }

        #region Implementation of IGdalManager

        /// <summary>
        /// Raster formats are checked before vector formats, so an extension found in both lists is
        /// opened as a raster. The raster path goes through OpenReadOnly, which also requires the
        /// file to exist and the creator to be usable. The vector path asks the proxy creator
        /// directly, without those checks. An unsupported extension or a null open gives the
        /// null-object reference.
        /// </summary>
        public IGdalSpatialReference GetSpatialReference(string aFilePath)
        {
            IGdalSpatialReference result = null;

            if (IsFileSupportedGeoFormat(aFilePath, GdalSupportedFormatProvider.RasterFormats))
            {
                IGdalDataSet dataSet = OpenReadOnly(aFilePath);
                if (dataSet != null)
                {
                    result = dataSet.SpatialReference;
                }
            }
            else if (IsFileSupportedGeoFormat(aFilePath, GdalSupportedFormatProvider.VectorFormats))
            {
                IGdalDataSource dataSource = GdalProxyCreator.OpenVectorDataSourceReadOnly(aFilePath);

                if (dataSource != null)
                {
                    result = dataSource.SpatialReference;
                }
            }

            return result ?? NullObject<IGdalSpatialReference, GdalSpatialReferenceNull>.Instance;
        }

        /// <summary>
        /// Any exception during the EPSG import is swallowed. So a failing import and an unknown
        /// code both give the null-object reference, never an exception.
        /// </summary>
        public IGdalSpatialReference GetSpatialReferenceEpsg(int aEpsgCode)
        {
            IGdalSpatialReference result = null;
            SpatialReference spatialReference = new SpatialReference("");

            try
            {
                var resultCode = spatialReference.ImportFromEPSG(aEpsgCode);

                if (!IsError(resultCode))
                {
                    result = new GdalSpatialReferenceProxy(spatialReference);
                }
            }
            catch
            {
                //if anything goes wrong it will catch the exception and returns the not found spatial reference.
            }


            return result ?? NullObject<IGdalSpatialReference, GdalSpatialReferenceNull>.Instance;
        }

        /// <summary>
        /// This variant has no catch, so an exception thrown by ImportFromWkt reaches the caller. A
        /// non-zero OGR result code gives the null-object reference.
        /// </summary>
        public IGdalSpatialReference GetSpatialReferenceWkt(string aWkt)
        {
            IGdalSpatialReference result = null;
            SpatialReference spatialReference = new SpatialReference("");

            var resultCode = spatialReference.ImportFromWkt(ref aWkt);

            if (!IsError(resultCode))
            {
                result = new GdalSpatialReferenceProxy(spatialReference);
            }

            return result ?? NullObject<IGdalSpatialReference, GdalSpatialReferenceNull>.Instance;
        }

        /// <summary>
        /// SetFromUserInput accepts a URN among other definition forms. It follows the same rule as
        /// the WKT variant: OGRERR_NONE gives a proxy, and any other code gives the null object.
        /// </summary>
        public IGdalSpatialReference GetSpatialReferenceUrn(string aUrn)
        {
            SpatialReference spatialReference = new SpatialReference("");

            var resultCode = spatialReference.SetFromUserInput(aUrn);

            if (!IsError(resultCode))
            {
                return new GdalSpatialReferenceProxy(spatialReference);
            }

            return NullObject<IGdalSpatialReference, GdalSpatialReferenceNull>.Instance;
        }

        /// <summary>
        /// Every code other than OGRERR_NONE counts as an error; the specific error kinds are not
        /// told apart.
        /// </summary>
        private bool IsError(int aOgrResultCode)
        {
            return !(aOgrResultCode == Ogr.OGRERR_NONE);
        }

        /// <summary>
        /// Returns plain null, not a null object, when the creator is not usable, the path is empty
        /// or missing on disk, or the extension is not a raster format. The three checks run in
        /// that order and stop at the first failure.
        /// </summary>
        public IGdalDataSet OpenReadOnly(string aFilePath)
        {
            IGdalDataSet dataSet = null;

            if (GdalProxyCreator.Usable && IsFileValidFile(aFilePath) && IsFileSupportedGeoFormat(aFilePath, GdalSupportedFormatProvider.RasterFormats))
            {
                dataSet = GdalProxyCreator.OpenReadOnly(aFilePath);
            }

            return dataSet;
        }

        /// <summary>
        /// The target reference and one transformation are built once per call and then reused for
        /// every point. The result is filled eagerly, and each entry stays at the same index as its
        /// input. For example, [p1, null, pointWithNaNX] gives [t1, null, null]: null inputs are
        /// passed through, and untransformable points come back as null from TransformPoint.
        /// </summary>
        public IEnumerable<IPoint3D> ConvertPoints(IEnumerable<IPoint3D> aPointsToConvert, IGdalSpatialReference aSourceCoordinateSystem, int aTargetCoordinateSystemEpsg)
        {
            IList<IPoint3D> result = new List<IPoint3D>();
            IGdalSpatialReference targetSpatialReference = GdalProxyCreator.CreateSpatialReference(aTargetCoordinateSystemEpsg);

            IGdalCoordinateTransformation gdalTran = GdalProxyCreator.CreateCoordinateTransformation(aSourceCoordinateSystem, targetSpatialReference);

            

            foreach (var point in aPointsToConvert)
            {
                if (point == null)
                {
                    result.Add(null);
                    continue;
                }

                IPoint3D pointConverted = gdalTran.TransformPoint(point);
                result.Add(pointConverted);
            }

            return result;
        }

        /// <summary>
        /// Builds the source reference from the EPSG code, then delegates to the overload that
        /// takes a spatial reference.
        /// </summary>
        public IEnumerable<IPoint3D> ConvertPoints(IEnumerable<IPoint3D> aPointsToConvert, int aSourceCoordinateSystemEpsg, int aTargetCoordinateSystemEpsg)
        {
            IGdalSpatialReference sourceSpatialReference = GdalProxyCreator.CreateSpatialReference(aSourceCoordinateSystemEpsg);

            return ConvertPoints(aPointsToConvert, sourceSpatialReference, aTargetCoordinateSystemEpsg);
        }



        /// <summary>
        /// 2D counterpart of the 3D conversion, with the same index alignment and null handling.
        /// </summary>
        public IEnumerable<IPoint2D> ConvertPoints(IEnumerable<IPoint2D> aPointsToConvert, IGdalSpatialReference aSourceCoordinateSystem, int aTargetCoordinateSystemEpsg)
        {
            IList<IPoint2D> result = new List<IPoint2D>();
            IGdalSpatialReference targetSpatialReference = GdalProxyCreator.CreateSpatialReference(aTargetCoordinateSystemEpsg);

            IGdalCoordinateTransformation gdalTran = GdalProxyCreator.CreateCoordinateTransformation(aSourceCoordinateSystem, targetSpatialReference);



            foreach (var point in aPointsToConvert)
            {
                if (point == null)
                {
                    result.Add(null);
                    continue;
                }

                IPoint2D pointConverted = gdalTran.TransformPoint(point);
                result.Add(pointConverted);
            }

            return result;
        }

        public IEnumerable<IPoint2D> ConvertPoints(IEnumerable<IPoint2D> aPointsToConvert, int aSourceCoordinateSystemEpsg, int aTargetCoordinateSystemEpsg)
        {
            IGdalSpatialReference sourceSpatialReference = GdalProxyCreator.CreateSpatialReference(aSourceCoordinateSystemEpsg);

            return ConvertPoints(aPointsToConvert, sourceSpatialReference, aTargetCoordinateSystemEpsg);
        }

        /// <summary>
        /// Wraps the point in a one-element array. A null or untransformable point gives null, and
        /// each call builds a new transformation, so batches are cheaper through ConvertPoints.
        /// </summary>
        public IPoint3D ConvertPoint(IPoint3D aPointToConvert, IGdalSpatialReference aSourceCoordinateSystem, int aTargetCoordinateSystemEpsg)
        {
            return ConvertPoints(new[] { aPointToConvert }, aSourceCoordinateSystem, aTargetCoordinateSystemEpsg).FirstOrDefault();
        }

        public IPoint3D ConvertPoint(IPoint3D aPointToConvert, int aSourceCoordinateSystemEpsg, int aTargetCoordinateSystemEpsg)
        {
            return ConvertPoints(new[] { aPointToConvert }, aSourceCoordinateSystemEpsg, aTargetCoordinateSystemEpsg).FirstOrDefault();
        }

        public IPoint2D ConvertPoint(IPoint2D aPointToConvert, IGdalSpatialReference aSourceCoordinateSystem, int aTargetCoordinateSystemEpsg)
        {
            return ConvertPoints(new[] { aPointToConvert }, aSourceCoordinateSystem, aTargetCoordinateSystemEpsg).FirstOrDefault();
        }

        public IPoint2D ConvertPoint(IPoint2D aPointToConvert, int aSourceCoordinateSystemEpsg, int aTargetCoordinateSystemEpsg)
        {
            return ConvertPoints(new[] { aPointToConvert }, aSourceCoordinateSystemEpsg, aTargetCoordinateSystemEpsg).FirstOrDefault();
        }

        

        /// <summary>
        /// True when the extension matches either the raster or the vector format list. The file
        /// itself is not checked for existence.
        /// </summary>
        public bool IsFileSupportedGeoFormat(string aFilePath)
        {
            return IsFileSupportedGeoFormat(aFilePath, GdalSupportedFormatProvider.RasterFormats) || IsFileSupportedGeoFormat(aFilePath, GdalSupportedFormatProvider.VectorFormats);
        }

        private bool IsFileValidFile(string aPathToFile)
        {
            bool result = false;

            if (!string.IsNullOrEmpty(aPathToFile) && File.Exists(aPathToFile))
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Compares the text after the last dot, case-insensitively, with the names of the enum
        /// members. For example, "area.TIF" gives ".TIF", then "TIF", which matches a member whose
        /// name lowercases to "tif". A path without an extension, a TFormat that is not an enum, or
        /// a null list all give false. For "x.tar.gz" only "gz" is compared.
        /// </summary>
        private bool IsFileSupportedGeoFormat<TFormat>(string aFilePath, IEnumerable<TFormat> aSupportedFormats) where TFormat : struct, System.IConvertible
        {
            bool result = false;

            //if type is not an enum and/or aSupportedFormats is not instantiated exit method and return result is false
            if (typeof(TFormat).IsEnum && aSupportedFormats != null)
            {

                string extension = Path.GetExtension(aFilePath);

                if (!string.IsNullOrEmpty(extension))
                {
                    extension = extension.Trim('.');

                    foreach (TFormat supportedFormat in aSupportedFormats)
                    {
                        if (supportedFormat.ToString().ToLower() == extension.ToLower())
                        {
                            result = true;
                            break;
                        }
                    }
                }
            }

            return result;
        }

        #endregion


    }
}
