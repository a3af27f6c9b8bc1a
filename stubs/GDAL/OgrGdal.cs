// Stand-in for GDAL's OSGeo.OGR and OSGeo.GDAL bindings: opening vector data sources and raster
// datasets read-only, the members MIRAVEL.Common calls. There are no format drivers here: the spatial
// reference of a file is read from the ESRI ".prj" file beside it (WKT), as for a shapefile or a
// world-file raster; a file without one has no spatial reference.
using System;
using System.IO;
using OSGeo.OSR;

namespace OSGeo.OGR
{
    public static class Ogr
    {
        public const int OGRERR_NONE = 0;
        public const int OGRERR_CORRUPT_DATA = 5;
        public const int OGRERR_UNSUPPORTED_SRS = 7;

        public static void RegisterAll()
        {
        }

        /// <summary>Null when the file does not exist.</summary>
        public static DataSource Open(string utf8_path, int update)
        {
            return File.Exists(utf8_path) ? new DataSource(utf8_path) : null;
        }

        internal static string ReadPrj(string aPath)
        {
            string prj = Path.ChangeExtension(aPath, ".prj");
            return File.Exists(prj) ? File.ReadAllText(prj) : string.Empty;
        }
    }

    public class DataSource : IDisposable
    {
        private readonly Layer m_Layer;

        internal DataSource(string aPath)
        {
            m_Layer = new Layer(Ogr.ReadPrj(aPath));
        }

        public int GetLayerCount() => 1;

        public Layer GetLayerByIndex(int index) => index == 0 ? m_Layer : null;

        public void Dispose()
        {
        }
    }

    public class Layer : IDisposable
    {
        private readonly string m_Wkt;

        internal Layer(string aWkt)
        {
            m_Wkt = aWkt;
        }

        /// <summary>Null when the layer has no spatial reference.</summary>
        public SpatialReference GetSpatialRef()
        {
            return string.IsNullOrEmpty(m_Wkt) ? null : new SpatialReference(m_Wkt);
        }

        public void Dispose()
        {
        }
    }
}

namespace OSGeo.GDAL
{
    public enum Access
    {
        GA_ReadOnly,
        GA_Update
    }

    public static class Gdal
    {
        public static void AllRegister()
        {
        }

        /// <summary>Null when the file does not exist.</summary>
        public static Dataset Open(string utf8_path, Access eAccess)
        {
            return File.Exists(utf8_path) ? new Dataset(OGR.Ogr.ReadPrj(utf8_path)) : null;
        }
    }

    public class Dataset : IDisposable
    {
        private readonly string m_ProjectionRef;

        internal Dataset(string aProjectionRef)
        {
            m_ProjectionRef = aProjectionRef;
        }

        /// <summary>The WKT of the dataset's spatial reference; empty when it has none.</summary>
        public string GetProjectionRef() => m_ProjectionRef;

        public void Dispose()
        {
        }
    }
}
