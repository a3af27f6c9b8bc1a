/*
 * Disposable GDAL raster dataset handle that exposes its spatial reference.
 */
using System;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.GDAL
{
  public interface IGdalDataSet : IGdalObject, IDisposable, ICanBeNull
  {
    IGdalSpatialReference SpatialReference { get; }
  }
}
