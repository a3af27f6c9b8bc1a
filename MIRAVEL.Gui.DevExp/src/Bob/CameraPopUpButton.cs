/*
 * Extends the camera button with an arrow button docked to one side that opens and closes a pop-up
 * panel. TogglePopUp works out the button's position relative to the panel's managing control,
 * passes it to a positioning strategy, and stores whether the panel is now showing. The arrow's
 * back colour then reflects both that state and On. The arrow's position, size and visibility
 * properties work together: changing the position re-applies the stored width.
 */
using DevExpress.XtraEditors;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm.PopUps;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MIRAVEL.Gui.DevExp.Bob
{
  public partial class CameraPopUpButton : CameraButton, ITouchPanelPopUpButton
  {
    [Category("MIRAVEL PopUp-Menü")]
    [Description("Ausrichtung des PopUp-Menüs")]
    [DefaultValue(DevExpress.XtraEditors.Alignment.Center)]
    public Alignment PopUpMenuAlignment { get; set; } = Alignment.Center;

    [Category("MIRAVEL PopUp-Menü")]
    [Description("Das hier gesetzte Panel wird als PopUp-Menü angezeigt.")]
    public virtual ITouchPanelPopUp PopUpMenuPanel { get; set; }

    /// <summary>
    /// Set from the panel's toggle result and cleared by HidePopUp; SetBackColorArrowButton and
    /// IsPopUpShowing read it.
    /// </summary>
    private bool m_PopUpShowing;

    #region TriState mit PopUp
    public override bool On
    {
      get
      {
        return base.On;
      }
      set
      {
        base.On = value;
        // The arrow is recoloured after the base has updated On, so its colour matches the new
        // state.
        SetBackColorArrowButton();
      }
    }

    public override bool ButtonVisible
    {
      get
      {
        return base.ButtonVisible;
      }
      set
      {
        base.ButtonVisible = value;
        // The arrow shows only when both the button and PopUpArrowVisible allow it; for example,
        // ButtonVisible true with PopUpArrowVisible false keeps it hidden.
        ArrowButton.Visible = value && PopUpArrowVisible;
      }
    }
    private void SetBackColorArrowButton()
    {
      // Showing and on gives DarkKhaki, showing and off gives Gainsboro, on alone gives
      // ColorButtonOn, and otherwise Color.Empty returns the arrow to its default appearance.
      if (m_PopUpShowing && On)
        ArrowButton.Appearance.BackColor = Color.DarkKhaki;
      else if (m_PopUpShowing && !On)
        ArrowButton.Appearance.BackColor = Color.Gainsboro;
      else if (On)
        ArrowButton.Appearance.BackColor = ColorButtonOn;
      else
        ArrowButton.Appearance.BackColor = Color.Empty;
    }
    #endregion

    #region PopUp

    #region Events
    private void arrowButton_Click(object sender, System.EventArgs e)
    {
      // Both the pointer-down and click handlers toggle the pop-up.
      TogglePopUp();
    }
    private void arrowButton_PointerDown(object sender, System.EventArgs e, ref bool handled)
    {
      handled = true;
      this.TogglePopUp();
    }
    #endregion
    /// <summary>
    ///  PopUp in Abhängigkeit vom aktuellen Sichtbarkeitsstatus an- oder ausblenden
    /// </summary>
    public void TogglePopUp()
    {
      if (PopUpMenuPanel != null)
      {
        // The rectangle combines the position relative to the managing control with this control's
        // own Width and Height; a null toggle result counts as not showing.
        var positionOfButton = DeterminePopUpButtonPosition();
        m_PopUpShowing = PopUpMenuPanel?.TogglePopUp(
          PopUpPositioningStrategyFactory.Instance.CreateButtonPopUpPositioningStrategy(
            new Rectangle(positionOfButton.X, positionOfButton.Y, Width, Height),
            PopUpArrowPosition,
            PopUpMenuAlignment)) ?? false;
        SetBackColorArrowButton();
      }
    }

    private Point DeterminePopUpButtonPosition()
    {
      int left = 0;
      int top = 0;
      // If the managing control is not a Control, the position stays at (0, 0).
      if (PopUpMenuPanel.PopUpMenuPanelManagingControl is Control aMenuPanelManagingControl)
      {
        Control currentElementBeeingPositioned = this;
        // Adds up Left and Top along the parent chain, stopping before the managing control or at
        // the top. For example, a button at (10, 5) in a panel at (100, 40) whose parent is the
        // managing control gives (110, 45).
        do
        {
          left += currentElementBeeingPositioned.Left;
          top += currentElementBeeingPositioned.Top;
          currentElementBeeingPositioned = currentElementBeeingPositioned.Parent;
        }
        while (currentElementBeeingPositioned != null && currentElementBeeingPositioned != aMenuPanelManagingControl);
      }
      return new Point(left, top);
    }

    /// <summary>
    /// PopUp ausblenden
    /// </summary>
    public void HidePopUp()
    {
      // Hides the panel directly without going through its toggle, then resets the state and the
      // arrow colour.
      PopUpMenuPanel.Visible = false;
      m_PopUpShowing = false;
      SetBackColorArrowButton();
    }

    /// <summary>
    /// PopUp vorbereiten
    /// </summary>
    public void PreparePopUp()
    {
    }


    private bool m_PopUpArrowVisible;
    [Category("MIRAVEL PopUp-Menü")]
    [Description("Sichtbarkeit des PopUp-Pfeils-Buttons.")]
    [DefaultValue(false)]
    public bool PopUpArrowVisible
    {
      get { return m_PopUpArrowVisible; }
      set
      {
        m_PopUpArrowVisible = value;
        // Does not check ButtonVisible, unlike the ButtonVisible setter. WinForms docks controls
        // in z-order, so bringing Button to the front changes how it shares space with the arrow.
        ArrowButton.Visible = value;
        if (value)
          Button.BringToFront();
      }
    }

    /// <summary>
    /// Left matches the left-pointing image the designer assigns to the arrow at start-up.
    /// </summary>
    private DockStyle m_PopUpArrowPosition = DockStyle.Left;
    [Category("MIRAVEL PopUp-Menü")]
    [Description("Position des PopUp-Pfeils-Buttons")]
    [DefaultValue(DockStyle.Left)]
    public DockStyle PopUpArrowPosition
    {
      get { return m_PopUpArrowPosition; }
      set
      {
        m_PopUpArrowPosition = value;
        ArrowButton.Dock = value;
        // Left and Right set the arrow's width, and Top and Bottom set its height, both from
        // PopUpArrowWidth; any other dock style clears the image and leaves the size unchanged.
        switch (value)
        {
          case DockStyle.Left:
            ArrowButton.Image = resImagesBob.PopUpButtonArrowLeft;
            ArrowButton.Width = PopUpArrowWidth;
            break;
          case DockStyle.Right:
            ArrowButton.Image = resImagesBob.PopUpButtonArrowRight;
            ArrowButton.Width = PopUpArrowWidth;
            break;
          case DockStyle.Top:
            ArrowButton.Image = resImagesBob.PopUpButtonArrowUp;
            ArrowButton.Height = PopUpArrowWidth;
            break;
          case DockStyle.Bottom:
            ArrowButton.Image = resImagesBob.PopUpButtonArrowDown;
            ArrowButton.Height = PopUpArrowWidth;
            break;
          default:
            ArrowButton.Image = null;
            break;
        }
      }
    }

    private int m_PopUpArrowWidth = 30;
    [Category("MIRAVEL PopUp-Menü")]
    [Description("Breite bzw. Höhe des PopUp-Pfeils-Buttons")]
    [DefaultValue(30)]
    public int PopUpArrowWidth
    {
      get { return m_PopUpArrowWidth; }
      set
      {
        m_PopUpArrowWidth = value;
        // Applied to width or height according to the current position; for other dock styles the
        // value is only stored until PopUpArrowPosition is set again.
        switch (PopUpArrowPosition)
        {
          case DockStyle.Left:
          case DockStyle.Right:
            ArrowButton.Width = value;
            break;
          case DockStyle.Top:
          case DockStyle.Bottom:
            ArrowButton.Height = value;
            break;
        }
      }
    }

    #region ISynchronizeInvoke Members

    public ISynchronizeInvoke SynchronizingObject
    {
      // A Control implements ISynchronizeInvoke, so callers can marshal calls onto this control's
      // UI thread.
      get { return this; }
    }
    #endregion

    #region MIRAVEL.Gui.Interface.Bob.ITouchPanelPopUpButton Members

    public bool IsPopUpShowing
    {
      get { return m_PopUpShowing; }
    }

    #endregion

    #endregion

    public event System.EventHandler OnControlHandleCreated;

    protected override void OnHandleCreated(System.EventArgs e)
    {
      // The event is raised after the base call, so the handle already exists when subscribers
      // run.
      base.OnHandleCreated(e);
      if(OnControlHandleCreated != null)
        OnControlHandleCreated(this, e);
    }

    public CameraPopUpButton()
    {
      InitializeComponent();

      ArrowButton.PointerDown += this.arrowButton_PointerDown;
      ArrowButton.Click += this.arrowButton_Click;
    }

    #region Ebene der Elemente

    public bool IsButtonAreaEnabled
    {
      // Write-only and evaluated once: setting true while the control is disabled leaves the part
      // disabled, and a later change to Enabled does not re-apply it.
      set { CameraControlButton.Enabled = value && Enabled; }
    }

    public bool IsArrowButtonEnabled
    {
      set { ArrowButton.Enabled = value && Enabled; }
    }
    #endregion
    #region Färbung
    protected override void SetColorState()
    {
      // The arrow gets the critical colour first, then the base colours the main button.
      if (Enabled && CriticalStateUseBackgroundColor)
        SetCriticalButtonBackgroundColour(ArrowButton);
      base.SetColorState();
    }

    protected override void SetDefaultState()
    {
      if (CriticalStateUseBackgroundColor)
        SetDefaultBackgroundColour(ArrowButton);
      base.SetDefaultState();
    }

    protected override void SetDefaultStateWhileBlinking()
    {
      // Calls the override below, which clears the arrow's colour before the base resets the main
      // button.
      if (CriticalStateUseBackgroundColor)
        SetDefaultBackgroundColour();
      base.SetDefaultStateWhileBlinking();
    }

    protected override void SetDefaultBackgroundColour()
    {
      ArrowButton.Appearance.BackColor = Color.Empty;
      base.SetDefaultBackgroundColour();
    }
    #endregion
  }
}
