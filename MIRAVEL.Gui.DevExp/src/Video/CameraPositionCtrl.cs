/*
 * Shows four direction buttons in a borderless, topmost overlay form and passes the user's choice
 * to the view model. A button click calls the matching view model handler and hides the form, and
 * hiding the form fires VisibleChanged, which notifies the view model again. The public methods
 * can be called from any thread because each one first marshals itself onto the application's
 * synchronizing control. DisablePositionButtons and ResetHighLightedPositionButtons share the
 * disabled flag that HighlightPositionButton checks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MIRAVEL.Common.Interface;
using MIRAVEL.Gui.Interface.Dialogs;
using MIRAVEL.Gui.Interface.Video;
using MIRAVEL.Hardware.Interface.Common;

namespace MIRAVEL.Gui.DevExp.Video
{
  public partial class CameraPositionCtrl : XtraForm, IViCameraPositionCtrl, IViVideoPreviewOverlayedControl
  {
    /// <summary>
    /// Set by DisablePositionButtons and cleared only by ResetHighLightedPositionButtons; while it
    /// is set, HighlightPositionButton changes nothing.
    /// </summary>
    private bool m_ButtonsDisabled;

    public CameraPositionCtrl()
    {
      InitializeComponent();
    }

    #region IViCameraPositionCtrl

    public IVmCameraPositionCtrl ViewModel { get; set; }

    public void HighlightPositionButton(EDefaultHeadPositions aButton) 
    {
      if (MIRAVELApplication.Instance.SynchronizeControl.InvokeRequired)
      {
        // Invoke blocks the caller until the UI thread has run the call again; that second call
        // passes the check and does the work.
        MIRAVELApplication.Instance.SynchronizeControl.Invoke(new MethodInvoker(() => { this.HighlightPositionButton(aButton); }));
        return;
      }
      if (m_ButtonsDisabled) { return; }
      // Any value other than these four leaves every button image unchanged.
      switch (aButton)
      {
        case EDefaultHeadPositions.RIGHT_SIDE:
          button90Right.Image = (Image)resImagesBob.nav_right_blueSelected;
          break;
        case EDefaultHeadPositions.LEFT_SIDE:
          button90Left.Image = (Image)resImagesBob.nav_left_blueSelected;
          break;
        case EDefaultHeadPositions.TOP_SIDE:
          button90Top.Image = (Image)resImagesBob.nav_up_blueSelected;
          break;
        case EDefaultHeadPositions.BOTTOM_SIDE:
          button90Bottom.Image =(Image) resImagesBob.nav_down_blueSelected;
          break;
      }
    }

    public void ResetHighLightedPositionButtons()
    {
      if (MIRAVELApplication.Instance.SynchronizeControl.InvokeRequired)
      {
        MIRAVELApplication.Instance.SynchronizeControl.Invoke(new MethodInvoker(() => { this.ResetHighLightedPositionButtons(); }));
        return;
      }
      // Undoes both DisablePositionButtons and HighlightPositionButton: the buttons are enabled
      // again, the label is hidden and the normal images are restored.
      m_ButtonsDisabled = false;
      this.button90Right.Enabled = true;
      this.button90Left.Enabled = true;
      this.button90Top.Enabled = true;
      this.button90Bottom.Enabled = true;
      this.labelControlInfoNotPosible.Visible = false;
      button90Right.Image =(Image) resImagesBob.nav_right_blue;
      button90Left.Image = (Image)resImagesBob.nav_left_blue;
      button90Top.Image = (Image)resImagesBob.nav_up_blue;
      button90Bottom.Image = (Image)resImagesBob.nav_down_blue;
    }

    public void DisablePositionButtons()
    {
      if (MIRAVELApplication.Instance.SynchronizeControl.InvokeRequired)
      {
        MIRAVELApplication.Instance.SynchronizeControl.Invoke(new MethodInvoker(() => { this.DisablePositionButtons(); }));
        return;
      }
      m_ButtonsDisabled = true;
      this.button90Right.Enabled = false;
      this.button90Left.Enabled = false;
      this.button90Top.Enabled = false;
      this.button90Bottom.Enabled = false;
      // The text is built only here, so CameraName must be set before this call; a later change to
      // the name does not update the label.
      this.labelControlInfoNotPosible.Text = string.Format(resMessageText.CameraPositionNotPossible, CameraName);
      this.labelControlInfoNotPosible.Visible = true;
    }

    public string CameraName { get; set; }

    #endregion


    private void button90Left_Click(object sender, EventArgs e)
    {
      if (ViewModel != null) 
      { 
        ViewModel.On90LeftClick();
      }
      // Hiding the form raises VisibleChanged, so each click first calls its own handler and then
      // OnCameraPositionControlVisibleChangedToFalse.
      this.Visible = false;
    }

    private void button90Right_Click(object sender, EventArgs e)
    {
      if (ViewModel != null)
      {
        ViewModel.On90RightClick();
      }
      this.Visible = false;
    }

    private void button90Top_Click(object sender, EventArgs e)
    {
      if (ViewModel != null)
      {
        ViewModel.On90TopClick();
      }
      this.Visible = false;
    }

    private void button90Bottom_Click(object sender, EventArgs e)
    {
      if (ViewModel != null)
      {
        ViewModel.On90BottomClick();
      }
      this.Visible = false;
    }

    private void panel1_Click(object sender, EventArgs e)
    {
      // A click on the panel outside the buttons closes the overlay without choosing a position.
      this.Visible = false;
    }

    

    private void CameraPositionCtrl_VisibleChanged(object sender, EventArgs e)
    {
      // Only the change to hidden is reported; showing the form does not call the view model.
      if (!this.Visible) 
      {
        if (this.ViewModel != null)
        {
          this.ViewModel.OnCameraPositionControlVisibleChangedToFalse();
        }
      }
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // Escape is handled here first, and only an unhandled key goes to the base form.
      bool handled = this.ProcessCmdKeyIntern(ref msg, keyData);
      if (!handled)
      {
        handled = base.ProcessCmdKey(ref msg, keyData);
      }
      return handled;
    }

    public bool ProcessCmdKeyIntern(ref Message msg, Keys keyData)
    {
      bool handled = false;
      // While the form is hidden it returns false, so every key passes on to the base handling.
      if (!this.Visible) { return handled; }
      if (keyData == Keys.Escape)
      {
        this.Visible = false;
        handled = true;
      }
      return handled;
    }

    public EDialogPositions DialogPosition { get; set; }
  }
}
