/*
 * Scales a bitmap to a given width and height in pixels.
 */
namespace MIRAVEL.Common.Interface.Image
{
  public interface IBitmapScaler
  {
    System.Drawing.Bitmap Scale(System.Drawing.Bitmap aImage, int aNewImageWidth, int aNewImageHeight);
  }
}
