/*
 * Declares a form's location, height, width and window state, all of which can be both read and
 * set.
 */
using System.Drawing;
using System.Windows.Forms;
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;

namespace MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms
{
	public interface IForm
	{
        #region method + property declarations
        Point Location { get; set; }
		int Height { get; set; }
		int Width { get; set; }
		FormWindowState WindowState { get; set; }
        #endregion
	}
}
