/*
 * Creates color space converters; its one member returns a YUV to RGB converter.
 */
namespace MIRAVEL.Common.Interface.Image
{
  public interface IColorSpaceConverterFactory
  {
    IYUVConverter CreateYuvConverter();
  }
}
