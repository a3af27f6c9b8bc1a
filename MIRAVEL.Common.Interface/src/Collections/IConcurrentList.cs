using System;
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.Collections
{
  /// <summary>
  /// A list that is safe to use from several threads.
  /// </summary>
  public interface
    IConcurrentList<T> : IList<T>, IDisposable
  {
  }
}
