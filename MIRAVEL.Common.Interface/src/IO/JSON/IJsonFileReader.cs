/*
 * Reads JSON into a reference type T, either from a named file through ReadJsonFile or from text
 * already in memory through DeserializeJson, optionally with one converter container or a sequence
 * of them.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.IO.JSON
{
  public interface IJsonFileReader
  {
    T ReadJsonFile<T>(string aFileName, IJsonConverterContainer aJsonConverterContainer = null) where T : class;
    T ReadJsonFile<T>(string aFileName, IEnumerable<IJsonConverterContainer> aJsonConverterContainer) where T : class;
    T DeserializeJson<T>(string aJsonText, IJsonConverterContainer aJsonConverterContainer = null) where T : class;
    T DeserializeJson<T>(string aJsonText, IEnumerable<IJsonConverterContainer> aJsonConverterContainers = null) where T : class;
  }
}
