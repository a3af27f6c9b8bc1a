using System.Windows.Forms;

namespace MIRAVEL.Gui.Interface.Common
{
    /// <summary>
    /// Shows the wait cursor during longer work and the arrow again afterwards.
    /// </summary>
    public static class AppCursor
    {
        public static void ShowHourglass()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public static void ShowArrow()
        {
            Cursor.Current = Cursors.Default;
        }
    }
}
