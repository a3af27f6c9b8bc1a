/*
 * Stores a value under one key, the write side of IDataProviderLevel1.
 */
namespace MIRAVEL.Common.Interface.Caches
{
  public interface
    IDataStorageLevel1<TKey, TValue>
  {
    void SetValue( TKey aKey, TValue aValue );
  }
}
