using System.Collections;

namespace MIRAVEL.Common.Interface.Collections
{
  /// <summary>
  /// An iterator over its own copy of the elements, so changes to the source do not affect it.
  /// </summary>
  public interface
    IIsolatedIterator : IEnumerable, IEnumerator
  {
    int CurrentIndex { get; }
  }
}
