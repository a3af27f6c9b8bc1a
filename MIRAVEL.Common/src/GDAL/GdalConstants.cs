/*
 * String constants for the PROJCS, GEOGCS and EPSG keywords of spatial-reference text.
 */
namespace MIRAVEL.Common.GDAL
{
    public static class GdalConstants
    {
        public const string PROJCS = "PROJCS";

        public const string GEOGCS = "GEOGCS";

        public const string EPSG = "EPSG";
    }
}
