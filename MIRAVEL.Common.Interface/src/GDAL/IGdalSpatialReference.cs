/*
 * Disposable GDAL spatial reference giving its kind (geocentric, geographic, local, projected),
 * its WKT text and an EPSG code that may be absent.
 */
using System;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.GDAL
{
  public interface IGdalSpatialReference : IGdalObject, IDisposable, ICanBeNull
  {
    bool IsGeocentric { get; }
    bool IsGeographic { get; }
    bool IsLocal { get; }
    bool IsProjected { get; }

    int? EpsgCode { get; }
    string WKT { get; }
  }
}
