/*
 * Lets any cache be emptied through one parameterless Clear call.
 */
namespace MIRAVEL.Common.Interface.Caches
{
  public interface
    IClearableCache
  {
    void Clear();
  }
}
