/*
 * Read-only X, Y and Z coordinates as nullable decimals.
 */
namespace MIRAVEL.Common.Interface
{
  public interface
    IHasXYZ
  {
    decimal? X { get; }
    decimal? Y { get; }
    decimal? Z { get; }
  }
}
