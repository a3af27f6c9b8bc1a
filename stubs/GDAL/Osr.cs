// Stand-in for GDAL's OSGeo.OSR bindings: spatial references and coordinate transformations, the
// members MIRAVEL.Common calls. The coordinate systems and the transformation come from ProjNET; EPSG codes
// known here: 4326, 4258, 4314, 3857, WGS 84 UTM (326xx/327xx), ETRS89 UTM (258xx), DHDN
// Gauss-Krueger (31466-31469). References are read in the traditional GIS order (easting or
// longitude first), which is the only order ProjNET knows.
using System;
using System.Linq;
using OSGeo.OGR;
using ProjNet.CoordinateSystems;
using ProjNet.CoordinateSystems.Transformations;

namespace OSGeo.OSR
{
    public enum AxisMappingStrategy
    {
        OAMS_TRADITIONAL_GIS_ORDER,
        OAMS_AUTHORITY_COMPLIANT,
        OAMS_CUSTOM
    }

    public class SpatialReference : IDisposable
    {
        private const string Degree = "PRIMEM[\"Greenwich\",0],UNIT[\"degree\",0.0174532925199433]";
        private const string Wgs84 = "GEOGCS[\"WGS 84\",DATUM[\"WGS_1984\",SPHEROID[\"WGS 84\",6378137,298.257223563],TOWGS84[0,0,0,0,0,0,0]]," + Degree + ",AUTHORITY[\"EPSG\",\"4326\"]]";
        private const string Etrs89 = "GEOGCS[\"ETRS89\",DATUM[\"European_Terrestrial_Reference_System_1989\",SPHEROID[\"GRS 1980\",6378137,298.257222101],TOWGS84[0,0,0,0,0,0,0]]," + Degree + ",AUTHORITY[\"EPSG\",\"4258\"]]";
        private const string Dhdn = "GEOGCS[\"DHDN\",DATUM[\"Deutsches_Hauptdreiecksnetz\",SPHEROID[\"Bessel 1841\",6377397.155,299.1528128],TOWGS84[598.1,73.7,418.2,0.202,0.045,-2.455,6.7]]," + Degree + ",AUTHORITY[\"EPSG\",\"4314\"]]";

        internal CoordinateSystem CoordinateSystem { get; private set; }

        public SpatialReference(string wkt)
        {
            if (!string.IsNullOrEmpty(wkt))
            {
                ImportFromWkt(ref wkt);
            }
        }

        public int ImportFromWkt(ref string ppszInput)
        {
            try
            {
                CoordinateSystem = new CoordinateSystemFactory().CreateFromWkt(ppszInput);
                return Ogr.OGRERR_NONE;
            }
            catch (Exception)
            {
                return Ogr.OGRERR_CORRUPT_DATA;
            }
        }

        /// <summary>
        /// Only 3857 and the codes WktOfEpsg builds are known here. Any other code gives
        /// OGRERR_UNSUPPORTED_SRS, while GDAL reads any code in its EPSG database.
        /// </summary>
        public int ImportFromEPSG(int arg)
        {
            if (arg == 3857)
            {
                CoordinateSystem = ProjectedCoordinateSystem.WebMercator;
                return Ogr.OGRERR_NONE;
            }
            string wkt = WktOfEpsg(arg);
            return wkt == null ? Ogr.OGRERR_UNSUPPORTED_SRS : ImportFromWkt(ref wkt);
        }

        /// <summary>Accepts "EPSG:n", EPSG URNs ("urn:ogc:def:crs:EPSG::n") and WKT.</summary>
        public int SetFromUserInput(string name)
        {
            if (name != null && name.IndexOf("EPSG", StringComparison.OrdinalIgnoreCase) >= 0 && !name.Contains("["))
            {
                return int.TryParse(name.Split(':').Last(), out int code) ? ImportFromEPSG(code) : Ogr.OGRERR_CORRUPT_DATA;
            }
            return ImportFromWkt(ref name);
        }

        public void SetAxisMappingStrategy(AxisMappingStrategy strategy)
        {
            // ProjNET always takes easting/longitude first, which is the traditional GIS order.
        }

        public int IsGeographic() => CoordinateSystem is GeographicCoordinateSystem ? 1 : 0;

        public int IsProjected() => CoordinateSystem is ProjectedCoordinateSystem ? 1 : 0;

        public int IsGeocentric() => CoordinateSystem is GeocentricCoordinateSystem ? 1 : 0;

        /// <summary>
        /// This is always 0 in this stub, whereas GDAL answers 1 for a LOCAL_CS reference.
        /// </summary>
        public int IsLocal() => 0;

        /// <summary>Authority code of the root node (null key), or of the "PROJCS"/"GEOGCS" node; null when there is none.</summary>
        public string GetAuthorityCode(string target_key)
        {
            // Only a null key, "PROJCS" and "GEOGCS" reach a node here (see Node), and any other
            // key gives null. GDAL looks up any named node, such as "DATUM".
            IInfo node = Node(target_key);
            return node != null && node.AuthorityCode > 0 ? node.AuthorityCode.ToString() : null;
        }

        public string GetAuthorityName(string target_key)
        {
            string name = Node(target_key)?.Authority;
            return string.IsNullOrEmpty(name) ? null : name;
        }

        /// <summary>
        /// The options are ignored here, so the WKT always comes in ProjNET's own form. GDAL reads
        /// options such as FORMAT. Without a coordinate system the result is an empty string with
        /// OGRERR_NONE.
        /// </summary>
        public int ExportToWkt(out string argout, string[] options)
        {
            argout = CoordinateSystem?.WKT ?? string.Empty;
            return Ogr.OGRERR_NONE;
        }

        public void Dispose()
        {
        }

        private IInfo Node(string aKey)
        {
            if (aKey == "GEOGCS" && CoordinateSystem is ProjectedCoordinateSystem projected)
            {
                return projected.GeographicCoordinateSystem;
            }
            return aKey == null || (aKey == "PROJCS") == (CoordinateSystem is ProjectedCoordinateSystem) ? CoordinateSystem : null;
        }

        private static string WktOfEpsg(int aCode)
        {
            if (aCode == 4326) return Wgs84;
            if (aCode == 4258) return Etrs89;
            if (aCode == 4314) return Dhdn;
            if (aCode > 32600 && aCode <= 32660) return Utm(Wgs84, aCode - 32600, true, aCode);
            if (aCode > 32700 && aCode <= 32760) return Utm(Wgs84, aCode - 32700, false, aCode);
            if (aCode >= 25828 && aCode <= 25838) return Utm(Etrs89, aCode - 25800, true, aCode);
            if (aCode >= 31466 && aCode <= 31469)
            {
                int zone = aCode - 31464;
                return TransverseMercator("DHDN / 3-degree Gauss-Kruger zone " + zone, Dhdn, 3 * zone, 1, zone * 1000000 + 500000, 0, aCode);
            }
            return null;
        }

        private static string Utm(string aGeogcs, int aZone, bool aNorth, int aCode)
        {
            return TransverseMercator("UTM zone " + aZone + (aNorth ? "N" : "S"), aGeogcs, aZone * 6 - 183, 0.9996, 500000, aNorth ? 0 : 10000000, aCode);
        }

        private static string TransverseMercator(string aName, string aGeogcs, int aCentralMeridian, double aScale, int aFalseEasting, int aFalseNorthing, int aCode)
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "PROJCS[\"{0}\",{1},PROJECTION[\"Transverse_Mercator\"],PARAMETER[\"latitude_of_origin\",0],PARAMETER[\"central_meridian\",{2}]," +
                "PARAMETER[\"scale_factor\",{3}],PARAMETER[\"false_easting\",{4}],PARAMETER[\"false_northing\",{5}],UNIT[\"metre\",1],AUTHORITY[\"EPSG\",\"{6}\"]]",
                aName, aGeogcs, aCentralMeridian, aScale, aFalseEasting, aFalseNorthing, aCode);
        }
    }

    public class CoordinateTransformation : IDisposable
    {
        private readonly MathTransform m_Transform;

        public CoordinateTransformation(SpatialReference src, SpatialReference dst)
        {
            if (src?.CoordinateSystem == null || dst?.CoordinateSystem == null)
            {
                throw new ArgumentException("Both spatial references must be defined.");
            }
            m_Transform = new CoordinateTransformationFactory().CreateFromCoordinateSystems(src.CoordinateSystem, dst.CoordinateSystem).MathTransform;
        }

        /// <summary>Transforms x, y (and z, when given) in place.</summary>
        public void TransformPoint(double[] inout)
        {
            double x = inout[0], y = inout[1], z = inout.Length > 2 ? inout[2] : 0;
            m_Transform.Transform(ref x, ref y, ref z);
            inout[0] = x;
            inout[1] = y;
            if (inout.Length > 2)
            {
                inout[2] = z;
            }
        }

        public void Dispose()
        {
        }
    }
}
