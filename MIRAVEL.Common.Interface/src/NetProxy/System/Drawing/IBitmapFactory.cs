/*
 * Declares creating a bitmap from a file path, either directly or through a lazy variant.
 */
namespace MIRAVEL.Common.Interface.NetProxy.System.Drawing {
	public interface IBitmapFactory {
		#region method + property declarations
		IBitmap CreateBitmap(string aPath);

		IBitmap CreateBitmapLazy(string aPath);
		#endregion
	}
}
