/*
 * Declares a mutable integer rectangle with position and size, read-only Left and Top, and a
 * System.Drawing Point location.
 */
using System.Drawing;

namespace MIRAVEL.Common.Interface.NetProxy.System.Drawing {
	public interface IRectangle {
		#region method + property declarations
		int X { get; set; }
		int Y { get; set; }
		int Left { get; }
		int Top { get; }

		int Width { get; set; }
		int Height { get; set; }

		Point Location { get; }
		#endregion
	}
}
