/*
 * A settings page that turns on-screen overlay items (date, time, LC1, LC2, video counter,
 * inclination, temperature, text line, photo counter) on or off, one check box per item. Each
 * item's state is exposed as an On/Off toggle property backed only by its check box's Checked
 * flag, so the controls hold the state. StartShowing loads the toggles from the view model's
 * ServiceOSD, and each check box change reports back through OnClickSystemData with a fixed key
 * string and the current toggle. Two radio buttons pick the length-counter mode, and m_Updating
 * keeps programmatic selection from being echoed back to the view model.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface;
using MiravelEde = MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79;
using MIRAVEL.Gui.Interface.Ede;
using MIRAVEL.Gui.Interface.Ede.Device.zennoNex;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Ede.Device.zennoNex
{
  public partial class ucEdeiPEKSecondLevelOverlays : DevExpress.XtraEditors.XtraUserControl, MIRAVEL.Gui.Interface.Ede.Device.zennoNex.IViEdeiPEKConfigSecondLevelSystemData
  {
    /// <summary>
    /// True only while the LengthCounterDuringLateralInspection setter checks a radio button, so
    /// radioButtonLC1UndLC2_CheckedChanged ignores changes the code made itself.
    /// </summary>
    bool m_Updating;

    #region Constructors

    public ucEdeiPEKSecondLevelOverlays()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Flipped on each click of the positioning button and reset to false by both StartShowing and
    /// StartHiding.
    /// </summary>
    private bool Positioning;

    #endregion

    /// <summary>
    /// Backing value for IsKnownTraktor; the pictures and texts of the LC check boxes are set only
    /// in its setter.
    /// </summary>
    bool m_IsKnownTraktor;

    /// <summary>
    /// Null whenever the object given to ViewModel does not implement this narrower interface;
    /// every handler then does nothing.
    /// </summary>
    private MIRAVEL.Gui.Interface.Ede.Device.zennoNex.IVmEdeiPEKConfigSecondLevelSystemData m_ViewModel;
    /// <summary>
    /// Stored mode last set from outside; it is not updated when the user picks a radio button.
    /// </summary>
    MIRAVEL.Hardware.Interface.Common.LengthCounterDuringLateralInspection m_LengthCounterDuringLateralInspection;


    #region IVmEdeConfigSecondLevelDialog Members

    public MIRAVEL.Gui.Interface.Ede.IVmEdeConfigSecondLevelDialog ViewModel
    {
      get { return m_ViewModel; }
      // The as-cast never throws: a view model of another type is stored as null and the getter
      // then returns null, not the assigned object.
      set
      { m_ViewModel = value as MIRAVEL.Gui.Interface.Ede.Device.zennoNex.IVmEdeiPEKConfigSecondLevelSystemData; }
    }

    public System.ComponentModel.ISynchronizeInvoke SynchronizingObject
    {
      // The control itself implements ISynchronizeInvoke, so callers can marshal updates onto the
      // UI thread that owns it.
      get { return this; }
    }

    #region IScrollablePageHeaderInfo Members

    public string HeaderText
    {
      get { return resMessageText.EDEDatenzeileConfig; }
    }

    public Image HeaderImage
    {
      get { return resEdeConfigImages.EinblendungDatenzeileKonfigurieren; }
    }

    public bool DisableHeader
    {
      get
      {
        return false;
      }
    }

    #region Shutdown
    public string CloseTooltip
    {
      get
      {
        return resMessageText.EDEDatenzeileConfigBeenden;
      }
    }
    #endregion

    #region Enter
    public Image EnterImage
    {
      get
      {
        return resEdeConfigImages.EinblendungDatenzeileKonfigurieren;
      }
    }

    public string EnterTooltip
    {
      get
      {
        return resMessageText.EDEDatenzeileConfig;
      }
    }

    #endregion

    #endregion

    #region IScrollablePage Members

    public bool PreserveHeader
    {
      get { return true; }
    }

    /// <summary>
    /// Navigation is fixed: the page may be entered and left at any time but never closed.
    /// </summary>
    public bool CanLeave
    {
      get
      {
        // Leave is possible
        return true;
      }
    }

    public bool CanClose
    {
      get
      {
        // Page can not close
        return false;
      }
    }

    public bool CanEnter
    {
      get
      {
        // Enter is possible
        return true;
      }
    }

    /// <summary>
    /// Requires ServiceOSD to implement IEde79SecondLevelSystemData, otherwise the cast throws
    /// InvalidCastException; with no view model the boxes keep their current state.
    /// </summary>
    public bool StartShowing()
    {
      if (m_ViewModel != null)
      {
        // Each assignment goes through a toggle setter below, which only sets the check box's
        // Checked flag.
        this.SystemDataDate = ((MiravelEde::IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataDate;
        this.SystemDataTime = ((MiravelEde::IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataTime;
        this.SystemDataLC1 = ((MiravelEde::IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataLC1;
        this.SystemDataLC2 = ((MiravelEde::IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataLC2;
        this.SystemDataVideoCounter = ((MiravelEde::IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataVideoCounter;
        this.SystemDataInclination = ((MiravelEde::IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataInclination;
        this.SystemDataTextLine = ((MiravelEde::IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataTextLine;
        this.SystemDataFotoCounter = ((MiravelEde::IEde79SecondLevelSystemData)m_ViewModel.ServiceOSD).SystemDataFotoCounter;
      }
      Positioning = false;
      return true;
    }

    public bool StartHiding()
    {
      // Pairs with FinishedShowing: the video counter is shown once the page is fully visible and
      // hidden as soon as it starts to hide.
      m_ViewModel?.OnHideVideocounter();
      Positioning = false;
      return true;
    }

    public bool Closing()
    {
      return true;
    }

    public void FinishedShowing()
    {
      m_ViewModel?.OnShowVideocounter();
    }

    public void FinishedHiding()
    { }

    #endregion

    #endregion

    private void DateCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      // The key string names the item for the view model; the third argument reads the same check
      // box, so it is On exactly when Checked is true.
      m_ViewModel?.OnClickSystemData("Date", DateCheckBox.Checked, this.SystemDataDate);
    }

    private void TimeCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      m_ViewModel?.OnClickSystemData("Time", TimeCheckBox.Checked, this.SystemDataTime);
    }

    private void LC1CheckBox_CheckedChanged(object sender, EventArgs e)
    {
      m_ViewModel?.OnClickSystemData("LC1", LC1CheckBox.Checked, this.SystemDataLC1);
    }

    private void LC2CheckBox_CheckedChanged(object sender, EventArgs e)
    {
      m_ViewModel?.OnClickSystemData("LC2", LC2CheckBox.Checked, this.SystemDataLC2);
    }

    private void VideoCounterCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      m_ViewModel?.OnClickSystemData("VideoCounter", VideoCounterCheckBox.Checked, this.SystemDataVideoCounter);
    }

    private void InclinationCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      // The key is "Tilt", not the property name, so renaming the property does not change what
      // the view model receives.
      m_ViewModel?.OnClickSystemData("Tilt", InclinationCheckBox.Checked, this.SystemDataInclination);
    }

    private void TemperatureCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      m_ViewModel?.OnClickSystemData("Temperature", TemperatureCheckBox.Checked, this.SystemDataTemperature);
    }

    private void TextLineCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      m_ViewModel?.OnClickSystemData("TextLine", TextLineCheckBox.Checked, this.SystemDataTextLine);
    }

    private void FotoCounterCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      // The key here is "PhotoCounter", which differs from the control name FotoCounterCheckBox.
      m_ViewModel?.OnClickSystemData("PhotoCounter", FotoCounterCheckBox.Checked, this.SystemDataFotoCounter);
    }

    /// <summary>
    /// With aIsDE03 true the LC2 box, both radio buttons and the temperature box are disabled; with
    /// false all four are enabled again.
    /// </summary>
    public void InitDEType(bool aIsDE03)
    {
      LC2CheckBox.Enabled = (aIsDE03 == false);
      radioButtonLC1UndLC2.Enabled = (aIsDE03 == false);
      radioButtonNurLC2.Enabled = (aIsDE03 == false);
      TemperatureCheckBox.Enabled = (aIsDE03 == false);
    }

    #region IViSystemDataConfig

    public bool IsKnownTraktor
    {
      get
      {
        return m_IsKnownTraktor;
      }
      // Swaps pictures and captions of both LC check boxes between the known and unknown texts;
      // the radio buttons are made visible in either case.
      set
      {
        m_IsKnownTraktor = value;
        if (m_IsKnownTraktor)
        {
          LC1CheckBox.Picture = resEdeConfigImages.KleineKamera;
          LC2CheckBox.Picture = resEdeConfigImages.SatellitenKamera;
          LC1CheckBox.CheckBoxText = resMessageText.LengthCounterText_TraktorKnown;
          LC2CheckBox.CheckBoxText = resMessageText.LisyCounterText_Known;
        }
        else
        {
          LC1CheckBox.Picture = resEdeConfigImages.lc1;
          LC2CheckBox.Picture = resEdeConfigImages.lc2;
          LC1CheckBox.CheckBoxText = resMessageText.LengthCounterText_TraktorUnknown;
          LC2CheckBox.CheckBoxText = resMessageText.LisyCounterText_Unknown;
        }
        radioButtonLC1UndLC2.Visible = true;
        radioButtonNurLC2.Visible = true;
      }
    }

    public MIRAVEL.Hardware.Interface.Common.LengthCounterDuringLateralInspection LengthCounterDuringLateralInspection
    {
      get
      {
        return m_LengthCounterDuringLateralInspection;
      }
      set
      {
        // Setting a RadioButton's Checked raises CheckedChanged, so the flag must be set before
        // the selection changes and cleared after it.
        m_Updating = true;
        m_LengthCounterDuringLateralInspection = value;
        // OnlyLC1 selects radioButtonNurLC2 and BothLC1AndLC2 selects radioButtonLC1UndLC2; any
        // other value leaves the selection as it was.
        if (m_LengthCounterDuringLateralInspection == MIRAVEL.Hardware.Interface.Common.LengthCounterDuringLateralInspection.OnlyLC1)
        {
          radioButtonNurLC2.Checked = true;
        }
        else if (m_LengthCounterDuringLateralInspection == MIRAVEL.Hardware.Interface.Common.LengthCounterDuringLateralInspection.BothLC1AndLC2)
        {
          radioButtonLC1UndLC2.Checked = true;
        }
        m_Updating = false;
      }
    }

    public MiravelEde::EEde79Toggle SystemDataDate
    {
      get
      {
        // Unchecked maps to Off and checked to On, so the getter never returns any other toggle
        // value.
        return DateCheckBox.Checked ? MiravelEde::EEde79Toggle.On : MiravelEde::EEde79Toggle.Off;
      }
      set
      {
        // Any value other than On, not just Off, unchecks the box.
        DateCheckBox.Checked = (value == MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.On);
      }
    }

    public MiravelEde::EEde79Toggle SystemDataTime
    {
      get
      {
        return TimeCheckBox.Checked ? MiravelEde::EEde79Toggle.On : MiravelEde::EEde79Toggle.Off;
      }
      set
      {
        TimeCheckBox.Checked = (value == MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.On);
      }
    }

    public MiravelEde::EEde79Toggle SystemDataLC1
    {
      get
      {
        return LC1CheckBox.Checked ? MiravelEde::EEde79Toggle.On : MiravelEde::EEde79Toggle.Off;
      }
      set
      {
        LC1CheckBox.Checked = (value == MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.On);
      }
    }

    public MiravelEde::EEde79Toggle SystemDataLC2
    {
      get
      {
        return LC2CheckBox.Checked ? MiravelEde::EEde79Toggle.On : MiravelEde::EEde79Toggle.Off;
      }
      set
      {
        LC2CheckBox.Checked = (value == MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.On);
      }
    }

    public MiravelEde::EEde79Toggle SystemDataVideoCounter
    {
      get
      {
        return VideoCounterCheckBox.Checked ? MiravelEde::EEde79Toggle.On : MiravelEde::EEde79Toggle.Off;
      }
      set
      {
        VideoCounterCheckBox.Checked = (value == MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.On);
      }
    }

    public MiravelEde::EEde79Toggle SystemDataInclination
    {
      get
      {
        return InclinationCheckBox.Checked ? MiravelEde::EEde79Toggle.On : MiravelEde::EEde79Toggle.Off;
      }
      set
      {
        InclinationCheckBox.Checked = (value == MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.On);
      }
    }

    public MiravelEde::EEde79Toggle SystemDataTemperature
    {
      get
      {
        return TemperatureCheckBox.Checked ? MiravelEde::EEde79Toggle.On : MiravelEde::EEde79Toggle.Off;
      }
      set
      {
        TemperatureCheckBox.Checked = (value == MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.On);
      }
    }

    public MiravelEde::EEde79Toggle SystemDataTextLine
    {
      get
      {
        return TextLineCheckBox.Checked ? MiravelEde::EEde79Toggle.On : MiravelEde::EEde79Toggle.Off;
      }
      set
      {
        TextLineCheckBox.Checked = (value == MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.On);
      }
    }

    public MiravelEde::EEde79Toggle SystemDataFotoCounter
    {
      get
      {
        return FotoCounterCheckBox.Checked ? MiravelEde::EEde79Toggle.On : MiravelEde::EEde79Toggle.Off;
      }
      set
      {
        FotoCounterCheckBox.Checked = (value == MIRAVEL.Hardware.Interface.Ede.Device.MIRAVEL79.EEde79Toggle.On);
      }
    }

    #endregion

    /// <summary>
    /// The view model is notified on every click, whatever the resulting Positioning value.
    /// </summary>
    private void ConfigPositionSystemData_Click(object sender, EventArgs e)
    {
      this.Positioning = !this.Positioning;
      m_ViewModel?.OnClickConfigPositionSystemData();
    }

    private void radioButtonLC1UndLC2_CheckedChanged(object sender, EventArgs e)
    {
      // Skips changes made by the LengthCounterDuringLateralInspection setter so a mode set from
      // outside is not sent straight back.
      if (m_Updating)
        return;
      // Only radioButtonLC1UndLC2 has a handler; checking radioButtonNurLC2 unchecks it through
      // radio grouping and raises this event too, which is why both buttons are tested here.
      if (m_ViewModel != null)
      {
        if (radioButtonLC1UndLC2.Checked == true)
        {
          // Example: the user clicks radioButtonLC1UndLC2, its Checked becomes true, and
          // BothLC1AndLC2 is sent.
          m_ViewModel.OnChoseLengthCounterDuringLateralInspection(MIRAVEL.Hardware.Interface.Common.LengthCounterDuringLateralInspection.BothLC1AndLC2);
        }
        else if (radioButtonNurLC2.Checked == true)
        {
          // Example: the user clicks radioButtonNurLC2, radioButtonLC1UndLC2 turns false and
          // raises this event, and OnlyLC1 is sent.
          m_ViewModel.OnChoseLengthCounterDuringLateralInspection(MIRAVEL.Hardware.Interface.Common.LengthCounterDuringLateralInspection.OnlyLC1);
        }
      }
    }
  }
}
