/*
 * Cache interfaces for one key and for two keys, each joining reading, storing and clearing from
 * its base interfaces.
 */
namespace MIRAVEL.Common.Interface.Caches
{
  public interface
    ICacheLevel1<TKey, TValue> : IDataProviderLevel1<TKey, TValue>, IDataStorageLevel1<TKey, TValue>, IClearableCache
  {
  }

  public interface
    ICacheLevel2<TKey1, TKey2, TValue> : IDataProviderLevel2<TKey1, TKey2, TValue>, IDataStorageLevel2<TKey1, TKey2, TValue>, IClearableCache
  {
  }
}
