using System;
using System.IO.Ports;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.Configuration;
using MIRAVEL.Gui.Interface.Bob.Device.MiniLitePro;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.Bob.Device.MiniLitePro
{
  /// <summary>
  /// ViewModel for auto push configuration dialog
  /// </summary>
  public class VmMiniLiteConfigAutoPush : IVmMiniLiteConfigAutoPush, IVmHardwareDevicesHardwareConfig, IVmHardwareDevicesConfigBase
  {
    #region Variables

    private IRS232Base m_Rs232Device;
    private IViMiniLiteConfigAutoPush m_ViewConfigAutoPush;
    private string m_ErrorString;
    private IViHardwareDevicesHardwareConfig m_View;
    #endregion Variables
    #region Properties
    public IViMiniLiteConfigAutoPush ViewConfigAutoPush
    {
      get { return m_ViewConfigAutoPush; }
      set
      {
        m_ViewConfigAutoPush = value;
      }
    }

    /// <summary>
    /// Class constructor
    /// </summary>
    /// <param name="aRs232Device">Rs232Device</param>
    /// <param name="aViewConfigAutoPush">View</param>
    public VmMiniLiteConfigAutoPush(IRS232Base aRs232Device, IViMiniLiteConfigAutoPush aViewConfigAutoPush)
    {
      this.m_Rs232Device = aRs232Device;
      this.m_ViewConfigAutoPush = aViewConfigAutoPush;
    }

    /// <summary>
    /// Initialize view for rs232 port of auto push
    /// </summary>
    public void Initialize()
    {
      // Without a view there is nothing to fill, so the device stays unbound until Initialize runs
      // again.
      if (ViewConfigAutoPush == null)
      {
        return;
      }

      if (m_Rs232Device != null)
      {
        ViewConfigAutoPush.AutoPushRs232DeviceVisible = true;
        // Initialize view
        View = ViewConfigAutoPush.ViewDevicesHardwareConfig;
        View.ViewModel = this;
        View.COMPorts = SerialPort.GetPortNames();
        // Active and the port are set between BeginUpdate and EndUpdate so the view can treat them
        // as one change.
        View.BeginUpdate();
        View.Active = m_Rs232Device.Active;
        View.CurrentCOMPort = m_Rs232Device.PORT;
        View.EndUpdate();
        ViewConfigAutoPush.UpdateAutoPushStatusImage(m_Rs232Device.Active, m_Rs232Device.DeviceStatus);
        // Removing the handler before adding it keeps a repeated Initialize from subscribing twice
        // and updating the status image twice per event.
        m_Rs232Device.OnDeviceStatusChanged -= new EventHandler(m_Rs232Device_OnDeviceStatusChanged);
        m_Rs232Device.OnDeviceStatusChanged += new EventHandler(m_Rs232Device_OnDeviceStatusChanged);
      }
      else
      {
        ViewConfigAutoPush.AutoPushRs232DeviceVisible = false;
      }

    }
    private void m_Rs232Device_OnDeviceStatusChanged(object sender, EventArgs e)
    {
      // Status events can come from the serial device's thread; the handler re-runs itself
      // synchronously on the UI thread before touching the view.
      if (ViewConfigAutoPush?.ViewDevicesHardwareConfig?.SynchronizingObject != null
          &&
          ViewConfigAutoPush.ViewDevicesHardwareConfig.SynchronizingObject.InvokeRequired)
      {
        ViewConfigAutoPush.ViewDevicesHardwareConfig.SynchronizingObject.Invoke(new EventHandler(m_Rs232Device_OnDeviceStatusChanged), new object[] { sender, e });
        return;
      }
      ViewConfigAutoPush?.UpdateAutoPushStatusImage(m_Rs232Device.Active, m_Rs232Device.DeviceStatus);
      // The joystick icon is set to connected only while the device is active; an inactive device
      // leaves the icon as it is.
      if (m_Rs232Device.Active)
        if (ViewConfigAutoPush is IViMiniLiteProConfig miniLiteProConfig)
          miniLiteProConfig.JoystickKraIconAndTextInConfigDialog =
            ELengthCounterImage.ELengthCounterImageConnected;
    }
    /// <summary>
    /// Set a COM port of rs232 (in configuration dialog)
    /// </summary>
    /// <param name="aCOMPort">COM port</param>
    public bool SetCOMPort(string aCOMPort)
    {
      // The error string is cleared on every call so an old message never outlives a later
      // successful port change.
      m_ErrorString = "";
      bool lResult = false;
      if (m_Rs232Device != null)
      {
        // Set and save new COM
        ConfigurationManager.Instance.SetValue(ConfigurationManager.Keys.Hardware.AutoPush.Com, aCOMPort);
        // The port is saved to configuration before validation, so even an invalid port stays
        // stored.
        m_Rs232Device.PORT = aCOMPort;

        // Check the valid COM 
        lResult = m_Rs232Device.IsValid;

        if (!lResult)
        {
          m_ErrorString = m_Rs232Device.ErrorString;
        }

        // Activation follows the view's checkbox only after a valid port; an invalid port leaves
        // the active state unchanged.
        if (m_View != null && lResult)
        {
          // Setting Active to false and then true again restarts the device so it opens the newly
          // set port.
          if (m_View.Active)
          {
            // Deactivate before the device is enabled again
            m_Rs232Device.Active = false;
          }
          m_Rs232Device.Active = m_View.Active;
        }
      }
      return lResult;
    }

    /// <summary>
    /// Set the state of auto push (on/off)
    /// </summary>
    public bool Active
    {
      get
      {
        // Assumes the device was set in the constructor; a null device throws here and in the
        // setter.
        return m_Rs232Device.Active;
      }
      set
      {
        // The choice is saved to configuration before the device is switched, so it is kept even
        // if switching fails.
        MIRAVEL.Common.Interface.Configuration.ConfigurationManager.Instance.SetValue <bool>
          (MIRAVEL.Common.Interface.Configuration.ConfigurationManager.Keys.Hardware.AutoPush.UseDevice, value);
        m_Rs232Device.Active = value ;
      }
    }



    /// <summary>
    /// Get the error string, when an error occurs on set value.
    /// </summary>
    public string ErrorString
    {
      get { return m_ErrorString; }
    }
    /// <summary>
    /// Not available for Bob autom push config. 
    /// </summary>
    /// <param name="aSpringDeviceFacadeName">Name of spring device facade</param>
    public void Initialize(string aSpringDeviceFacadeName)
    {
      //Not available
    }


    /// <summary>
    /// Not available for Bob autom push config.
    /// </summary>
    public bool SetDevice(string aDevice)
    {
      return false;
    }

    /// <summary>
    /// Not available for Bob autom push config.
    /// </summary>
    public void ShowDeviceConfigDialog()
    {
      //Not available
    }
		#endregion Properties


		#region Interface IVmHardwareDevicesHardwareConfig

		/// <inheritdoc />
		public ICoVideoHardwareConfig Controller { get; set; }

		/// <inheritdoc />
		public IHardwareDevices Devices
    {
      get { return null; }
    }
    /// <inheritdoc />
    public IHardwareDeviceBase Machine
    {
      get
      {
        return m_Rs232Device;
      }
    }

    /// <inheritdoc />
    public IViHardwareDevicesHardwareConfig View
    {
      get
      {
        return m_View;
      }
      set
      {
        m_View = value;
      }
    }

    #endregion
  }
}
