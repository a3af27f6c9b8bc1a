/*
 * Converts one pixel from YUV components to RGB, each channel a byte from 0 to 255.
 */
namespace MIRAVEL.Common.Interface.Image
{
  public interface IYUVConverter
  {
    void ToRGB(byte aY, byte aU, byte aV, out byte aR, out byte aG, out byte aB);
  }
}
