/*
 * Wraps a pointer-aware DevExpress button in a user control and turns its raw mouse and pointer
 * events into this control's own events. These include a click that can repeat while the button is
 * held and a long-press event after 500 ms. Every input handler also tells an optional popup panel
 * manager whether to stop, restart or start its hide timer, so a panel stays open while the button
 * is held. A second path shows a warning or critical state, either as a background color or as an
 * icon merged onto the button image; the critical state alternates between its marked look and the
 * default look on a blinking timer. The repeat, long-press and blinking timers are created only
 * when needed, are shared by the handlers, and are disposed together with the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MIRAVEL.Common.Image;
using MIRAVEL.Common.Interface.Hardware;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob;
using MIRAVEL.Gui.Interface.Bob.BopControlForm;
using Control = System.Windows.Forms.Control;
using Timer = System.Windows.Forms.Timer;

namespace MIRAVEL.Gui.DevExp.Bob
{
  /// <summary>
  /// CameraButton from all Bob-forms.
  /// </summary>
  public class CameraButton : UserControl, ICameraButtonWithCriticalState, ICameraButton, ICameraButtonContainerElement
  {
    /// <summary>
    /// Long-press delay. CreateBlinkingTimer also uses it as the blinking half-period, so changing
    /// it changes both.
    /// </summary>
    private const int LONG_PRESS_INTERVAL_IN_MS = 500;

    /// <summary>
    /// The caller's original image. It is kept separate from any merged overlay so the plain image
    /// can be restored when the state goes back to normal.
    /// </summary>
    private Image m_ButtonImage;
    /// <summary>
    /// Read only when ExtentionKit is assigned; on its own it changes nothing on screen.
    /// </summary>
    private EExtentionKitBehavior m_ExtentionKitBehavior;
    /// <summary>
    /// Last value assigned through ExtentionKit. The visible effect depends on the behavior that
    /// was active at that moment.
    /// </summary>
    private bool m_ExtentionKit;
    /// <summary>
    /// When true, SetImageToButton and ShowButtonImageWhileNotVisible also place the image on this
    /// control's background.
    /// </summary>
    private bool m_ShowButtonImageWhileNotVisible;
    /// <summary>
    /// Backing delegate for OnLongPress. Whether it is null decides when m_LongPressTimer is
    /// created and when it is disposed.
    /// </summary>
    private EventHandler m_OnLongPress;
    /// <summary>
    /// Created on the first press that has repeat enabled. Its Interval is read from RepeatTime
    /// only at creation, so later changes to RepeatTime do not reach an existing timer.
    /// </summary>
    private Timer m_RepeatTimer;
    /// <summary>
    /// Set by every repeat tick and cleared by each new press. The Click handler reads it to
    /// swallow the click that ends a press which already produced repeats.
    /// </summary>
    private bool m_Repeated;
    /// <summary>
    /// Backing value of On. SetDefaultBackgroundColour(SimpleButton) also reads it to choose
    /// between ColorButtonOn and Color.Empty.
    /// </summary>
    private bool m_On;
    /// <summary>
    /// Backing value of ButtonTransparent. The On setter also reads it to choose border style and
    /// back colors.
    /// </summary>
    private bool m_ButtonTransparent;
    /// <summary>
    /// Current critical state. It is compared on assignment so that only real changes redraw, and
    /// SetColorState reads it to pick the overlay or the color.
    /// </summary>
    private ECriticalStates m_CriticalState;
    /// <summary>
    /// Its Tag holds a bool: true means the next tick draws the marked state, false means it draws
    /// the default state.
    /// </summary>
    private Timer m_BlinkingTimer;
    /// <summary>
    /// Exists only while OnLongPress has subscribers. The press handlers start it and the release
    /// handlers stop it, both through null-conditional calls.
    /// </summary>
    private Timer m_LongPressTimer;
    /// <summary>
    /// Bitmap that SetColorState produced by merging. This control owns it so it can dispose it
    /// when it is replaced. It is null whenever the button shows the original image.
    /// </summary>
    private Image m_MergedImage;
    private IContainer components;

    /// <summary>
    ///   Der eigentliche Button.
    /// </summary>
    protected PointerEventButton CameraControlButton;

    /// <summary>
    ///   Sichtbarkeit des CameraButtons.
    /// </summary>
    [Browsable(false)]
    public bool CameraButtonVisible { get; set; } = true;

    /// <summary>
    ///   Intervall des Wiederholungstimers.
    /// </summary>
    [Category(@"MIRAVEL Ereignis OnFingerDownOrMouseClick")]
    [Description(
      @"Das Ereignis OnFingerDownOrMouseClick wird bei gedrücktem Finger odergedrückter linker Mousetaste entsprechend diesem Interval wiederholt ausgelöst")]
    [DefaultValue(200)]
    public int RepeatTime { get; set; } = 200;

    /// <summary>
    ///   Farbe mit welcher der Button gezeichnet wird, wenn er aktiv (ON) ist.
    /// </summary>
    [Browsable(false)]
    public Color ColorButtonOn { get; set; } = Color.Khaki;

    /// <summary>
    /// Farbe mit welcher der Button gezeichnet wird, wenn der kritische Wert überschritten ist.
    /// </summary>
    [Browsable(false)]
    public Color CriticalStateColorDanger { get; set; } = Color.Red;

    /// <summary>
    /// Farbe mit welcher der Button gezeichnet wird, wenn der Warnwert überschritten ist.
    /// </summary>
    [Browsable(false)]
    public Color CriticalStateColorWarning { get; set; } = Color.Yellow;

    /// <summary>
    /// Defaultkonstruktor.
    /// </summary>
    public CameraButton()
    {
      // InitializeComponent has to run first because it creates CameraControlButton, which the
      // following lines configure.
      this.InitializeComponent();
      this.CameraControlButton.ImageLocation = ImageLocation.TopCenter;
      this.CameraControlButton.Text = @"";
      this.CameraControlButton.AllowFocus = false;
      // Click is wired here and not in InitializeComponent. This handler is the only place that
      // raises ButtonClick.
      this.CameraControlButton.Click += this.CameraControlButton_Click;
    }

    /// <summary>
    /// Der aktuelle <see cref="IPopUpMenuPanelManager"/> welcher die Sichtbarkeit dieses Buttons und weiterer Buttons steuert.
    /// Ist die Property den Wert null, ist kein <see cref="IPopUpMenuPanelManager"/> gesetzt.
    /// </summary>
    [Browsable(false)]
    public virtual IPopUpMenuPanelManager PopUpMenuPanelManager { get; set; }

    /// <summary>
    /// EventHandler, if a MouseClick or a FingerDown/Up triggers the Repeat-Event.
    /// </summary>
    protected void CameraControlButton_Click(object sender, EventArgs e)
    {
      // With repeat on, once a held press has produced at least one tick, the click that follows
      // the release is ignored so the action does not run an extra time. A press released before
      // the first tick leaves m_Repeated false, and that click still goes through.
      if (this.RepeatOnFingerDownOrMouseClick && m_Repeated)
        return;

      // Each subscribed event is raised in turn, ButtonClick first. Before each one the manager's
      // hide timer is restarted so the panel does not close while the handler runs.
      if (ButtonClick != null)
      {
        PopUpMenuPanelManager?.RestartHideTimer();
        ButtonClick.Invoke(sender, e);
      }

      if (OnFingerDownOrMouseClick != null)
      {
        PopUpMenuPanelManager?.RestartHideTimer();
        OnFingerDownOrMouseClick.Invoke(sender, e);
      }
    }

    /// <summary>
    /// Callback, if Finger or Mouse leaves the Button
    /// </summary>
    protected void CameraControlButton_PointerLeave(object sender, EventArgs e, ref bool handled)
    {
      // Leaving the button starts the hide countdown again, but only when down-style handlers
      // exist, because only then can PointerDown have stopped it.
      if (ButtonPointerDown != null || OnFingerDownOrMouseClick != null)
        PopUpMenuPanelManager?.StartHideTimer();

      ButtonPointerLeave?.Invoke(sender, e, ref handled);
    }

    /// <summary>
    /// Callback, if Finger or Mouse move start Button up
    /// </summary>
    protected void CameraControlButton_PointerUpdate(object sender, EventArgs e, ref bool handled)
    {
      // Only forwards the event. handled is passed by ref so subscribers can mark the pointer
      // event as consumed.
      if (ButtonPointerUpdate != null)
        ButtonPointerUpdate.Invoke(sender, e, ref handled);
    }
    

    /// <summary>
    /// Callback, if the left Mouse-button or the Finger is up.
    /// </summary>
    protected void CameraControlButton_PointerUp(object sender, EventArgs e, ref bool handled)
    {
      // Ends auto-repeat. m_Repeated is left as it is so the Click that follows can still see that
      // repeats happened.
      if (this.RepeatOnFingerDownOrMouseClick)
      {
        StopRepeatTimer();
      }
      
      // Resumes hiding now that the press that may have stopped the hide timer has ended.
      if (ButtonPointerDown != null || OnFingerDownOrMouseClick != null)
      {
        PopUpMenuPanelManager?.StartHideTimer();
      }

      // A release before 500 ms stops the long-press timer, so a short press never raises
      // OnLongPress.
      m_LongPressTimer?.Stop();

      if (ButtonPointerUp != null)
      {
        ButtonPointerUp.Invoke(sender, e, ref handled);
      }
    }

    /// <summary>
    /// Callback, if the left Mouse-button or the Finger is down.
    /// </summary>
    protected void CameraControlButton_PointerDown(object sender, EventArgs e, ref bool handled)
    {
      // Auto-repeat starts on the press itself. The first repeat comes after RepeatTime ms, 200 by
      // default, and then one follows every interval until release.
      if (this.RepeatOnFingerDownOrMouseClick)
        StartRepeatTimer();

      // The timer is null when nobody subscribed to OnLongPress, and then no long-press tracking
      // happens.
      m_LongPressTimer?.Start();

      if (ButtonPointerDown != null || OnFingerDownOrMouseClick != null)
      {
        // If a release or leave handler is subscribed, the hide timer is stopped for the whole
        // press, because those paths will start it again. Otherwise nothing would resume it, so it
        // is only restarted and the panel can still close.
        if (ButtonPointerUp != null || ButtonPointerLeave != null)
          PopUpMenuPanelManager?.StopHideTimer();
        else
          PopUpMenuPanelManager?.RestartHideTimer();

      }

      // ButtonPointerDown runs first, so anything it sets in handled can be overwritten just
      // below.
      ButtonPointerDown?.Invoke(sender, e, ref handled);
      
      if (OnFingerDownOrMouseClick != null)
      {
        // handled is forced to true whenever OnFingerDownOrMouseClick has subscribers, whatever
        // ButtonPointerDown decided. The event then fires on touch-down rather than waiting for a
        // click.
        handled = true;
        OnFingerDownOrMouseClick.Invoke(sender, e);
      }
    }

    /// <summary>
    /// Callback, if the left Mouse-button is down.
    /// </summary>
    protected void CameraControlButton_MouseDown(object sender, MouseEventArgs e)
    {
      // The mouse path repeats the repeat and long-press start of the pointer path, so both kinds
      // of input get the same timing.
      if (this.RepeatOnFingerDownOrMouseClick)
        StartRepeatTimer();

      m_LongPressTimer?.Start();

      // Same hide-timer rule as PointerDown, but it only considers ButtonMouseDown and
      // ButtonMouseUp subscribers.
      if (ButtonMouseDown != null)
      {
        if (ButtonMouseUp != null)
          PopUpMenuPanelManager?.StopHideTimer();
        else
          PopUpMenuPanelManager?.RestartHideTimer();
      }

      ButtonMouseDown?.Invoke(sender, e);
    }

    /// <summary>
    /// Callback, if the left Mouse-button is up.
    /// </summary>
    protected void CameraControlButton_MouseUp(object sender, MouseEventArgs e)
    {
      // Stopping here keeps m_Repeated intact for the Click that WinForms raises after MouseUp.
      if (this.RepeatOnFingerDownOrMouseClick)
      {
        StopRepeatTimer();
      }

      m_LongPressTimer?.Stop();

      // Hiding is resumed only when a mouse-down handler exists, because only then can MouseDown
      // have stopped it.
      if (ButtonMouseDown != null)
      {
        PopUpMenuPanelManager?.StartHideTimer();
      }
        
      ButtonMouseUp?.Invoke(sender, e);
    }

    #region public Properties

    /// <summary>
    ///   Angezeigter Button in einem definierten Layout, in welchem Reihenfolge der Button dargestellt wird.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(
      @"Die Reihenfolge der Buttons in der Buttonleiste wird abhängig von dieser Eigenschaft festgelegt")]
    public int ButtonOrder { get; set; }

    /// <summary>
    ///   Trennen dieses Buttons von einem vorangegangenen.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(
      @"Vor dem Button wird ein Zwischenraum gesetzt, um diesen Button von dem vorherigen Button abzusetzen")]
    public bool ButtonSeperator { get; set; }


    /// <summary>
    ///   Bild des Buttons.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(@"Bild, das im Button angezeigt wird.")]
    public Image ButtonImage
    {
      get { return m_ButtonImage; }
      set
      {
        // The original image is always stored first, because every redraw below takes it from this
        // field.
        m_ButtonImage = value;
        // In background-color mode no overlay is ever merged, so the image can be put on the
        // button directly.
        if (CriticalStateUseBackgroundColor)
        {
          CameraControlButton.Image = m_ButtonImage;
        }

        var useDefaulState = false;
        // Redraws for the current state so a new image picks up the warning or critical look at
        // once. For eCritical the blinking timer's Tag decides: true runs SetColorState, while
        // false or a missing timer runs SetDefaultState.
        switch (CriticalState)
        {
          case ECriticalStates.eWarning:
            SetColorState();
            break;
          case ECriticalStates.eCritical:
            useDefaulState = (m_BlinkingTimer != null && (m_BlinkingTimer.Tag is bool)
                              && (bool) m_BlinkingTimer.Tag);
            if (useDefaulState)
            {
              SetColorState();
            }
            else
            {
              SetDefaultState();

            }

            break;
          default:
            SetDefaultState();
            break;
        }
      }
    }


    private void SetImageToButton(Image aImage)
    {
      // Used for both the original and the merged image. In image mode every state change passes
      // through here.
      CameraControlButton.Image = aImage;

      // Also mirrors the image onto this control's background. A merged warning or critical
      // overlay therefore stays visible while the inner button is hidden.
      if (m_ShowButtonImageWhileNotVisible)
      {
        this.BackgroundImageLayout = ImageLayout.Center;
        this.BackgroundImage = aImage;
      }
    }

    /// <summary>
    ///   Text des Buttons.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(@"Text, der im Button angezeigt wird.")]
    [DefaultValue("")]
    public string ButtonText
    {
      get { return this.CameraControlButton.Text; }
      set
      {
        // Null or empty text keeps the image centered at the top. Any text moves it to
        // ImageLocationWithText, which is MiddleCenter by default.
        if (string.IsNullOrEmpty(value))
          this.CameraControlButton.ImageLocation = ImageLocation.TopCenter;
        else this.CameraControlButton.ImageLocation = ImageLocationWithText;
        this.CameraControlButton.Text = value;
      }
    }

    /// <summary>
    ///   Font des Buttons.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(@"Font, der im Button angezeigt wird.")]
    public Font ButtonFont
    {
      get { return this.CameraControlButton.Font; }
      set { this.CameraControlButton.Font = value; }
    }


    /// <summary>
    ///   Verhalten des Buttons bei einer Verlängerungsanlage.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(@"Verhalten des Buttons im Verlängerungsmodus")]
    public EExtentionKitBehavior ExtentionKitBehavior
    {
      get { return this.m_ExtentionKitBehavior; }
      set { this.m_ExtentionKitBehavior = value; }
    }

    /// <summary>
    ///   Verlängerungsmode.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(@"Button im Modus Verlängerungsanlage entsprechend dem Verhalten anzeigen")]
    public bool ExtentionKit
    {
      get { return this.m_ExtentionKit; }
      set
      {
        this.m_ExtentionKit = value;
        // The behavior is taken from its value at this moment; changing ExtentionKitBehavior later
        // does not re-apply it. A behavior value not covered by the switch leaves the button
        // unchanged.
        switch (this.m_ExtentionKitBehavior)
        {
          case EExtentionKitBehavior.GrayOut:
            Enabled = !this.m_ExtentionKit;
            break;
          case EExtentionKitBehavior.InvisibleWithBackgroundImage:
            // The background image is enabled before the inner button is hidden, so the control
            // shows the icon as soon as the button disappears.
            if (this.m_ExtentionKit == true)
            {
              this.ShowButtonImageWhileNotVisible = true;
              this.ButtonVisible = false;
            }
            else
            {
              this.ShowButtonImageWhileNotVisible = false;
              this.ButtonVisible = true;
            }
            break;
          case EExtentionKitBehavior.Invisible:
            this.ButtonVisible = !this.m_ExtentionKit;
            break;
        }
      }
    }

    /// <summary>
    ///   Anzeigeeigenschaft des Buttons.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(
      @"Sichtbarkeit des Buttons. Zum Beispiel beim Aufrechten Bild. Bei einigen Kameras " +
      "kann die UPC zwar nicht eingeschaltet werden, zeigen aber an, wenn die Kamera aufrecht steht")]
    public virtual bool ButtonVisible
    {
      // Only the inner button is shown or hidden; this user control stays visible, which is what
      // lets the background image show through.
      get { return this.CameraControlButton.Visible; }
      set { this.CameraControlButton.Visible = value; }
    }

    /// <summary>
    ///   Ist der Button unsichtbar, kann das Image des Buttons als Background-Image verwendet werden.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(
      @"Ist der Button nicht sichtbar, so kann das Image des Buttons als Hintergrundbild verwendet werden.")]
    public bool ShowButtonImageWhileNotVisible
    {
      get { return m_ShowButtonImageWhileNotVisible; }
      set
      {
        m_ShowButtonImageWhileNotVisible = value;
        // Uses the original ButtonImage, never the merged overlay. Setting true with no image
        // clears the background.
        if (m_ShowButtonImageWhileNotVisible && this.ButtonImage != null)
        {
          this.BackgroundImageLayout = ImageLayout.Center;
          this.BackgroundImage = this.ButtonImage;
        }
        else
          this.BackgroundImage = null;
      }
    }

    /// <summary>
    ///   ToolTip, der angezeigt wird, wenn die Maus über dem Button ist.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(@"Tooltip des Buttons")]
    [Localizable(true)]
    public string ButtonToolTip
    {
      get { return this.CameraControlButton.ToolTip; }
      set { this.CameraControlButton.ToolTip = value; }
    }

    #endregion

    #region public events

    /// <summary>
    ///   Ereignis wird aufgerufen, wenn auf den Button geklickt wird.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(@"Ereignis Button-ClickObsolet! Bitte Ereignis OnFingerDownOrMouseClick verwenden!")]
    public event EventHandler ButtonClick;

    /// <summary>
    ///   Ereignis wird aufgerufen, wenn der Button mit der Maus gedrückt wird.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(@"Ereignis Button-MouseDown")]
    public event MouseEventHandler ButtonMouseDown;

    /// <summary>
    ///   Ereignis wird aufgerufen, wenn der Button mit der Maus losgelassen wird.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(@"Ereignis Button-MouseUp")]
    public event MouseEventHandler ButtonMouseUp;

    /// <summary>
    ///   Ereignis wird aufgerufen, wenn bei einem Touchpad der
    ///   Finger (Pointer) auf den Button gedrück wird.
    ///   Hinweis:
    ///   Das Ereignis MouseDown wird bei Touchpads nicht ausgelöst!
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(@"Ereignis wird aufgerufen, wenn bei einem Touchpad derFinger (Pointer) auf den Button gedrück wird. Hinweis:Das Ereignis MouseDown wird bei Touchpads nicht ausgelöst!")]
    public event EventHandlerWithHandled ButtonPointerUpdate;

    /// <summary>
    ///   Ereignis wird aufgerufen, wenn bei einem Touchpad ein gedrückter
    ///   Finger (Pointer) auf den Button wieder losgelassen wird.
    ///   Hinweis:
    ///   Beim Loslassen des Fingers werden nacheinander die Ereignisse
    ///   MouseDown
    ///   und
    ///   MouseUp
    ///   gefeuert.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(@"Ereignis wird aufgerufen, wenn bei einem Touchpad ein gedrückterFinger (Pointer) auf den Button wieder losgelassen wird. Hinweis:Beim Loslassen des Fingers werden nacheinander die Ereignisse MouseDownund MouseUp gefeuert.")]
    public event EventHandlerWithHandled ButtonPointerLeave;

    /// <summary>
    ///   Ereignis wird aufgerufen, wenn bei einem Touchpad der
    ///   Finger (Pointer) auf den Button gedrück wird.
    ///   Hinweis:
    ///   Das Ereignis MouseDown wird bei Touchpads nicht ausgelöst!Obsolet! Bitte Ereignis OnFingerDownOrMouseClick verwenden!
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(@"Ereignis wird aufgerufen, wenn bei einem Touchpad derFinger (Pointer) auf den Button gedrück wird.Hinweis: Das Ereignis MouseDown wird bei Touchpads nicht ausgelöst!Obsolet! Bitte Ereignis OnFingerDownOrMouseClick verwenden!")]
    public event EventHandlerWithHandled ButtonPointerDown;

    /// <summary>
    ///   Ereignis wird aufgerufen, wenn bei einem Touchpad der
    ///   Finger (Pointer) vom Button genommen wird.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(@"Ereignis wird aufgerufen, wenn bei einem Touchpad derFinger (Pointer) vom Button genommen wird.")]
    public event EventHandlerWithHandled ButtonPointerUp;

    /// <summary>
    ///   Ereignis wird aufgerufen, wenn bei einem Touchpad der
    ///   Finger (Pointer) auf den Button gedrückt wird oder mit der Mouse auf
    ///   den Button geklickt wird.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(@"Ereignis wird aufgerufen, wenn bei einem Touchpad derFinger (Pointer) auf den Button gedrückt wird oder mit der Mouse aufden Button geklickt wird.")]
    public event EventHandler OnFingerDownOrMouseClick;

    /// <summary>
    ///   Ereignis wird ausgelöst, wenn ein Knopf länger als die
    ///   durch <see cref="CameraButton.LONG_PRESS_INTERVAL_IN_MS" /> definierte Zeitspanne gedrückt wird.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(@"Ereignis wird ausgelöst, wenn ein Knopf länger als die durch LONG_PRESS_INTERVAL_IN_MS definierte Zeitspanne gedrückt wird.")]
    public event EventHandler OnLongPress
    {
      // The timer is built on the first subscription only. The 500 ms interval applies to every
      // later press.
      add
      {
        if (this.m_OnLongPress == null)
        {
          this.m_LongPressTimer = new Timer();
          this.m_LongPressTimer.Interval = LONG_PRESS_INTERVAL_IN_MS;
          this.m_LongPressTimer.Tick += this.M_LongPressTimer_OnTick;
        }

        this.m_OnLongPress += value;
      }
      remove
      {
        this.m_OnLongPress -= value;
        // Removing the last subscriber disposes the timer and sets it to null, so the press
        // handlers stop tracking long presses.
        if (this.m_OnLongPress == null && m_LongPressTimer != null)
        {
          this.m_LongPressTimer.Tick -= this.M_LongPressTimer_OnTick;
          this.m_LongPressTimer.Dispose();
          this.m_LongPressTimer = null;
        }
      }
    }

    #endregion


    /// <summary>
    ///   Ob dauerhaft zu stoppen oder starten.
    ///   ( gefeuert, wenn mit der Mouse gedrückt wird)
    /// </summary>
    [Category(@"MIRAVEL Ereignis OnFingerDownOrMouseClick")]
    [Description(
      @"Das Ereignis OnFingerDownOrMouseClick wird bei gedrücktem Finger oder" +
      "gedrückter linker Mousetaste wiederholt ausgelöst")]
    [DefaultValue(false)]
    public bool RepeatOnFingerDownOrMouseClick { get; set; }

    private void StartRepeatTimer()
    {
      // The timer is reused across presses and only built once.
      if (this.m_RepeatTimer == null)
      {
        this.m_RepeatTimer = new Timer();
        this.m_RepeatTimer.Interval = this.RepeatTime;
        this.m_RepeatTimer.Tick += m_RepeatTimer_Tick;
      }

      // Cleared on every press so a new press counts as not yet repeated until its first tick.
      this.m_Repeated = false;
      this.m_RepeatTimer.Start();
    }

    private void StopRepeatTimer()
    {
      if (this.m_RepeatTimer != null)
      {
        this.m_RepeatTimer.Stop();
      }
    }

    private void m_RepeatTimer_Tick(object sender, EventArgs e)
    {
      // Set before raising the event, so the Click that follows the release is swallowed even when
      // no subscriber exists.
      this.m_Repeated = true;
      if (OnFingerDownOrMouseClick != null)
      {
        PopUpMenuPanelManager?.RestartHideTimer();
        // The event is raised with the timer as sender, not the button as the direct paths do.
        OnFingerDownOrMouseClick.Invoke(sender, e);
      }
    }

    #region MIRAVELButton Members

    /// <summary>
    ///   Correspond Button-state.
    /// </summary>
    [Browsable(false)]
    public virtual bool On
    {
      get { return this.m_On; }
      set
      {
        // Only changes appearance colors; it does not redraw any warning or critical state.
        this.m_On = value;
        if (value)
        {
          this.CameraControlButton.Appearance.BackColor = this.ColorButtonOn;
          // A transparent button gets a border back and its gradient color cleared, so the
          // ColorButtonOn fill is visible.
          if (this.m_ButtonTransparent)
          {
            this.CameraControlButton.BorderStyle = BorderStyles.Default;
            this.CameraControlButton.Appearance.BackColor2 = Color.Empty;
          }
        }
        else
        {
          // Turning off in transparent mode goes back to an UltraFlat border with fully
          // transparent colors. Otherwise the back color is cleared to the skin default.
          if (this.m_ButtonTransparent)
          {
            this.CameraControlButton.BorderStyle = BorderStyles.UltraFlat;
            this.CameraControlButton.Appearance.BackColor = Color.Transparent;
            this.CameraControlButton.Appearance.BackColor2 = Color.Transparent;
          }
          else
          {
            this.CameraControlButton.Appearance.BackColor = Color.Empty;
          }
        }
      }
    }

    #endregion

    #region Extended events on MIRAVELButton

    /// <summary>
    ///   Button transparent.
    /// </summary>
    [Browsable(true)]
    [Category(@"MIRAVEL")]
    [Description(@"Hintergrundfarben werden Transparent gesetzt, sodass nur das Image zu sehen ist.")]
    [DefaultValue(false)]
    public bool ButtonTransparent
    {
      get { return this.m_ButtonTransparent; }
      set
      {
        // Assigning the same value returns early, so the appearance is not reset. A real change
        // overwrites every appearance color, including an On or critical color already shown.
        if (this.m_ButtonTransparent == value) return;

        this.m_ButtonTransparent = value;
        if (this.m_ButtonTransparent)
        {
          this.CameraControlButton.BorderStyle = BorderStyles.Flat;
          this.CameraControlButton.Appearance.BackColor = Color.Transparent;
          this.CameraControlButton.Appearance.BackColor2 = Color.Transparent;
          this.CameraControlButton.Appearance.BorderColor = Color.Transparent;
          this.CameraControlButton.Appearance.ForeColor = Color.Transparent;
          this.CameraControlButton.AppearanceDisabled.BackColor = Color.Transparent;
          this.CameraControlButton.AppearanceDisabled.BackColor2 = Color.Transparent;
          this.CameraControlButton.AppearanceDisabled.BorderColor = Color.Transparent;
          this.CameraControlButton.AppearanceDisabled.ForeColor = Color.Transparent;
        }
        else
        {
          this.CameraControlButton.BorderStyle = BorderStyles.Default;
          this.CameraControlButton.Appearance.BackColor = Color.Empty;
          this.CameraControlButton.Appearance.BackColor2 = Color.Empty;
          this.CameraControlButton.Appearance.BorderColor = Color.Empty;
          this.CameraControlButton.Appearance.ForeColor = Color.Empty;
          this.CameraControlButton.AppearanceDisabled.BackColor = Color.Empty;
          this.CameraControlButton.AppearanceDisabled.BackColor2 = Color.Empty;
          this.CameraControlButton.AppearanceDisabled.BorderColor = Color.Empty;
          this.CameraControlButton.AppearanceDisabled.ForeColor = Color.Empty;
        }
      }
    }

    /// <summary>
    /// Hintergrund bei Überschreitung des kritischen Wertes bzw des Warnwertes färben.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(@"Bei kritischen Zuständen Hintergrundfarbe verwenden.")]
    [DefaultValue(false)]
    public bool CriticalStateUseBackgroundColor { get; set; }

    /// <summary>
    /// der <see cref="SimpleButton"/> des CameraButtons.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(@"Der Button")]
    public SimpleButton Button { get { return this.CameraControlButton; } }

    #endregion   
    
    #region CriticalStates
    
    /// <summary>
    /// Aktuell ausgewählter kritischer Zustand.
    /// </summary>
    [Browsable(false)]
    public ECriticalStates CriticalState
    {
      // The getter is protected, so outside code can set the state but cannot read it back.
      protected get {return m_CriticalState;}
      set
      {
        // Assigning the current value again does nothing, so blinking is not restarted.
        if (m_CriticalState != value)
        {
          m_CriticalState = value;
          switch (value)
          {
            case ECriticalStates.eWarning:
              // Blinken aus
              m_BlinkingTimer?.Stop();
              // A warning is static: blinking is stopped and the marked look is drawn once.
              SetColorState();
              break;
            case ECriticalStates.eCritical:
              // Draws the marked look at once and then makes sure the blinking timer exists before
              // it is started.
              SetColorState();
              if (m_BlinkingTimer == null)
              {
                CreateBlinkingTimer();
              }

              // Anders herum, wie bei der Warnung, damit wenn man auf "Critical" springt, sofort gewechselt wird.
              if (CriticalStateUseBackgroundColor && CameraControlButton.Appearance.BackColor == CriticalStateColorDanger)
              {
                SetDefaultBackgroundColour();
                m_BlinkingTimer.Tag = true;
              }

              m_BlinkingTimer.Start();
              break;
            default:
              // Blinken aus
              m_BlinkingTimer?.Stop();
              // eNormal and any other value stop blinking and restore the plain look.
              SetDefaultState();
              break;
          }
        }
      }
    }

    /// <summary>
    /// The interval is the long-press constant, so each phase lasts 500 ms. Tag starts false, so
    /// the first tick of a new timer draws the default look.
    /// </summary>
    private void CreateBlinkingTimer()
    {
      m_BlinkingTimer = new Timer();
      m_BlinkingTimer.Interval = LONG_PRESS_INTERVAL_IN_MS;
      m_BlinkingTimer.Tick += BlinkingTimerOnTick;
      m_BlinkingTimer.Tag = false;
    }

    private void BlinkingTimerOnTick(object aSender, EventArgs aE)
    {
      // The cast relies on Tag always being a bool, as set by CreateBlinkingTimer and the
      // CriticalState setter.
      if (((bool)m_BlinkingTimer.Tag))
      {
        // Status wie bei CriticalState.eCritical
        SetColorState();
      }
      else
      {
        // Status wie bei Normal
        SetDefaultStateWhileBlinking();
      }
      
      // Tag is flipped after drawing, so ticks alternate: Tag false draws default and becomes
      // true, and the next tick draws the marked look.
      m_BlinkingTimer.Tag = !(bool)m_BlinkingTimer.Tag;
    }

    /// <summary>
    /// Setzt den Standardstatus.
    /// </summary>
    protected virtual void SetDefaultState()
    {
      // Background mode restores ColorButtonOn or Color.Empty according to On. Image mode puts the
      // original, unmerged image back.
      if (this.CriticalStateUseBackgroundColor)
      {
        SetDefaultBackgroundColour((SimpleButton)CameraControlButton);
      }
      else
      {
        SetImageToButton(m_ButtonImage);
      }
    }

    /// <summary>
    /// Setzt die Hintergrundfarbe des Buttons auf die Standardfarbe (wenn er nicht aktiv ist) oder auf die Standardkopiefarbe.
    /// Notwendig, damit Änderungen am On-Status sich auch auswirken, während das Blinken aktiv ist.
    /// </summary>
    /// <param name="aButton">Der gewünschte Button.</param>
    protected void SetDefaultBackgroundColour(SimpleButton aButton)
    {
      // Example: with On true the back color becomes ColorButtonOn, Khaki by default; with On
      // false it becomes Color.Empty.
      aButton.Appearance.BackColor = On ? ColorButtonOn : Color.Empty;
    }

    /// <summary>
    /// Setzt den Standardstatus während das Blinken aktiv ist.
    /// </summary>
    protected virtual void SetDefaultStateWhileBlinking()
    {
      // In background mode this uses the overload without a button, which always clears to
      // Color.Empty even when On is true.
      if (this.CriticalStateUseBackgroundColor)
      {
        SetDefaultBackgroundColour();
      }
      else
      {
        SetImageToButton(m_ButtonImage);
      }
    }

    /// <summary>
    /// Setzt die Hintergrundfarbe des Buttons auf die Standardfarbe.
    /// </summary>
    protected virtual void SetDefaultBackgroundColour()
    {
      this.CameraControlButton.Appearance.BackColor = Color.Empty;
    }

    /// <summary>
    /// Setzt die Farbe oder das Icon für den Zustand.
    /// </summary>
    protected virtual void SetColorState()
    {
      // A disabled button never shows warning or critical marking. CameraButton_EnabledChanged
      // redraws the state when the button is enabled again.
      if (!this.Enabled)
        return;

      if (CriticalStateUseBackgroundColor)
      {
        SetCriticalButtonBackgroundColour(CameraControlButton);
      }
      else
      {
        Bitmap newImage;

        switch (CriticalState)
        {
          case ECriticalStates.eWarning:
            // Draws the warning icon over the button image into a new bitmap whose size is taken
            // from the icon resources. The cast requires ButtonImage to be a Bitmap.
            newImage = BitmapTool.MergeIgnoreResolution(resImagesBob.pressure_warning.Width, resImagesBob.pressure_danger.Height,
              EBitmapPosition.eSuperposition, resImagesBob.pressure_warning, (Bitmap)m_ButtonImage);
            break;
          case ECriticalStates.eCritical:
            // Same merge for eCritical, using the danger icon instead of the warning icon.
            newImage = BitmapTool.MergeIgnoreResolution(resImagesBob.pressure_danger.Width, resImagesBob.pressure_danger.Height,
              EBitmapPosition.eSuperposition, resImagesBob.pressure_danger, (Bitmap)m_ButtonImage);
            break;
          default:
            // Normal state uses the original image itself, so no new bitmap is created.
            newImage = (Bitmap)m_ButtonImage;
            break;
        }
        
        SetImageToButton(newImage);

        // The previous merged bitmap is disposed only after the button has switched to the new
        // image, so the button never shows a disposed bitmap.
        if (m_MergedImage != null && m_MergedImage != newImage)
        {
          m_MergedImage.Dispose();
        }

        // Only merged bitmaps are tracked. The original image belongs to the caller and is never
        // disposed here.
        m_MergedImage = newImage != m_ButtonImage ? newImage : null;
      }
    }

    /// <summary>
    /// Setzt die Hintergrundfarbe des Buttons auf die Standardfarbe (Warnfarbe oder kritische Farbe).
    /// </summary>
    /// <param name="aButton">Der gewünschte Button.</param>
    protected void SetCriticalButtonBackgroundColour(SimpleButton aButton)
    {
      // Any state other than warning or critical clears the back color, ignoring On, unlike
      // SetDefaultBackgroundColour(SimpleButton).
      switch (CriticalState)
      {
        case ECriticalStates.eWarning:
          aButton.Appearance.BackColor = CriticalStateColorWarning;
          break;
        case ECriticalStates.eCritical:
          aButton.Appearance.BackColor = CriticalStateColorDanger;
          break;
        default:
          aButton.Appearance.BackColor = Color.Empty;
          break;
      }
    }

    #endregion

    private void CameraButton_EnabledChanged(object sender, EventArgs e)
    {
      // Disabling stops blinking and shows the default look. Because SetColorState does nothing
      // while disabled, the marked look cannot return until the button is enabled again.
      if (!this.Enabled)
      {
        // Blinken aus
        m_BlinkingTimer?.Stop();
        SetDefaultState();
        return;
      }

      // Grundfarbe setzen
      if (CriticalState == ECriticalStates.eNormal)
      {
        // Enabling redraws the current state, which SetColorState skipped while the button was
        // disabled.
        SetDefaultState();
      }
      else
      {
        SetColorState();
      }

      // Blinken wieder starten, wenn notwendig
      if (CriticalState == ECriticalStates.eCritical)
      {
        // Blinking was stopped when the button was disabled, so it resumes here. The timer is
        // created if it does not yet exist.
        if (m_BlinkingTimer == null)
        {
          CreateBlinkingTimer();
        }

        m_BlinkingTimer?.Start();
      }
    }

    

    private void M_LongPressTimer_OnTick(object aSender, EventArgs aEventArgs)
    {
      // Stopped before raising, so one held press raises OnLongPress only once. The sender is the
      // control itself.
      m_LongPressTimer.Stop();
      m_OnLongPress?.Invoke(this, EventArgs.Empty);
    }

    private void CameraControlButton_EnabledChanged(object sender, EventArgs e)
    {
      // When the inner button becomes disabled, the repeat timer is stopped so repeats do not keep
      // firing while it is disabled.
      if (!this.CameraControlButton.Enabled)
      {
        if(RepeatOnFingerDownOrMouseClick)
        {
          this.StopRepeatTimer();
        }
      }
    }
    
    /// <summary>
    /// Position des Images im Button, wenn ein Text gesetzt ist.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(@"Position, wo das Bild platziert wird, wenn ein Text gesetzt ist.")]
    [DefaultValue(ImageLocation.MiddleCenter)]
    public ImageLocation ImageLocationWithText { get; set; }

    /// <summary>
    /// Gibt an, dass die Höhe nicht vom Container angepasst werden soll.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(@"Höhe darf nicht durch Container angepasst werden.")]
    public bool FlexibleHeight { get; set; }

    /// <summary>
    /// Gibt an, dass die Breite nicht vom Container angepasst werden soll.
    /// </summary>
    [Category(@"MIRAVEL")]
    [Description(@"Breite darf nicht durch Container angepasst werden.")]
    public bool FlexibleWidth { get; set; }

    /// <summary>
    /// Gibt die verwendeten Ressourcen frei.
    /// </summary>
    /// <param name="disposing">true, wenn verwaltete Ressourcen freigegeben werden sollen.</param>
    protected override void Dispose(bool disposing)
    {
      // components is disposed only when the designer created it.
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      // The timers are not held in components, so they are disposed here explicitly. Any of them
      // may be null because each one is created on demand.
      if (disposing)
      {
        m_BlinkingTimer?.Dispose();
        m_RepeatTimer?.Dispose();
        m_LongPressTimer?.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the inner button and applies layout from the resources. It wires the pointer, mouse
    /// and both EnabledChanged handlers; Click is wired afterwards in the constructor.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(CameraButton));
      this.CameraControlButton = new PointerEventButton();
      this.SuspendLayout();
      // 
      // CameraControlButton
      // 
      this.CameraControlButton.Appearance.Options.UseTextOptions = true;
      this.CameraControlButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      resources.ApplyResources(this.CameraControlButton, "CameraControlButton");
      this.CameraControlButton.Name = "CameraControlButton";
      this.CameraControlButton.PointerDown += this.CameraControlButton_PointerDown;
      this.CameraControlButton.PointerUp += this.CameraControlButton_PointerUp;
      this.CameraControlButton.PointerUpdate += this.CameraControlButton_PointerUpdate;
      this.CameraControlButton.PointerLeave += this.CameraControlButton_PointerLeave;
      this.CameraControlButton.EnabledChanged += this.CameraControlButton_EnabledChanged;
      this.CameraControlButton.MouseDown += this.CameraControlButton_MouseDown;
      this.CameraControlButton.MouseUp += this.CameraControlButton_MouseUp;
      // 
      // CameraButton
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.CameraControlButton);
      this.DoubleBuffered = true;
      this.Name = "CameraButton";
      this.EnabledChanged += this.CameraButton_EnabledChanged;
      this.ResumeLayout(false);
    }

    #region ICameraButton

    /// <summary>
    /// Forwards to the Control property, so setting Enabled through the interface also runs
    /// CameraButton_EnabledChanged.
    /// </summary>
    bool ICameraButton.Enabled
    {
      get { return this.Enabled; }
      set { this.Enabled = value; }
    }

    /// <summary>
    /// Forwards to Control.Tag. The blinking timer's Tag is a different object and is not affected.
    /// </summary>
    object ICameraButton.Tag
    {
      get { return this.Tag; }
      set { this.Tag = value; }
    }

    #endregion
  }
}
