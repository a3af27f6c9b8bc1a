/*
 * Reads a value by two keys, the two-key counterpart of IDataProviderLevel1.
 */
namespace MIRAVEL.Common.Interface.Caches
{
  public interface
    IDataProviderLevel2<TKey1, TKey2, TValue>
  {
    TValue GetValue( TKey1 aKey1, TKey2 aKey2 );
  }
}
