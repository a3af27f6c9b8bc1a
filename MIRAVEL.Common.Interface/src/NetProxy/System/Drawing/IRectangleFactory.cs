/*
 * Declares creating the rectangle proxy either by wrapping a System.Drawing Rectangle or from
 * position and size integers.
 */
using System.Drawing;

namespace MIRAVEL.Common.Interface.NetProxy.System.Drawing {
	public interface IRectangleFactory {
		#region method + property declarations
		IRectangle Create(Rectangle aRectangle);

		IRectangle Create(int aX, int aY, int aWidth, int aHeight);
		#endregion
	}
}
