/*
 * Forwards each button click of this device configuration panel to a view model, and lets the view
 * model push a title back into the text box. The view model is set from outside through ViewModel;
 * until then every handler does nothing because of the null-conditional calls. The statusline and
 * attribute buttons share two view model methods and differ only in the enum value passed.
 * SynchronizingObject hands out the control itself, so callers can marshal updates onto the UI
 * thread.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.PSVTG2540COL1;
using MIRAVEL.Hardware.Interface.Ede.Device.PSVTG2540COL1;

namespace MIRAVEL.Gui.DevExp.Ede.Device.PSVTG2540COL1
{
  public partial class ucEdePSVTG2540COL1SecondLevelConfig : XtraUserControl,
      IViEdePSVTG2540COL1SecondLevelConfig
  {
    /// <summary>
    /// Null until ViewModel is assigned; every handler checks it before use.
    /// </summary>
    IVmEdePSVTG2540COL1SecondLevelConfig m_ViewModel;

    public ucEdePSVTG2540COL1SecondLevelConfig()
    {
      InitializeComponent();
    }

    public ISynchronizeInvoke SynchronizingObject
    {
      get
      {
        return this;
      }
    }

    public IVmEdeConfigSecondLevelDialog ViewModel
    {
      set
      {
        // The as cast yields null for a view model that does not implement the device-specific
        // interface, which turns all handlers into no-ops and makes the getter return null.
        m_ViewModel = value as IVmEdePSVTG2540COL1SecondLevelConfig;
      }

      get
      {
        return m_ViewModel;
      }
    }

    /// <summary>
    /// Wired to both the button and its label, so clicking either triggers the same action.
    /// </summary>
    private void buttonConfigSystemData_Click(object aSender, EventArgs aEventArgs)
    {
      m_ViewModel?.OnClickConfigSystemData();
    }

    private void SimpleButtonTitle_Click(object aSender, EventArgs aEventArgs)
    {
      // Sends the text box content as it stands, including empty text.
      m_ViewModel?.OnSetTitle(this.TextEditTitle.Text);
    }

    private void SimpleButtonClearOverlay_Click(object aSender, EventArgs aEventArgs)
    {
      m_ViewModel?.OnClickClearOverlay();
    }

    private void SimpleButtonDistanceToZero_Click(object aSender, EventArgs aEventArgs)
    {
      m_ViewModel?.OnClickDistanceToZero();
    }

    /// <summary>
    /// Sets a control property, so it must run on the UI thread, e.g. via SynchronizingObject.
    /// </summary>
    public void SetTitleTextControl(string aTitle)
    {
      this.TextEditTitle.Text = aTitle;
    }

    private void ToggleScreenOnOffSimpleButton_Click(object sender, EventArgs e)
    {
      m_ViewModel?.ToggleScreenOnOff();
    }

    private void ToggleStatusLine0OnOffSimpleButton_Click(object sender, EventArgs e)
    {
      m_ViewModel?.ToggleStatuslineOnOff(EPSVTG2540COL1Statusline.Line0);
    }

    private void ToggleStatusLine1OnOffSimpleButton_Click(object sender, EventArgs e)
    {
      m_ViewModel?.ToggleStatuslineOnOff(EPSVTG2540COL1Statusline.Line1);
    }

    private void ToggleStatusLine2OnOffSimpleButton_Click(object sender, EventArgs e)
    {
      m_ViewModel?.ToggleStatuslineOnOff(EPSVTG2540COL1Statusline.Line2);
    }

    private void ToggleCursorOnOffSimpleButton_Click(object sender, EventArgs e)
    {
      m_ViewModel?.ToggleCursorOnOff();
    }

    private void ToggleBlinkOnOffSimpleButton_Click(object sender, EventArgs e)
    {
      m_ViewModel?.ToggleBlinkOnOff();
    }

    /// <summary>
    /// The three attribute buttons call one method; only the enum value (Master, Status, Edit)
    /// selects what is toggled.
    /// </summary>
    private void ToggleColorModeSimpleButton_Click(object sender, EventArgs e)
    {
      m_ViewModel?.ToggleColorAttribute(EPSVTG2540COL1ColorAttribute.Master);
    }

    private void ToggleStatusAttributeSimpleButton_Click(object sender, EventArgs e)
    {
      m_ViewModel?.ToggleColorAttribute(EPSVTG2540COL1ColorAttribute.Status);
    }

    private void ToggleEditAttributeSimpleButton_Click(object sender, EventArgs e)
    {
      m_ViewModel?.ToggleColorAttribute(EPSVTG2540COL1ColorAttribute.Edit);
    }

    private void StartRppScanSimpleButton_Click(object sender, EventArgs e)
    {
      m_ViewModel?.StartRppScan();
    }

    private void StopRppScanSimpleButton_Click(object sender, EventArgs e)
    {
      m_ViewModel?.StopRppScan();
    }
  }
}
