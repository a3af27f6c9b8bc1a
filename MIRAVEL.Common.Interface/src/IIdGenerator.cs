/*
 * Hands out long IDs and can reset its sequence.
 */
namespace MIRAVEL.Common.Interface
{
  public interface
    IIdGenerator
  {
    long GetId();
    void Reset();
  }
}
