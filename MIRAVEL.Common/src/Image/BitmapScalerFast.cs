using System.Drawing;
using System.Drawing.Drawing2D;
using MIRAVEL.Common.Interface.Image;

namespace MIRAVEL.Common.Image
{
	/// <summary>
	/// Favours speed over quality: bilinear interpolation with HighSpeed settings.
	/// </summary>
	public class BitmapScalerFast : IBitmapScaler
	{
		public Bitmap Scale(Bitmap aImage, int aNewImageWidth, int aNewImageHeight)
		{
			// The source pixel format is kept unless it is indexed, because Graphics.FromImage
			// throws for indexed pixel formats. The caller owns the returned bitmap.
			var destImage = new Bitmap(aNewImageWidth, aNewImageHeight, BitmapTool.DrawablePixelFormat(aImage));
			using (var g = Graphics.FromImage(destImage))
			{
				g.InterpolationMode = InterpolationMode.Bilinear;
				g.SmoothingMode = SmoothingMode.HighSpeed;
				g.PixelOffsetMode = PixelOffsetMode.HighSpeed;
				g.CompositingQuality = CompositingQuality.HighSpeed;
				g.DrawImage(aImage, 0, 0, aNewImageWidth, aNewImageHeight);
			}
			return destImage;
		}
	}
}
