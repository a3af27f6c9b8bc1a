using System;
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.Interface.Bob;
using System.Timers;
using MIRAVEL.Hardware.Interface.Bob;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob
{
  /// <summary>
  /// ViewModel of BoB OSD Panel
  /// </summary>
  public class VmOSDControl : VmBobControl, IVmOSDControl
  {
    #region Member Variables

    private Timer m_TimerSendingOSDNull;
    private IViOSDControl m_View;

    #endregion Member Variables

    #region Timer
    
    /// <summary>
    /// Timer for sending OSD_null after osd enter, back, up, down
    /// </summary>
    public Timer TimerSendingOSDNull
    {
      get { return m_TimerSendingOSDNull; }
    }
    /// <summary>
    /// Start timer for sending OSD_null after osd enter, back, up, down
    /// </summary>
    private void StartTimerForSendingOSDNull()
    {
      // The timer is created once and reused, so repeated button presses restart the same 100 ms
      // countdown instead of adding handlers or timers.
      if (m_TimerSendingOSDNull == null)
      {
        m_TimerSendingOSDNull = new Timer();
        m_TimerSendingOSDNull.Enabled = false;
        m_TimerSendingOSDNull.Interval = 100;
        m_TimerSendingOSDNull.Elapsed += new ElapsedEventHandler(m_TimerSendingOSDNull_Elapsed);
      }
      m_TimerSendingOSDNull.Start();
    }
    /// <summary>
    /// Event of the timer for OSD_Null
    /// </summary>
    /// <param name="sender">Sender object (m_TimerSendingOSDNull)</param>
    /// <param name="e">Args</param>
    private void m_TimerSendingOSDNull_Elapsed(object sender, ElapsedEventArgs e)
    {
      // Disabling first makes each start produce a single OSDNull call; without it
      // System.Timers.Timer would keep firing every 100 ms.
      m_TimerSendingOSDNull.Enabled = false;
      // Runs on a thread-pool thread, not the UI thread, so only the device is touched here and
      // never the view.
      if (MaxiQuickBob is IOSDControl)
      {
        ((IOSDControl)MaxiQuickBob).OSDNull();
      }
    }

    #endregion Timer

    /// <inheritdoc />
    public override void OnDeviceChanged()
    {
      // On a device change the panel is disabled until the new device reports a connected status.
      if (m_View != null)
      {
        m_View.Enabled = false;
      }
    }

    /// <summary>
    /// Device status events can arrive off the UI thread; the handler is re-posted through the
    /// view's synchronizing object before View.Enabled is set.
    /// </summary>
    public override void OnMaxiQuickBobDeviceStatusChanged(object sender, EventArgs e)
    {
            if (View != null)
        {
          if (View.SynchronizingObject != null && View.SynchronizingObject.InvokeRequired)
          {
            View.SynchronizingObject.BeginInvoke(new EventHandler(m_MaxiQuickBob_OnDeviceStatusChanged), new object[] { sender, e });
          }
          else
          {
            if (ModelBob is IOSDControl)
            {
              // The button is enabled only while the device supports OSD and is connected; any
              // other status disables it.
              View.Enabled = ModelBob is IOSDControl && ModelBob.DeviceStatus == EDeviceStatus.EDeviceStatusConnected;
            }
          }
        }
    }

    public override void MaxiQuickBobSet()
    {
      // Skipped when either the device or the view is not yet set; the state is applied later on
      // the next status change.
      if (ModelBob != null && m_View != null)
      {
        View.Enabled = ModelBob is IOSDControl && ModelBob.DeviceStatus == EDeviceStatus.EDeviceStatusConnected;
      }
    }

    #region Properties

    public IViOSDControl View
    {
      get { return m_View; }
      set
      {
        m_View = value;
      }
    }
    #endregion Properties

    #region Interface IVmOSDControl

    /// <summary>
    /// Button menu press event
    /// </summary>
    public void OSDEnter()
    {
      // Every OSD button follows the same order: send the key command, then arm the timer so
      // OSDNull follows about 100 ms later.
      if (MaxiQuickBob is IOSDControl)
      {
        ((IOSDControl)MaxiQuickBob).OSDEnter();
        StartTimerForSendingOSDNull();
      }
    }

    /// <summary>
    /// Button left press event to leave the current menu
    /// </summary>
    public void OSDBack()
    {
      if (MaxiQuickBob is IOSDControl)
      {
        ((IOSDControl)MaxiQuickBob).OSDBack();
        StartTimerForSendingOSDNull();
      }
    }

    /// <summary>
    /// Menu up press events with up for the menu and lightup
    /// </summary>
    public void OSDMenuUp()
    {
      if (MaxiQuickBob is IOSDControl)
      {
        ((IOSDControl)MaxiQuickBob).OSDMenuUp();
        StartTimerForSendingOSDNull();
      }
    }

    /// <summary>
    /// Menu down press events with down for the menu and lightdown
    /// </summary>
    public void OSDMenuDown()
    {
      if (MaxiQuickBob is IOSDControl)
      {
        ((IOSDControl)MaxiQuickBob).OSDMenuDown();
        StartTimerForSendingOSDNull();
      }
    }

    /// <summary>
    /// Enable/Disable the OSD event
    /// </summary>
    public void OSDNull()
    {
      if (MaxiQuickBob is IOSDControl)
      {
        ((IOSDControl)MaxiQuickBob).OSDNull();
      }
    }

    #endregion
  }
}
