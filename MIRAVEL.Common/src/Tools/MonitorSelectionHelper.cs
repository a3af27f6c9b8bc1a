/*
 * Saves and restores the monitor a window should open on, as a one-based monitor number. Saving
 * stores the screen's device name under the entry name and passes its bounds to
 * IMonitorPositionSelectionHelper. Loading looks the device name up among the current screens and
 * falls back to an older numeric entry when no name is stored. The position helper can then
 * correct the number against the stored bounds. ShowOnScreen turns a number back into a maximized
 * form on that screen.
 */
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Container;
using MIRAVEL.Common.Interface.Logging;
using MIRAVEL.Common.Interface.NetProxy.System.Drawing;
using MIRAVEL.Common.Interface.NetProxy.System.Windows.Forms;
using MIRAVEL.Common.Interface.Tools;
using System.Reflection;

namespace MIRAVEL.Common.Tools
{
  public class MonitorSelectionHelper : IMonitorSelectionHelper
  {
    public void SaveSelectedMonitor(int aSelectedMonitor, string aConfigEntryName)
    {
      // The one-based number is turned into a zero-based screen index; nothing is saved when no
      // screen is returned.
      IScreen lScreen = Screen.Instance.GetScreen(aSelectedMonitor - 1);
      if (lScreen != null)
      {
        ConfigurationManager.Instance.SetValue<string>(aConfigEntryName, lScreen.DeviceName);
        ContainerProvider.Container.GetInstance<IMonitorPositionSelectionHelper>().SaveScreenPosition(lScreen, aConfigEntryName);
      }
    }

    public int LoadSelectedMonitor(string aConfigEntryName, string aOldConfigEntryName, bool aIsFormerStartIndexZeroBased)
    {
      // Stays 1 when a stored device name matches no current screen.
      int lSelectedMonitor = 1;
      string lDeviceName = (string)ConfigurationManager.Instance.GetValue(aConfigEntryName, string.Empty);
      if (string.IsNullOrEmpty(lDeviceName))
      {
        // If the old entry's value is not an int, the cast gives null and 1 is kept. Example: a
        // zero-based old value 0 with aIsFormerStartIndexZeroBased true gives monitor 1.
        int? lMonitorIndex = ConfigurationManager.Instance.GetValue(aOldConfigEntryName, 1) as int?;
        if (lMonitorIndex != null)
        {
          lSelectedMonitor = lMonitorIndex.Value + (aIsFormerStartIndexZeroBased ? 1 : 0);
        }
      }
      else
      {
        IScreen lSelectedScreen = Screen.Instance;
        for (int i = 0; i < lSelectedScreen.Count; i++)
        {
          if (lSelectedScreen.GetScreen(i).DeviceName.Equals(lDeviceName))
          {
            lSelectedMonitor = i + 1;
            break;
          }
        }
      }

      IMonitorPositionSelectionHelper lPositionHelper = ContainerProvider.Container.GetInstance<IMonitorPositionSelectionHelper>();
      var lExpectedScreenArea = lPositionHelper.LoadScreenPosition(aConfigEntryName);
      int lOldSelectedMonitor = lSelectedMonitor;
      // The result may differ from the number found by device name; any such change is logged as
      // an error.
      lSelectedMonitor = lPositionHelper.ValidateScreen(lSelectedMonitor, lExpectedScreenArea);

      if (lOldSelectedMonitor != lSelectedMonitor)
      {
        ContainerProvider.Container.GetInstance<ILog4NetFactory>().Create(typeof(MonitorSelectionHelper)).Error($"{MethodBase.GetCurrentMethod().Name}: Monitor-Index für \"{aConfigEntryName}\" von {lOldSelectedMonitor} auf {lSelectedMonitor} geändert.");
      }

      return lSelectedMonitor;
    }

    public void ShowOnScreen(int aMonitor, IForm aForm)
    {
      if (aForm != null)
      {
        IScreen lSelectedScreen = Screen.Instance.GetScreen(aMonitor - 1);
        if (lSelectedScreen != null)
        {
          // Switching to Normal first lets the new location take effect, so the later Maximized
          // state fills the chosen screen.
          aForm.WindowState = System.Windows.Forms.FormWindowState.Normal;

          // show 
          IRectangle lWorkingArea = lSelectedScreen.WorkingArea;
          aForm.Location = lWorkingArea.Location;
          aForm.Height = lWorkingArea.Height;
          aForm.Width = lWorkingArea.Width;
          aForm.WindowState = System.Windows.Forms.FormWindowState.Maximized;

        }
      }
    }

    public int MonitorCount => Screen.Instance.Count;
  }
}
