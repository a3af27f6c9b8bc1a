/*
 * Read-only icon, caption, hint and page key string that describe one custom tab page.
 */
using System.Drawing;

namespace MIRAVEL.Gui.Interface.Common
{
    public interface ICustomTabPage
    { 
        Image Icon { get; }
        string Caption { get; }
        string Hint { get; }
        string ETabCtrlPagesString { get; }
    }
}
