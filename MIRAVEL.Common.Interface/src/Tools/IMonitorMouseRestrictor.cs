/*
 * Holds a per-monitor flag, set and read by monitor index, that marks a monitor as closed for the
 * mouse. It also tests whether a window handle uses a given monitor.
 */
using System.Windows.Forms;
namespace MIRAVEL.Common.Interface.Tools
{
    //method-order: SortBy, SortAlphabetically
    public interface IMonitorMouseRestrictor
    {
        void Init();
        void SetSelectedMonitorIsForMouseClosed(int aSelectedMonitor, bool aIsForMousClosed);

        bool GetSelectedMonitorIsForMouseClosed(int aSelectedMonitor);
        bool IsSelectedMonitorUsedFromApplication(int aSelectedMonitor, IWin32Window aHandle);
    }
}
