/*
 * One USA state, given by its name and its abbreviation.
 */
namespace MIRAVEL.Common.Interface.Geography
{
  public interface IUsaState
  {
    string Name { get; }
    string Abbrevation { get; }
  }
}
