/*
 * Keeps the mouse cursor out of monitors marked as no-go areas by polling its position every 250
 * ms and moving it back to the last allowed position. Init builds one area record per connected
 * screen from its bounds. Only the screen whose device name equals the configured monitor id can
 * be marked no-go, and only when the configured restrictor flag is true. Each change to the flags
 * goes through MouseRestrictorStartStop, which runs the polling timer while at least one area is
 * marked and disposes it otherwise. Area indexes follow Screen.AllScreens order, so callers pass
 * zero-based screen indexes.
 */
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Common.Interface.Tools;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Timers.Timer;

namespace MIRAVEL.Common.Tools
{
  public class MonitorMouseRestrictor: IMonitorMouseRestrictor
  {
    /// <summary>
    /// A value type, so an element read from the array is a copy and must be written back after
    /// changing it.
    /// </summary>
    private struct MouseRestrictorMonitorArea
    {
      public string Name;
      public Rectangle Area;
      public bool NoGoArea;
    }
    
    /// <summary>
    /// Null until Init runs; the other public methods index into it and need Init to have been
    /// called first.
    /// </summary>
    private MouseRestrictorMonitorArea[] m_MouseRestrictorMonitorAreas;
    private Timer m_MouseRestrictorTimer;

    /// <summary>
    /// Both start at 0, so if the first tick already finds the cursor in a no-go area, it is moved
    /// to around the screen origin.
    /// </summary>
    private int m_MouseRestrictorLastValidMouseX;
    private int m_MouseRestrictorLastValidMouseY;
    
    private const double C_TIMERINTERVAL = 250;

    public void Init()
    {
      // Later calls do nothing, so the screen layout is captured once and screens added afterwards
      // are not covered.
      if (m_MouseRestrictorMonitorAreas != null) return;
      m_MouseRestrictorMonitorAreas = new MouseRestrictorMonitorArea[System.Windows.Forms.Screen.AllScreens.Length];

      bool lMouseRestrictorNoGoArea = false;
      string lMouseRestrictorMonitorId = string.Empty;
      
      lMouseRestrictorNoGoArea = (bool)ConfigurationManager.Instance.GetValue(ConfigurationManager.Keys.Hardware.System.BpControlFormMonitorMouseRestrictor, false);
     
      lMouseRestrictorMonitorId = (string)ConfigurationManager.Instance.GetValue(ConfigurationManager.Keys.Hardware.System.BpControlFormMonitorId, string.Empty);
      
      for(int lScreenIndex = 0; lScreenIndex < System.Windows.Forms.Screen.AllScreens.Length; lScreenIndex++)
      {
        System.Windows.Forms.Screen lScreen = System.Windows.Forms.Screen.AllScreens[lScreenIndex];

        MouseRestrictorMonitorArea lMouseRestrictorMonitorArea = new MouseRestrictorMonitorArea();
        lMouseRestrictorMonitorArea.Name = lScreen.DeviceName;
        // Device names are compared exactly; if no screen matches the configured id, every area
        // stays allowed and no timer is started.
        if (lScreen.DeviceName == lMouseRestrictorMonitorId)
        {
          lMouseRestrictorMonitorArea.NoGoArea = lMouseRestrictorNoGoArea;
        }
        else
        {
          lMouseRestrictorMonitorArea.NoGoArea = false;
        }

        Point lPoint = lScreen.Bounds.Location;
        Size lSize = lScreen.Bounds.Size;
        lMouseRestrictorMonitorArea.Area = new Rectangle(lPoint, lSize);

        m_MouseRestrictorMonitorAreas[lScreenIndex] = lMouseRestrictorMonitorArea;
      }

      MouseRestrictorStartStop();
    }

    public void SetSelectedMonitorIsForMouseClosed(int aSelectedMonitor, bool aIsForMousClosed)
    {
      // Copy, change, write back: changing only the local copy of the struct would leave the array
      // unchanged.
      MouseRestrictorMonitorArea lMouseRestrictorMonitorArea = m_MouseRestrictorMonitorAreas[aSelectedMonitor];
      lMouseRestrictorMonitorArea.NoGoArea = aIsForMousClosed;
      m_MouseRestrictorMonitorAreas[aSelectedMonitor] = lMouseRestrictorMonitorArea;
      // The stored flag is one value not tied to aSelectedMonitor; on the next Init it is applied
      // to the screen named by the configured monitor id.
      ConfigurationManager.Instance.SetValue<bool>(ConfigurationManager.Keys.Hardware.System.BpControlFormMonitorMouseRestrictor, aIsForMousClosed);
      MouseRestrictorStartStop();
    }
    
    public bool GetSelectedMonitorIsForMouseClosed(int aSelectedMonitor)
    {
      bool lIsMouseClosed = m_MouseRestrictorMonitorAreas[aSelectedMonitor].NoGoArea;
      return lIsMouseClosed;
    }

    private void MouseRestrictorStartStop()
    {
      bool lNeedToStart = false;
      foreach (MouseRestrictorMonitorArea lMouseRestrictorMonitorArea in m_MouseRestrictorMonitorAreas)
      {
        if (lMouseRestrictorMonitorArea.NoGoArea)
        {
          lNeedToStart = true;
          break;
        }
      }

      if (lNeedToStart)
      {
        MouseRestrictorStart();
      }
      else
      {
        MouseRestrictorStop();
      }
    }
    
    private void MouseRestrictorStop()
    {
      if (m_MouseRestrictorTimer != null)
      {
        m_MouseRestrictorTimer.Stop();
        m_MouseRestrictorTimer.Dispose();
        m_MouseRestrictorTimer = null;
      }
    }

    private void MouseRestrictorStart()
    {
      // Stopping first means repeated starts never leave two timers running.
      MouseRestrictorStop();
      m_MouseRestrictorTimer = new Timer();
      m_MouseRestrictorTimer.Interval = C_TIMERINTERVAL;
      m_MouseRestrictorTimer.Elapsed += new ElapsedEventHandler(MouseRestrictorTimerOnElapsed);
      m_MouseRestrictorTimer.Start();
    }
      
    /// <summary>
    /// Runs on a thread-pool thread, because the timer has no SynchronizingObject.
    /// </summary>
    private void MouseRestrictorTimerOnElapsed(object aSender, ElapsedEventArgs aE)
    {
      Point lCurrentPosition = System.Windows.Forms.Cursor.Position;

      // Example: screen 0 is (0,0,1920,1080) and allowed, screen 1 is (1920,0,1920,1080) and
      // no-go. A tick at (1900,500) stores that point. A later tick at (2000,500) fails the check,
      // so the cursor is sent back near (1900,500).
      if (MouseRestrictorCheckCurrentMousePositionIsInAllowedPosition(lCurrentPosition))
      {
        m_MouseRestrictorLastValidMouseX = lCurrentPosition.X;
        m_MouseRestrictorLastValidMouseY = lCurrentPosition.Y;
      }
      else
      {
        MouseRestrictorSetCursorPos(m_MouseRestrictorLastValidMouseX, m_MouseRestrictorLastValidMouseY);
      }
    }

    /// <summary>
    /// The result is true only when the point lies inside an area not marked no-go. Points outside
    /// every screen, or any point when all areas are no-go, give false.
    /// </summary>
    private bool MouseRestrictorCheckCurrentMousePositionIsInAllowedPosition(Point aCurrentPosition)
    {
      bool lCurrentMousePositionIsInAllowedPosition = false;
      foreach (MouseRestrictorMonitorArea lMouseRestrictorMonitorArea in m_MouseRestrictorMonitorAreas)
      {
        if (!lMouseRestrictorMonitorArea.NoGoArea)
        {
          lCurrentMousePositionIsInAllowedPosition = lMouseRestrictorMonitorArea.Area.Contains(aCurrentPosition);
          if (lCurrentMousePositionIsInAllowedPosition) break;
        }
      }

      return lCurrentMousePositionIsInAllowedPosition;
    }

    private void MouseRestrictorSetCursorPos(int aLastValidX, int aLastValidY)
    {
      // nur Cursor.Position um y bewegen bringt den Cursor nicht zurück, daher erst um x+1, dann um x-1.
      System.Windows.Forms.Cursor.Position = new Point(aLastValidX + 1, aLastValidY);
      System.Windows.Forms.Application.DoEvents(); 
      // The cursor ends one pixel left of the stored position, not exactly on it.
      System.Windows.Forms.Cursor.Position = new Point(aLastValidX - 1, aLastValidY);
      System.Windows.Forms.Application.DoEvents();
    }

    /// <summary>
    /// Screen.FromHandle picks the screen that holds the largest part of the window. The result is
    /// true only when that screen's device name belongs to the area at index aSelectedMonitor.
    /// </summary>
    public bool IsSelectedMonitorUsedFromApplication(int aSelectedMonitor, System.Windows.Forms.IWin32Window aHandle)
    {
      bool lIsSelectedMonitorUsedFromApplication = false;
      string lDeviceName = System.Windows.Forms.Screen.FromHandle(aHandle.Handle).DeviceName; 
      for (int i = 0; i < m_MouseRestrictorMonitorAreas.Length; i++)
      {
        if (m_MouseRestrictorMonitorAreas[i].Name == lDeviceName)
        {
          if (i == aSelectedMonitor)
          {
            lIsSelectedMonitorUsedFromApplication = true;
          }

          if (lIsSelectedMonitorUsedFromApplication) break;
        }
      }

      return lIsSelectedMonitorUsedFromApplication;
    }
  }
}
