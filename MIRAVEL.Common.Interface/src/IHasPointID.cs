/*
 * Gives an object a read-only long point identifier.
 */
namespace MIRAVEL.Common.Interface
{
  public interface
    IHasPointID
  {
    long PointID { get; }
  }
}
