/*
 * Declares a bitmap's width, height and whether it exists.
 */
namespace MIRAVEL.Common.Interface.NetProxy.System.Drawing {
	public interface IBitmap {
		#region method + property declarations
		bool Exists { get; }
		int Height { get; }
		int Width { get; }
		#endregion
	}
}
