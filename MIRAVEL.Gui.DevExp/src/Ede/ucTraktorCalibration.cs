/*
 * A DevExpress page control for a pull-power calibration. It shows the active values and, when
 * confirmation is pending, the new ones, with a start/stop button and a ready button. Setting
 * State reconfigures texts, images, visibility, enabling and focus for one of three display modes.
 * A start/stop click is passed to the view model, and a ready click raises CloseRequested. Closing
 * refuses while State is StartProcess, so the page cannot be closed while the process runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Ede;

namespace MIRAVEL.Gui.DevExp.Ede
{
  public class ucTraktorCalibration : DevExpress.XtraEditors.XtraUserControl, IViTraktorCalibration, IScrollablePage, IScrollablePageHeaderInfo, IScrollablePageCloseable
  {
    public ucTraktorCalibration()
    {
      InitializeComponent();
    }

    #region IScrollablePage

    public event CloseRequestedHandler CloseRequested;
    public bool CanLeave => false;
    public bool CanClose => true;
    public bool CanEnter => true;

    public bool StartShowing()
    {
      return true;
    }

    public bool StartHiding()
    {
      return true;
    }

    /// <summary>
    /// Shows a warning and returns false while State is StartProcess. In any other state it sets
    /// m_Closing and returns true.
    /// </summary>
    public bool Closing()
    {
      if (State == TraktorCalibrationState.StartProcess)
      {
        MessageDialog.Instance.ShowMessageBox(resMessageText.PullPowerBalanceIsRunning,
          EMessageDialogButtons.OK, EMessageDialogType.Warning);
        return false;
      }
      m_Closing = true;
      return true;
    }

    /// <summary>
    /// Clears the flag that Closing sets, so each new showing starts with it false.
    /// </summary>
    public void FinishedShowing()
    {
      m_Closing = false;
    }

    public void FinishedHiding()
    {
    }
    public string HeaderText => resMessageText.ConfigTraktorCalibrationHeadText;
    public System.Drawing.Image HeaderImage => resEdeConfigImages.Config;
    public bool DisableHeader => false;
    public bool PreserveHeader => false;

    public string CloseTooltip => resMessageText.ConfigTraktorCalibrationCloseTip;
    public System.Drawing.Image EnterImage => null;
    public string EnterTooltip => "";
    #endregion

    #region IViTraktorCalibration
    public IVmConfigTraktor ViewModel { get; set; }

    /// <summary>
    /// The setter stores the value first and then rebuilds the layout for it. A value not listed in
    /// the switch leaves every control as it was. For example, StartProcess switches the button to
    /// the cancel text and image, hides the new-values group and shows the busy label.
    /// </summary>
    public TraktorCalibrationState State
    {
      get => m_State;
      set
      {
        m_State = value;
        switch (m_State)
        {
          // Both states share one layout: old values enabled, new-values group hidden, button back
          // to its start text and image.
          case TraktorCalibrationState.LeaveProcess:
          case TraktorCalibrationState.ProcessFinished:
            EnableOldLabelText(true);
            groupControlNewValues.Visible = false;
            simpleButtonStartStopCalibration.Text = resMessageText.PullPowerBalanceStart;
            simpleButtonStartStopCalibration.Image = resEdeConfigImages.AbgleichStart;
            labelControlShowBusy.Visible = false;
            groupControlActiveValues.Text = resMessageText.PullPowerActiveValues;
            labelControl1.Text = resMessageText.PullPowerInfoText1;
            simpleButtonStartStopCalibration.Focus();
            break;
          case TraktorCalibrationState.StartProcess:
            EnableOldLabelText(true);
            simpleButtonStartStopCalibration.Text = resMessageText.PullPowerBalanceCancle;
            simpleButtonStartStopCalibration.Image = resEdeConfigImages.AbgleichAbbruch;
            groupControlNewValues.Visible = false;
            labelControlShowBusy.Visible = true;
            groupControlActiveValues.Text = resMessageText.PullPowerActiveValues;
            labelControl1.Text = resMessageText.PullPowerInfoText2;
            simpleButtonStartStopCalibration.Focus();
            break;
          // Disables the old-value labels and the start/stop button, shows the new-values group
          // and focuses the ready button. Until State changes, the only action left here is ready.
          case TraktorCalibrationState.WaitForConfirmation:
            EnableOldLabelText(false);
            simpleButtonStartStopCalibration.Text = resMessageText.PullPowerBalanceStart;
            simpleButtonStartStopCalibration.Image = resEdeConfigImages.AbgleichStart;
            groupControlNewValues.Visible = true;
            labelControlShowBusy.Visible = false;
            groupControlActiveValues.Text = resMessageText.PullPowerOldValues;
            labelControl1.Text = resMessageText.PullPowerInfoText3;
            simpleButtonReady.Focus();
            break;
        }
      }
    }

    /// <summary>
    /// Also toggles the start/stop button, not just the old-value labels.
    /// </summary>
    private void EnableOldLabelText(bool aEnabled)
    {
      labelControl_PullPower15VleftOld.Enabled = aEnabled;
      labelControl_PullPower45VleftOld.Enabled = aEnabled;
      labelControl_PullPower15VrightOld.Enabled = aEnabled;
      labelControl_PullPower45VrightOld.Enabled = aEnabled;
      simpleButtonStartStopCalibration.Enabled = aEnabled;
    }

    /// <summary>
    /// These eight properties are write-only. Each formats its integer with the PullPowerValue
    /// resource format and writes the result into one label. The Activ setters fill the
    /// active-values group, and the New setters fill the new-values group, which is visible only in
    /// WaitForConfirmation.
    /// </summary>
    public int PullPowerLeft15VoltActiv
    {
      set
      {
        labelControl_PullPower15VleftOld.Text = string.Format(resMessageText.PullPowerValue, value);
      }
    }
    public int PullPowerRight15VoltActiv
    {
      set
      {
        labelControl_PullPower15VrightOld.Text = string.Format(resMessageText.PullPowerValue, value);
      }
    }
    public int PullPowerLeft45VoltActiv
    {
      set
      {
        labelControl_PullPower45VleftOld.Text = string.Format(resMessageText.PullPowerValue, value);
      }
    }
    public int PullPowerRight45VoltActiv
    {
      set
      {
        labelControl_PullPower45VrightOld.Text = string.Format(resMessageText.PullPowerValue, value);
      }
    }
    public int PullPowerLeft15VoltNew
    {
      set
      {
        labelControl_PullPower15VleftNew.Text = string.Format(resMessageText.PullPowerValue, value);
      }
    }
    public int PullPowerRight15VoltNew
    {
      set
      {
        labelControl_PullPower15VrightNew.Text = string.Format(resMessageText.PullPowerValue, value);
      }
    }
    public int PullPowerLeft45VoltNew
    {
      set
      {
        labelControl_PullPower45VleftNew.Text = string.Format(resMessageText.PullPowerValue, value);
      }
    }
    public int PullPowerRight45VoltNew
    {
      set
      {
        labelControl_PullPower45VrightNew.Text = string.Format(resMessageText.PullPowerValue, value);
      }
    }
    #endregion

    #region Events
    /// <summary>
    /// The button's text changes with State, but a click always calls the same view-model method.
    /// With no ViewModel assigned, the click does nothing.
    /// </summary>
    private void simpleButtonStartStopCalibration_Click(object sender, EventArgs e)
    {
      ViewModel?.OnStartStopCalibration();
    }

    /// <summary>
    /// Raises CloseRequested and does nothing when no handler is attached.
    /// </summary>
    private void simpleButtonReady_Click(object sender, EventArgs e)
    {
      CloseRequested?.Invoke();
    }
    #endregion

    #region Private & Protected
    private bool m_Closing;
    /// <summary>
    /// Holds the enum's default value until State is first set. Until then, the controls show the
    /// designer's resource settings, not a layout chosen by the setter.
    /// </summary>
    private TraktorCalibrationState m_State;
    #endregion

    #region Designer
    private IContainer components;
    private PanelControl panelControl1;
    private PanelControl panelControl2;
    private PanelControl panelControl3;
    private PanelControl panelControl4;
    private LabelControl labelControl1;
    private LabelControl labelControlShowBusy;
    private SimpleButton simpleButtonStartStopCalibration;
    private GroupControl groupControlActiveValues;
    private PanelControl panelControl5;
    private LabelControl labelControl_PullPower45VrightOld;
    private LabelControl labelControl_PullPower45VleftOld;
    private LabelControl labelControl_PullPower15VrightOld;
    private LabelControl labelControl_PullPower15VleftOld;
    private LabelControl labelControl5;
    private LabelControl labelControl4;
    private LabelControl labelControl3;
    private LabelControl labelControl2;
    private GroupControl groupControlNewValues;
    private LabelControl labelControl_PullPower45VrightNew;
    private LabelControl labelControl_PullPower45VleftNew;
    private SimpleButton simpleButtonReady;
    private LabelControl labelControl_PullPower15VrightNew;
    private LabelControl labelControl_PullPower15VleftNew;
    private LabelControl labelControl14;
    private LabelControl labelControl15;
    private LabelControl labelControl16;
    private LabelControl labelControl17;
    private PanelControl panelControl6;

    /// <summary>
    /// Disposes the designer's component container, when one exists, before the base control is
    /// disposed.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the control tree. The outer panel holds the two value groups and the spacer, image
    /// and info panels. Most text, size and position comes from the resource file. Initialization
    /// and layout are suspended at the start and resumed at the end so that children are placed in
    /// one pass. Both click handlers are wired here.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(ucTraktorCalibration));
      panelControl1 = new PanelControl();
      groupControlNewValues = new GroupControl();
      labelControl_PullPower45VrightNew = new LabelControl();
      labelControl_PullPower45VleftNew = new LabelControl();
      simpleButtonReady = new SimpleButton();
      labelControl_PullPower15VrightNew = new LabelControl();
      labelControl_PullPower15VleftNew = new LabelControl();
      labelControl14 = new LabelControl();
      labelControl15 = new LabelControl();
      labelControl16 = new LabelControl();
      labelControl17 = new LabelControl();
      panelControl6 = new PanelControl();
      groupControlActiveValues = new GroupControl();
      labelControl_PullPower45VrightOld = new LabelControl();
      labelControl_PullPower45VleftOld = new LabelControl();
      simpleButtonStartStopCalibration = new SimpleButton();
      labelControl_PullPower15VrightOld = new LabelControl();
      labelControl_PullPower15VleftOld = new LabelControl();
      labelControl5 = new LabelControl();
      labelControl4 = new LabelControl();
      labelControl3 = new LabelControl();
      labelControl2 = new LabelControl();
      panelControl5 = new PanelControl();
      panelControl4 = new PanelControl();
      labelControlShowBusy = new LabelControl();
      panelControl3 = new PanelControl();
      panelControl2 = new PanelControl();
      labelControl1 = new LabelControl();
      ((ISupportInitialize)panelControl1).BeginInit();
      panelControl1.SuspendLayout();
      ((ISupportInitialize)groupControlNewValues).BeginInit();
      groupControlNewValues.SuspendLayout();
      ((ISupportInitialize)panelControl6).BeginInit();
      ((ISupportInitialize)groupControlActiveValues).BeginInit();
      groupControlActiveValues.SuspendLayout();
      ((ISupportInitialize)panelControl5).BeginInit();
      ((ISupportInitialize)panelControl4).BeginInit();
      panelControl4.SuspendLayout();
      ((ISupportInitialize)panelControl3).BeginInit();
      ((ISupportInitialize)panelControl2).BeginInit();
      panelControl2.SuspendLayout();
      SuspendLayout();
      // 
      // panelControl1
      // 
      panelControl1.Controls.Add(groupControlNewValues);
      panelControl1.Controls.Add(panelControl6);
      panelControl1.Controls.Add(groupControlActiveValues);
      panelControl1.Controls.Add(panelControl5);
      panelControl1.Controls.Add(panelControl4);
      panelControl1.Controls.Add(panelControl3);
      panelControl1.Controls.Add(panelControl2);
      resources.ApplyResources(panelControl1, "panelControl1");
      panelControl1.Name = "panelControl1";
      // 
      // groupControlNewValues
      // 
      groupControlNewValues.AppearanceCaption.Options.UseTextOptions = true;
      groupControlNewValues.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      groupControlNewValues.Controls.Add(labelControl_PullPower45VrightNew);
      groupControlNewValues.Controls.Add(labelControl_PullPower45VleftNew);
      groupControlNewValues.Controls.Add(simpleButtonReady);
      groupControlNewValues.Controls.Add(labelControl_PullPower15VrightNew);
      groupControlNewValues.Controls.Add(labelControl_PullPower15VleftNew);
      groupControlNewValues.Controls.Add(labelControl14);
      groupControlNewValues.Controls.Add(labelControl15);
      groupControlNewValues.Controls.Add(labelControl16);
      groupControlNewValues.Controls.Add(labelControl17);
      resources.ApplyResources(groupControlNewValues, "groupControlNewValues");
      groupControlNewValues.Name = "groupControlNewValues";
      // 
      // labelControl_PullPower45VrightNew
      // 
      resources.ApplyResources(labelControl_PullPower45VrightNew, "labelControl_PullPower45VrightNew");
      labelControl_PullPower45VrightNew.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl_PullPower45VrightNew.Appearance.Font");
      labelControl_PullPower45VrightNew.Name = "labelControl_PullPower45VrightNew";
      // 
      // labelControl_PullPower45VleftNew
      // 
      resources.ApplyResources(labelControl_PullPower45VleftNew, "labelControl_PullPower45VleftNew");
      labelControl_PullPower45VleftNew.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl_PullPower45VleftNew.Appearance.Font");
      labelControl_PullPower45VleftNew.Name = "labelControl_PullPower45VleftNew";
      // 
      // simpleButtonReady
      // 
      resources.ApplyResources(simpleButtonReady, "simpleButtonReady");
      simpleButtonReady.Image = resEdeConfigImages.check2;
      simpleButtonReady.Name = "simpleButtonReady";
      simpleButtonReady.Click += new EventHandler(simpleButtonReady_Click);
      // 
      // labelControl_PullPower15VrightNew
      // 
      resources.ApplyResources(labelControl_PullPower15VrightNew, "labelControl_PullPower15VrightNew");
      labelControl_PullPower15VrightNew.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl_PullPower15VrightNew.Appearance.Font");
      labelControl_PullPower15VrightNew.Name = "labelControl_PullPower15VrightNew";
      // 
      // labelControl_PullPower15VleftNew
      // 
      resources.ApplyResources(labelControl_PullPower15VleftNew, "labelControl_PullPower15VleftNew");
      labelControl_PullPower15VleftNew.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl_PullPower15VleftNew.Appearance.Font");
      labelControl_PullPower15VleftNew.Name = "labelControl_PullPower15VleftNew";
      // 
      // labelControl14
      // 
      resources.ApplyResources(labelControl14, "labelControl14");
      labelControl14.Name = "labelControl14";
      // 
      // labelControl15
      // 
      resources.ApplyResources(labelControl15, "labelControl15");
      labelControl15.Name = "labelControl15";
      // 
      // labelControl16
      // 
      resources.ApplyResources(labelControl16, "labelControl16");
      labelControl16.Name = "labelControl16";
      // 
      // labelControl17
      // 
      resources.ApplyResources(labelControl17, "labelControl17");
      labelControl17.Name = "labelControl17";
      // 
      // panelControl6
      // 
      panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      resources.ApplyResources(panelControl6, "panelControl6");
      panelControl6.Name = "panelControl6";
      // 
      // groupControlActiveValues
      // 
      groupControlActiveValues.AppearanceCaption.Options.UseTextOptions = true;
      groupControlActiveValues.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      groupControlActiveValues.Controls.Add(labelControl_PullPower45VrightOld);
      groupControlActiveValues.Controls.Add(labelControl_PullPower45VleftOld);
      groupControlActiveValues.Controls.Add(simpleButtonStartStopCalibration);
      groupControlActiveValues.Controls.Add(labelControl_PullPower15VrightOld);
      groupControlActiveValues.Controls.Add(labelControl_PullPower15VleftOld);
      groupControlActiveValues.Controls.Add(labelControl5);
      groupControlActiveValues.Controls.Add(labelControl4);
      groupControlActiveValues.Controls.Add(labelControl3);
      groupControlActiveValues.Controls.Add(labelControl2);
      resources.ApplyResources(groupControlActiveValues, "groupControlActiveValues");
      groupControlActiveValues.Name = "groupControlActiveValues";
      // 
      // labelControl_PullPower45VrightOld
      // 
      resources.ApplyResources(labelControl_PullPower45VrightOld, "labelControl_PullPower45VrightOld");
      labelControl_PullPower45VrightOld.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl_PullPower45VrightOld.Appearance.Font");
      labelControl_PullPower45VrightOld.Name = "labelControl_PullPower45VrightOld";
      // 
      // labelControl_PullPower45VleftOld
      // 
      resources.ApplyResources(labelControl_PullPower45VleftOld, "labelControl_PullPower45VleftOld");
      labelControl_PullPower45VleftOld.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl_PullPower45VleftOld.Appearance.Font");
      labelControl_PullPower45VleftOld.Name = "labelControl_PullPower45VleftOld";
      // 
      // simpleButtonStartStopCalibration
      // 
      resources.ApplyResources(simpleButtonStartStopCalibration, "simpleButtonStartStopCalibration");
      simpleButtonStartStopCalibration.Image = resEdeConfigImages.AbgleichStart;
      simpleButtonStartStopCalibration.Name = "simpleButtonStartStopCalibration";
      simpleButtonStartStopCalibration.Click += new EventHandler(simpleButtonStartStopCalibration_Click);
      // 
      // labelControl_PullPower15VrightOld
      // 
      resources.ApplyResources(labelControl_PullPower15VrightOld, "labelControl_PullPower15VrightOld");
      labelControl_PullPower15VrightOld.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl_PullPower15VrightOld.Appearance.Font");
      labelControl_PullPower15VrightOld.Name = "labelControl_PullPower15VrightOld";
      // 
      // labelControl_PullPower15VleftOld
      // 
      resources.ApplyResources(labelControl_PullPower15VleftOld, "labelControl_PullPower15VleftOld");
      labelControl_PullPower15VleftOld.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl_PullPower15VleftOld.Appearance.Font");
      labelControl_PullPower15VleftOld.Name = "labelControl_PullPower15VleftOld";
      // 
      // labelControl5
      // 
      resources.ApplyResources(labelControl5, "labelControl5");
      labelControl5.Name = "labelControl5";
      // 
      // labelControl4
      // 
      resources.ApplyResources(labelControl4, "labelControl4");
      labelControl4.Name = "labelControl4";
      // 
      // labelControl3
      // 
      resources.ApplyResources(labelControl3, "labelControl3");
      labelControl3.Name = "labelControl3";
      // 
      // labelControl2
      // 
      resources.ApplyResources(labelControl2, "labelControl2");
      labelControl2.Name = "labelControl2";
      // 
      // panelControl5
      // 
      panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      resources.ApplyResources(panelControl5, "panelControl5");
      panelControl5.Name = "panelControl5";
      // 
      // panelControl4
      // 
      panelControl4.ContentImage = resEdeConfigImages.AbgleichSchiebestrom;
      panelControl4.Controls.Add(labelControlShowBusy);
      resources.ApplyResources(panelControl4, "panelControl4");
      panelControl4.Name = "panelControl4";
      // 
      // labelControlShowBusy
      // 
      resources.ApplyResources(labelControlShowBusy, "labelControlShowBusy");
      labelControlShowBusy.Appearance.Image = resEdeConfigImages.AbgleichBusy;
      labelControlShowBusy.ImageAlignToText = ImageAlignToText.LeftCenter;
      labelControlShowBusy.Name = "labelControlShowBusy";
      // 
      // panelControl3
      // 
      panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      resources.ApplyResources(panelControl3, "panelControl3");
      panelControl3.Name = "panelControl3";
      // 
      // panelControl2
      // 
      panelControl2.Controls.Add(labelControl1);
      resources.ApplyResources(panelControl2, "panelControl2");
      panelControl2.Name = "panelControl2";
      // 
      // labelControl1
      // 
      labelControl1.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl1.Appearance.Font");
      labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      resources.ApplyResources(labelControl1, "labelControl1");
      labelControl1.Name = "labelControl1";
      // 
      // ucTraktorCalibration
      // 
      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(panelControl1);
      Name = "ucTraktorCalibration";
      ((ISupportInitialize)panelControl1).EndInit();
      panelControl1.ResumeLayout(false);
      ((ISupportInitialize)groupControlNewValues).EndInit();
      groupControlNewValues.ResumeLayout(false);
      groupControlNewValues.PerformLayout();
      ((ISupportInitialize)panelControl6).EndInit();
      ((ISupportInitialize)groupControlActiveValues).EndInit();
      groupControlActiveValues.ResumeLayout(false);
      groupControlActiveValues.PerformLayout();
      ((ISupportInitialize)panelControl5).EndInit();
      ((ISupportInitialize)panelControl4).EndInit();
      panelControl4.ResumeLayout(false);
      panelControl4.PerformLayout();
      ((ISupportInitialize)panelControl3).EndInit();
      ((ISupportInitialize)panelControl2).EndInit();
      panelControl2.ResumeLayout(false);
      ResumeLayout(false);
    }
    #endregion
  }
}
