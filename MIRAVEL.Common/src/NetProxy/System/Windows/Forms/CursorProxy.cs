/*
 * Forwards to the static Windows Forms Cursor, so all instances share one mouse cursor state.
 */
using System.Windows.Forms;
using MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms;

namespace MIRAVEL.Common.NetProxy.System.Windows.Forms
{
    public class CursorProxy : ICursorProxy
    {
        public void Show()
        {
            // Calls to Show and Hide must be balanced, so each Hide needs a matching Show.
            Cursor.Show();
        }

        public void Hide()
        {
            Cursor.Hide();
        }

        public Cursor Current
        {
            get { return Cursor.Current; }
            set { Cursor.Current = value; }
        }
    }
}
