/*
 * Shows a board availability state, a serial-number label and an active check box, and reports a
 * combined device status. Setting LisyBoardAvailable enables or disables the calibration-load
 * button, marshalling to the UI thread if needed, and raises OnDeviceStatusChanged. Toggling the
 * check box raises the same event, and calls the view model only for changes not made through
 * LisyBoardActive.
 */
using System;
using System.Windows.Forms;
using MIRAVEL.Gui.Interface.Common;
using DevExpress.XtraEditors;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Hardware
{
  public partial class ucHardwareMeasurement : XtraUserControl, IViHardwareMeasurement
  {
    private bool m_LisyBoardAvailable;
    /// <summary>
    /// True only while LisyBoardActive's setter changes the check box, so the resulting
    /// CheckedChanged does not reach the view model.
    /// </summary>
    private bool m_Config;
    public event EventHandler OnDeviceStatusChanged;
    private IVmHardwareMeasurement m_ViewModel;

    public IVmHardwareMeasurement ViewModel
    {
      get { return m_ViewModel; }
      set { m_ViewModel = value; }
    }

    private void UpdateButtonStatus()
    {
      // Off the UI thread, it re-runs itself synchronously through Invoke and returns, so the
      // button is only touched on its owning thread.
      if (InvokeRequired)
      {
        Invoke(new MethodInvoker(UpdateButtonStatus));
        return;
      }
      if (m_LisyBoardAvailable)
      {
        loadArgus4Calib_simpleButton.Enabled = true;
      }
      else
      {
        loadArgus4Calib_simpleButton.Enabled = false;
      }
    }

    public ucHardwareMeasurement()
    {
      InitializeComponent();
    }

    public bool LisyBoardAvailable
    {
      get { return m_LisyBoardAvailable; }
      set
      {
        m_LisyBoardAvailable = value;
        UpdateButtonStatus();
        // Raised on every assignment, even with an unchanged value, and with null event args.
        if (OnDeviceStatusChanged != null)
        {
          OnDeviceStatusChanged(this, null);
        }
      }
    }

    public bool LisyBoardActive
    {
      get { return lisyCardActive_checkEdit.Checked; }
      set
      {
        m_Config = true;
        lisyCardActive_checkEdit.Checked = value;
        m_Config = false;
      }
    }

    private void loadArgus4Calib_simpleButton_Click(object sender, EventArgs e)
    {
      if (ViewModel != null)
        ViewModel.OnLoadArgusCalib();
    }

    public string Argus4Serial
    {
      set
      {
        // Prefixes the value with a resource text and a space; a null value leaves only the prefix
        // and the space.
        argus4_SN_labelControl.Text = resHardwareConfig.ARGUS4SeriennumberText + " " + value;
      }
    }

    #region IViHardwareMeasurementConfig Members

    private void lisyCardActive_checkEdit_CheckedChanged(object sender, EventArgs e)
    {
      // Listeners hear about every check change, including programmatic ones from LisyBoardActive;
      // only the view-model call is suppressed for those.
      if (OnDeviceStatusChanged != null)
      {
        OnDeviceStatusChanged(this, null);
      }
      if (!m_Config && ViewModel != null)
      {
        ViewModel.OnLisyBoardActiveChanged();
      }
    }

    #endregion

    #region IViDeviceStatus Members

    public EDeviceStatus Status
    {
      get
      {
        // Online only when both are true; active but unavailable, or available but inactive, gives
        // Offline.
        if (LisyBoardActive &&
            LisyBoardAvailable)
        {
          return EDeviceStatus.Online;
        }
        return EDeviceStatus.Offline;
      }
    }

    #endregion

  }
}
