/*
 * Declares wrapping a Bitmap in the IImage proxy.
 */
using System.Drawing;

namespace MIRAVEL.Common.Interface.NetProxy.System.Drawing {
	public interface IImageFactory {
		#region method + property declarations
		IImage CreateImage(Bitmap aBitmap);
		#endregion
	}
}
