/*
 * Declares showing and hiding the cursor, and getting or setting the current Windows Forms Cursor.
 */
using System.Windows.Forms;

namespace MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms
{
	public interface ICursorProxy
	{
        #region method + property declarations
        void Show();

		void Hide();

		Cursor Current { get; set; }
		#endregion
	}
}
