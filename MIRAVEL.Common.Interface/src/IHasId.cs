/*
 * Gives an object a read-only long ID.
 */
namespace MIRAVEL.Common.Interface
{
  public interface
    IHasID
  {
    long ID { get; }
  }
}
