/*
 * A mutable pair of two values of possibly different types.
 */
namespace MIRAVEL.Common.Interface.Collections
{
  public interface
    IPair<TA, TB>
  {
    TA Value0 { get; set; }
    TB Value1 { get; set; }
  }
}
