/*
 * Pair interfaces with both members fixed to int, double or string.
 */
namespace MIRAVEL.Common.Interface.Collections
{
  public interface
    IIntPair : IPair<int, int>
  {
  }

  public interface
    IDoublePair : IPair<double, double>
  {
  }

  public interface
    IStringPair : IPair<string, string>
  {
  }
}
