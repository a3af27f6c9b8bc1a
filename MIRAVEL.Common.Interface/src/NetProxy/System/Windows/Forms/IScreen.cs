/*
 * Declares a screen's bounds, working area and device name, the screen count, and access to
 * another screen by index.
 */
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;

namespace MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms {
	public interface IScreen {
		#region method + property declarations
		int Count { get; }
		IRectangle Bounds { get;}
		IRectangle WorkingArea { get;}

		string DeviceName { get; }

		IScreen GetScreen(int aIndex);
		#endregion
	}
}
