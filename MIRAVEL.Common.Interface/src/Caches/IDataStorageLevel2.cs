/*
 * Stores a value under a pair of keys, matching IDataProviderLevel2.
 */
namespace MIRAVEL.Common.Interface.Caches
{
  public interface
    IDataStorageLevel2<TKey1, TKey2, TValue>
  {
    void SetValue( TKey1 aKey1, TKey2 aKey2, TValue aValue );
  }
}
