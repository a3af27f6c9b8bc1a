/*
 * Disposable GDAL vector data source handle that exposes its spatial reference; IGdalProxyCreator
 * opens it read-only from a file path.
 */
using System;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.GDAL
{
  /// <summary>
  /// Gdal datasouce proxy
  /// </summary>
  public interface IGdalDataSource : IGdalObject, IDisposable, ICanBeNull
  {
    IGdalSpatialReference SpatialReference { get; }
  }
}
