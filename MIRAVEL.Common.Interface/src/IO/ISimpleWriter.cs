/*
 * Writes an object or a plain text string to an output path.
 */
namespace MIRAVEL.Common.Interface.IO
{
  public interface ISimpleWriter
  {
    void Write<T>(string aOutputPath, T aObjectToWrite) where T : class;
    void Wrtie(string aOutputPath, string aTextToWrite);
  }
}
