/*
 * Reads a value from a cache or provider by a single key.
 */
namespace MIRAVEL.Common.Interface.Caches
{
  public interface
    IDataProviderLevel1<TKey, TValue>
  {
    TValue GetValue( TKey aKey );
  }
}
