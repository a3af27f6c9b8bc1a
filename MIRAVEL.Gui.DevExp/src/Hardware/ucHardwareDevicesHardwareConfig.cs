/*
 * Binds a device selection panel to an IVmHardwareDevicesHardwareConfig view model. The device
 * list, current device, port list, current port and active check box are filled from outside, and
 * user changes to them are pushed back into the view model. BeginUpdate and EndUpdate bracket
 * programmatic updates so the resulting change events are not echoed back to the view model.
 * Status changes and user edits to the device or the active flag raise OnDeviceStatusChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;

using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Hardware.Interface.Common;

using log4net;

namespace MIRAVEL.Gui.DevExp.Hardware
{
  public partial class ucHardwareDevicesHardwareConfig : XtraUserControl, IViHardwareDevicesHardwareConfig, IHandledView
  {
    private IVmHardwareDevicesHardwareConfig m_ViewModel;
    private EDeviceStatus m_Status;
    /// <summary>
    /// Kept in its own field; the getter returns this instead of the combo box's Visible, which in
    /// WinForms also reads false while a parent is hidden.
    /// </summary>
    private bool m_VisibleDeviceComboBox = true;
    /// <summary>
    /// Set between BeginUpdate and EndUpdate; while true, the three change handlers return at once.
    /// </summary>
    private bool m_IngoreEvents;

    public event EventHandler OnDeviceStatusChanged;

    public IVmHardwareDevicesHardwareConfig ViewModel
    {
      get { return m_ViewModel; }
      set { m_ViewModel = value; }
    }

    public ISynchronizeInvoke SynchronizingObject
    {
      get { return this; }
    }

    public EDeviceStatus Status
    {
      get { return m_Status; }
      set
      {
        // Raising only on a real change means assigning the same status twice fires the event
        // once.
        if (m_Status != value)
        {
          m_Status = value;

          if (OnDeviceStatusChanged != null)
          {
            OnDeviceStatusChanged(this, new EventArgs());
          }
        }
      }
    }

    [System.ComponentModel.Localizable(true)]
    [System.ComponentModel.Browsable(true)]
    public string DeviceNameCaption
    {
      get { return labelControlEdeDevice.Text; }
      set { labelControlEdeDevice.Text = value; }
    }

    /// <summary>
    /// A null array leaves the current items untouched; any other array replaces them all, so an
    /// empty array clears the list. COMPorts behaves the same way.
    /// </summary>
    public string[] Devices
    {
      set
      {
        if (value != null)
        {
          comboBoxEDEDevice.Properties.Items.Clear();
          foreach (string str in value)
          {
            comboBoxEDEDevice.Properties.Items.Add(str);
          }
        }
      }
    }

    public string CurrentDevice
    {
      get
      {
        // Yields null when EditValue is empty or holds a non-string.
        return comboBoxEDEDevice.EditValue as string;
      }
      set
      {
        comboBoxEDEDevice.EditValue = value;
      }
    }

    public string[] COMPorts
    {
      set
      {
        if (value != null)
        {
          comboBoxCOMPort.Properties.Items.Clear();
          foreach (string str in value)
          {
            comboBoxCOMPort.Properties.Items.Add(str);
          }
        }
      }
    }

    public string CurrentCOMPort
    {
      set
      {
        // Assigns only when the value differs. For example, if the box already shows value, Equals
        // gives true and nothing is set; a null or non-string EditValue makes the comparison null,
        // so the assignment happens.
        if ((comboBoxCOMPort.EditValue as string)?.Equals(value) != true)
        {
          comboBoxCOMPort.EditValue = value;
        }
      }
    }

    public bool Active
    {
      get { return checkEDEDeviceActive.Checked; }
      set { checkEDEDeviceActive.Checked = value; }
    }

    public bool VisibleDeviceConfigButton
    {
      get { return buttonConfigCaptureDevice.Visible; }
      set { buttonConfigCaptureDevice.Visible = value; }
    }

    public bool VisibleDeviceComboBox
    {
      get { return m_VisibleDeviceComboBox; }
      set
      {
        m_VisibleDeviceComboBox = value;

        comboBoxEDEDevice.Visible = value;
        labelControlEdeDevice.Visible = value;

        // Two fixed layouts: with the device row shown, the port label and box sit at 74 and 91;
        // with it hidden they move up by 41 to 33 and 50.
        if (value)
        {
          labelControlCOMPort.Top = 74;
          comboBoxCOMPort.Top = 91;
        }
        else
        {
          labelControlCOMPort.Top = 33;
          comboBoxCOMPort.Top = 50;
        }
      }
    }

    public bool EnabledDeviceConfigButton
    {
      get { return buttonConfigCaptureDevice.Enabled; }
      set { buttonConfigCaptureDevice.Enabled = value; }
    }

    public ucHardwareDevicesHardwareConfig()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Not counted: a single EndUpdate clears the flag even after several BeginUpdate calls.
    /// </summary>
    public void BeginUpdate()
    {
      m_IngoreEvents = true;
    }

    public void EndUpdate()
    {
      m_IngoreEvents = false;
    }

    /// <summary>
    /// The view model is updated before OnDeviceStatusChanged fires, so a listener querying it sees
    /// the new state.
    /// </summary>
    private void checkEDEDeviceActive_CheckedChanged(object sender, EventArgs e)
    {
      if (m_IngoreEvents)
      {
        return;
      }

      if (m_ViewModel != null)
      {
        m_ViewModel.Active = checkEDEDeviceActive.Checked;
      }

      if (OnDeviceStatusChanged != null)
      {
        OnDeviceStatusChanged(this, new EventArgs());
      }
    }

    /// <summary>
    /// Unlike the other two handlers, a port change only informs the view model and raises no
    /// status change.
    /// </summary>
    private void comboBoxCOMPort_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (m_IngoreEvents)
      {
        return;
      }

      if (m_ViewModel != null)
      {
        m_ViewModel.SetCOMPort(comboBoxCOMPort.EditValue as string);
      }
    }

    private void comboBoxEDEDevice_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (m_IngoreEvents)
      {
        return;
      }

      if (m_ViewModel != null)
      {
        m_ViewModel.SetDevice(comboBoxEDEDevice.EditValue as string);
      }

      if (OnDeviceStatusChanged != null)
      {
        OnDeviceStatusChanged(this, new EventArgs());
      }
    }

    /// <summary>
    /// Not affected by BeginUpdate; does nothing without a view model.
    /// </summary>
    private void buttonConfigCaptureDevice_Click(object sender, EventArgs e)
    {
      if (m_ViewModel != null)
      {
        m_ViewModel.ShowDeviceConfigDialog();
      }
    }

    #region IControlHandleEvents Members

    /// <summary>
    /// Both accessors discard the handler, so subscribing succeeds but nothing is ever called.
    /// </summary>
    public event EventHandler OnControlHandleCreated
    {
      add { }
      remove { }
    }

    /// <summary>
    /// Explicit implementation passing through the control's own IsHandleCreated.
    /// </summary>
    bool IHandledView.IsHandleCreated
    {
      get { return IsHandleCreated; }
    }

    #endregion
  }
}
