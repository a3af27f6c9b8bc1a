/*
 * Saves a selected screen's position under a configuration entry name and loads it back as an
 * IRectangle. ValidateScreen checks a monitor index against an expected screen area and returns an
 * int.
 */
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;
using MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms;

namespace MIRAVEL.Common.Interface.Tools
{
    //method-order: SortBy, SortAlphabetically
    public interface IMonitorPositionSelectionHelper
    {
        IRectangle LoadScreenPosition(string aConfigEntryName);
        void SaveScreenPosition(IScreen aSelectedScreen, string aConfigEntryName);
        int ValidateScreen(int aMonitor, IRectangle aExpectedScreenArea);
    }
}
