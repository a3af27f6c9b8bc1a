/*
 * Serializes any object to JSON text, either plain or indented, optionally with one or several
 * converter containers.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.IO.JSON
{
  public interface IJsonSerializer
  {
    string SerializeObject(object aObject);
    string SerializeObjectIndented(object aObject);
    string SerializeObject(object aObject, IJsonConverterContainer aJsonConverterContainer);
    string SerializeObject(object aObject, IEnumerable<IJsonConverterContainer> aJsonConverterContainers);
  }
}
