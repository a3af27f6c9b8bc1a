using System;
using MIRAVEL.Common.Interface.Tools;

namespace MIRAVEL.Common.Interface.GDAL
{
  /// <summary>
  /// Common base of the GDAL wrappers: each one holds a native handle and may be a null object.
  /// </summary>
  public interface IGdalObject : IDisposable, ICanBeNull
  {
  }
}
