namespace MIRAVEL.Common.Interface.IO.JSON
{
  /// <summary>
  /// Marks a converter that a JSON serializer can take (the Newtonsoft implementation derives from its JsonConverter).
  /// </summary>
  public interface IJsonConverter
  {
  }
}
