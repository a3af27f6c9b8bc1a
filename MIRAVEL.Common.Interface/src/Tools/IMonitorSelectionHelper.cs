/*
 * Persists the selected monitor index under a configuration entry and shows forms on a given
 * monitor. MonitorCount gives the number of monitors.
 */
using MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms;

namespace MIRAVEL.Common.Interface.Tools
{
    //method-order: SortBy, SortAlphabetically
    public interface IMonitorSelectionHelper
    {
        void SaveSelectedMonitor(int aSelectedMonitor, string aConfigEntryName);
        /// <summary>
        /// Loading can fall back to an older entry name; the flag tells whether indexes stored
        /// under that entry started at zero.
        /// </summary>
        int LoadSelectedMonitor(string aConfigEntryName, string aOldConfigEntryName, bool aIsFormerStartIndexZeroBased);
                
        void ShowOnScreen(int aMonitor,IForm aForm);

        int MonitorCount { get; }
    }
}
