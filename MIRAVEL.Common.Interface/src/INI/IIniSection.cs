/*
 * Read-only INI section: its name and its keys as a non-generic collection.
 */
using System.Collections;

namespace MIRAVEL.Common.Interface.INI
{
  public interface IIniSection
  {
    ICollection Keys { get; }
    string Name { get; }
  }
}
