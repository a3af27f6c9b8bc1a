using System;
using System.Collections.Generic;
using System.Linq;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.GDAL;

namespace MIRAVEL.Common.GDAL
{
    /// <summary>
    /// Every format that names a file extension: not the unset/none raster values, not the
    /// in-memory vector.
    /// </summary>
    public class GdalSupportedFormatProvider : IGdalSupportedFormatProvider
    {
        public IEnumerable<ESupportedPixelFormat> RasterFormats =>
            Enum.GetValues(typeof(ESupportedPixelFormat)).Cast<ESupportedPixelFormat>().Where(f => f != ESupportedPixelFormat.Null && f != ESupportedPixelFormat.None);

        public IEnumerable<ESupportedVectorFormat> VectorFormats =>
            Enum.GetValues(typeof(ESupportedVectorFormat)).Cast<ESupportedVectorFormat>().Where(f => f != ESupportedVectorFormat.Vector);
    }
}
