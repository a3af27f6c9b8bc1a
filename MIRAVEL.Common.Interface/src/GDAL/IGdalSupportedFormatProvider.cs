/*
 * Lists the raster pixel formats and the vector formats that the GDAL layer supports.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.GDAL
{
  public interface IGdalSupportedFormatProvider
  {
    IEnumerable<ESupportedPixelFormat> RasterFormats { get; }
    IEnumerable<ESupportedVectorFormat> VectorFormats { get; }
  }
}
