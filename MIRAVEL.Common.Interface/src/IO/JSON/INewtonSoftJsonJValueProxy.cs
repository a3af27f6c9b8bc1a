/*
 * Wraps a Newtonsoft JValue to parse JSON text and return the result as a string.
 */
namespace MIRAVEL.Common.Interface.IO.JSON
{
  public interface INewtonSoftJsonJValueProxy
  {
    string ParseAsText(string aJsonText);
  }
}
