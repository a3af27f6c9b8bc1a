/*
 * Deserializes JSON text into T, with overloads taking no, one or several converter containers for
 * custom type handling.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.IO.JSON
{
  public interface IJsonDeserializer
  {
    T DeserializeObject<T>(string aJsonText);
    T DeserializeObject<T>(string aJsonText, IJsonConverterContainer aJsonConverterContainer);
    T DeserializeObject<T>(string aJsonText, IEnumerable<IJsonConverterContainer> aJsonConverterContainer);
  }
}
