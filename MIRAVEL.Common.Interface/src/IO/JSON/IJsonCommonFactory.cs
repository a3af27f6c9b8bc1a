/*
 * Creates the JSON helpers: a Newtonsoft-based serializer and deserializer, a file reader and
 * writer, and a JValue proxy for parsing text.
 */
namespace MIRAVEL.Common.Interface.IO.JSON
{
  public interface IJsonCommonFactory
  {
    IJsonDeserializer CreateNewtonsoftJsonDeserializer();
    IJsonSerializer CreateNewtonsoftJsonSerializer();
    IJsonFileReader CreateJsonFileReader();
    IJsonFileWriter CreateJsonFileWriter();
    INewtonSoftJsonJValueProxy CreateNewtonSoftJsonJValue();
  }
}
