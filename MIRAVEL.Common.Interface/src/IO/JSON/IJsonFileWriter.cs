/*
 * Writes objects as JSON to a file or serializes them to a string, with no, one or several
 * converter containers; as it extends ISimpleWriter, the same instance also serves as a plain
 * object or text writer.
 */
using System.Collections.Generic;

namespace MIRAVEL.Common.Interface.IO.JSON
{
  public interface IJsonFileWriter : ISimpleWriter
  {
    void WriteJsonFile<T>(string aFileName, T aObject) where T : class;
    void WriteJsonFile<T>(string aFileName, T aObject, IJsonConverterContainer aJsonConverterContainer) where T : class;
    void WriteJsonFile<T>(string aFileName, T aObject, IEnumerable<IJsonConverterContainer> aJsonConverterContainers) where T : class;

    string SerializeJson<T>(T aObject);
    string SerializeJson<T>(T aObject, IJsonConverterContainer aJsonConverterContainer);
    string SerializeJson<T>(T aObject, IEnumerable<IJsonConverterContainer> aJsonConverterContainers);
  }
}
