/*
 * Read-only name and value of one key in an INI section.
 */
namespace MIRAVEL.Common.Interface.INI
{
  public interface IIniKey
  {
    string Name { get; }
    string Value { get; }
  }
}
