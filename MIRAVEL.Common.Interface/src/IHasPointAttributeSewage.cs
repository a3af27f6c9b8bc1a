/*
 * Gives an object a settable, nullable sewage point attribute.
 */
namespace MIRAVEL.Common.Interface
{
  public interface
    IHasPointAttributeSewage
  {
    EPointAttributeSewage? PointAttributeSewage { get; set; }
  }
}
