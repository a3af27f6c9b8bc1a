/*
 * Wraps one JSON converter so it can be handed to serialization and deserialization calls.
 */
namespace MIRAVEL.Common.Interface.IO.JSON
{
  public interface IJsonConverterContainer
  {
    IJsonConverter JsonConverter { get; }
  }
}
