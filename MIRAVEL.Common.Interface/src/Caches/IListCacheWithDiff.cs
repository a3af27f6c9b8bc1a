/*
 * Caches objects added in batches, returns them all, compares a sequence against them and clears
 * them.
 */
using System.Collections.Generic;


namespace MIRAVEL.Common.Interface.Caches
{
  public interface
    IListCacheWithDiff<T>
  {
    void Add( IEnumerable<T> aObjectsToCache );
    IEnumerable<T> Get( );

    IEnumerable<T> Diff( IEnumerable<T> aObjectsToCompare );
    void Clear( );
  }
}
