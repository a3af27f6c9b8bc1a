/*
 * A modal on-screen keyboard dialog collects one line of text through 44 keymap-driven keys, a
 * suggestion-capable text editor and a physical keyboard. Show stores the dialog data and
 * callback, calls Initialize to size the form and load suggestions, runs the form modally and
 * returns the editor text with the result. Every edit path (key click, typed character, backspace,
 * clear, chosen suggestion, paste) changes the editor text, reruns ValidateValue to toggle the OK
 * button and warning icon, and may report to the value-entered callback. Case handling is
 * delegated to an IVirtualKeyboardMode object, which is told each entered character and can be
 * replaced through SetMode. A long press on a key with special characters opens a popup whose
 * buttons insert text the same way ordinary keys do.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MIRAVEL.Common;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Tools;
using MIRAVEL.Gui.Common;
using MIRAVEL.Gui.DevExp.Common.SlideInControl;
using MIRAVEL.Gui.Dialogs;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Gui.DevExp.Dialogs
{
  /// <summary>
  /// Form that acts both as an input dialog for callers and as the keyboard surface its mode
  /// objects drive through IViVirtualKeyboard.
  /// </summary>
  public class VirtualKeyboard : MIRAVELAnimatedForm, IInputDialog, IViVirtualKeyboard
  {
    /// <summary>
    /// Holds the key controls in Key1..Key44 order, so keymap entry i lands on m_Keys[i]. It stays
    /// empty in design mode, so LoadKeymap and ClearKeys have nothing to work on there.
    /// </summary>
    private readonly IList<VirtualKeyboardKey> m_Keys = (IList<VirtualKeyboardKey>) new List<VirtualKeyboardKey>();
    /// <summary>
    /// Long-press timer for special-character popups. It must be stopped on click or tick so it
    /// fires only once per press.
    /// </summary>
    private readonly Timer m_PopupTimer = new Timer();
    /// <summary>
    /// Set when the dialog is shown and cleared by timer1, so key-ups during that window are
    /// ignored.
    /// </summary>
    private bool m_IgnoreEnterKey;
    /// <summary>
    /// Taken from the dialog data on every Show and may be null, so each caller copies or tests it
    /// before invoking.
    /// </summary>
    private ValueEnteredHandler m_ValueEnteredCallback;
    private IContainer components;
    private SimpleButton btn_Space;
    private SimpleButton btn_Backspace;
    private SimpleButton btn_Clear;
    private SimpleButton btn_OK;
    private SimpleButton btn_Cancel;
    private GroupControl groupControl1;
    private SimpleButton BtnToggleInputMode;
    private SimpleButton BtnSpecialMode;
    /// <summary>
    /// Moved to the pressed key's location on mouse-down and shown by the popup timer. Its
    /// ButtonClick reuses OnInputButtonClicked, so a popup character is inserted exactly like a key
    /// press.
    /// </summary>
    private VirtualKeyboardPopupModule PopupModule;
    /// <summary>
    /// The key fields are declared out of order. Their position in m_Keys comes only from the
    /// constructor's Add sequence.
    /// </summary>
    private VirtualKeyboardKey Key1;
    private VirtualKeyboardKey Key3;
    private VirtualKeyboardKey Key2;
    private VirtualKeyboardKey Key44;
    private VirtualKeyboardKey Key43;
    private VirtualKeyboardKey Key42;
    private VirtualKeyboardKey Key41;
    private VirtualKeyboardKey Key40;
    private VirtualKeyboardKey Key39;
    private VirtualKeyboardKey Key38;
    private VirtualKeyboardKey Key37;
    private VirtualKeyboardKey Key36;
    private VirtualKeyboardKey Key35;
    private VirtualKeyboardKey Key34;
    private VirtualKeyboardKey Key33;
    private VirtualKeyboardKey Key32;
    private VirtualKeyboardKey Key31;
    private VirtualKeyboardKey Key30;
    private VirtualKeyboardKey Key29;
    private VirtualKeyboardKey Key28;
    private VirtualKeyboardKey Key27;
    private VirtualKeyboardKey Key26;
    private VirtualKeyboardKey Key25;
    private VirtualKeyboardKey Key24;
    private VirtualKeyboardKey Key23;
    private VirtualKeyboardKey Key22;
    private VirtualKeyboardKey Key21;
    private VirtualKeyboardKey Key20;
    private VirtualKeyboardKey Key19;
    private VirtualKeyboardKey Key18;
    private VirtualKeyboardKey Key17;
    private VirtualKeyboardKey Key16;
    private VirtualKeyboardKey Key15;
    private VirtualKeyboardKey Key14;
    private VirtualKeyboardKey Key13;
    private VirtualKeyboardKey Key12;
    private VirtualKeyboardKey Key11;
    private VirtualKeyboardKey Key10;
    private VirtualKeyboardKey Key9;
    private VirtualKeyboardKey Key8;
    private VirtualKeyboardKey Key7;
    private VirtualKeyboardKey Key6;
    private VirtualKeyboardKey Key5;
    private VirtualKeyboardKey Key4;
    /// <summary>
    /// Guard timer for the key-up block set up in the Shown handler. No interval is set for it in
    /// this class, so it ticks at the Timer default, and its tick handler disables it again after
    /// one tick.
    /// </summary>
    private Timer timer1;
    /// <summary>
    /// The editor whose Text, SelectionStart and SelectionLength every editing method reads and
    /// rewrites. Validation and the callback always work on its current text.
    /// </summary>
    private ucTextPredictionEdit textLookupModule;
    /// <summary>
    /// Shown with the last validation message as its tooltip, and hidden again whenever validation
    /// passes.
    /// </summary>
    private PictureEdit warningIconPictureBox;
    private PanelControl panelControl1;

    /// <summary>
    /// Write-only: it sets the caption of the input-mode toggle button and keeps no value of its
    /// own.
    /// </summary>
    public string ButtonText
    {
      set
      {
        this.BtnToggleInputMode.Text = value;
      }
    }

    public bool IsShowing
    {
      get
      {
        return this.Visible;
      }
    }

    /// <summary>
    /// Receives every entered character through EnterCharacter and the toggle and special buttons'
    /// mode switches. Those calls pass the form itself, so a mode can swap in a successor through
    /// SetMode.
    /// </summary>
    public IVirtualKeyboardMode KeyboardMode { get; set; }

    /// <summary>
    /// Assigned before parsing, so it holds the passed string even when the keymap is then
    /// rejected.
    /// </summary>
    public string Keymap { get; private set; }

    public VirtualKeyboard()
    {
      this.InitializeComponent();
      // In the designer the key list and timers are not set up, so runtime-only members stay empty
      // there.
      if (ExecutionMode.IsDesignMode)
        return;
      // Adding in this order makes index 0 Key1 and index 43 Key44, which is the order LoadKeymap
      // assigns keymap entries in.
      this.m_Keys.Add(this.Key1);
      this.m_Keys.Add(this.Key2);
      this.m_Keys.Add(this.Key3);
      this.m_Keys.Add(this.Key4);
      this.m_Keys.Add(this.Key5);
      this.m_Keys.Add(this.Key6);
      this.m_Keys.Add(this.Key7);
      this.m_Keys.Add(this.Key8);
      this.m_Keys.Add(this.Key9);
      this.m_Keys.Add(this.Key10);
      this.m_Keys.Add(this.Key11);
      this.m_Keys.Add(this.Key12);
      this.m_Keys.Add(this.Key13);
      this.m_Keys.Add(this.Key14);
      this.m_Keys.Add(this.Key15);
      this.m_Keys.Add(this.Key16);
      this.m_Keys.Add(this.Key17);
      this.m_Keys.Add(this.Key18);
      this.m_Keys.Add(this.Key19);
      this.m_Keys.Add(this.Key20);
      this.m_Keys.Add(this.Key21);
      this.m_Keys.Add(this.Key22);
      this.m_Keys.Add(this.Key23);
      this.m_Keys.Add(this.Key24);
      this.m_Keys.Add(this.Key25);
      this.m_Keys.Add(this.Key26);
      this.m_Keys.Add(this.Key27);
      this.m_Keys.Add(this.Key28);
      this.m_Keys.Add(this.Key29);
      this.m_Keys.Add(this.Key30);
      this.m_Keys.Add(this.Key31);
      this.m_Keys.Add(this.Key32);
      this.m_Keys.Add(this.Key33);
      this.m_Keys.Add(this.Key34);
      this.m_Keys.Add(this.Key35);
      this.m_Keys.Add(this.Key36);
      this.m_Keys.Add(this.Key37);
      this.m_Keys.Add(this.Key38);
      this.m_Keys.Add(this.Key39);
      this.m_Keys.Add(this.Key40);
      this.m_Keys.Add(this.Key41);
      this.m_Keys.Add(this.Key42);
      this.m_Keys.Add(this.Key43);
      this.m_Keys.Add(this.Key44);
      // The starting mode before any dialog data exists. Initialize replaces it through
      // ResetKeyboardMode.
      this.KeyboardMode = (IVirtualKeyboardMode) new VirtualKeyboardUpperMode(this);
      // 500 ms is how long a key must stay pressed before its special-character popup appears.
      this.m_PopupTimer.Interval = 500;
      this.m_PopupTimer.Tick += new EventHandler(this.OnPopupTimerTick);
      this.groupControl1.MouseMove += new MouseEventHandler(this.MouseMoveHandler);
      this.groupControl1.MouseDown += new MouseEventHandler(this.MouseDownHandler);
      this.groupControl1.MouseUp += new MouseEventHandler(this.MouseUpHandler);
      // Each handler is removed before it is added, so an extra call never attaches it twice. A
      // second attachment would make every keystroke insert its text twice.
      this.textLookupModule.KeyDown -= new KeyEventHandler(this.OnTextLookupModuleKeyDown);
      this.textLookupModule.KeyDown += new KeyEventHandler(this.OnTextLookupModuleKeyDown);
      this.textLookupModule.KeyPress -= new KeyPressEventHandler(this.OnTxtLookupModuleKeyPress);
      this.textLookupModule.KeyPress += new KeyPressEventHandler(this.OnTxtLookupModuleKeyPress);
      this.textLookupModule.TextSelected -= new SuggestionButtonEvent(this.OnLookupModuleTextSelected);
      this.textLookupModule.TextSelected += new SuggestionButtonEvent(this.OnLookupModuleTextSelected);
    }

    /// <summary>
    /// The form is hidden before Close, so it disappears even while a modal loop is still running.
    /// </summary>
    public void ForceClose()
    {
      this.Visible = false;
      this.Close();
    }

    /// <summary>
    /// Parses the keymap and writes each entry onto the key with the same index. Example: a
    /// 30-entry map fills Key1..Key30, and ClearKeys leaves Key31..Key44 blank. The size check runs
    /// before any key is touched, so a rejected map leaves the previous layout on screen.
    /// </summary>
    public void LoadKeymap(string aMap)
    {
      this.Keymap = aMap;
      IList<VirtualKeyboardKeyData> keyboardKeyDataList = new KeymapParser().Parse(aMap);
      // A keymap with more than 44 entries is rejected because only 44 key controls exist. Fewer
      // entries are allowed, and the keys after the last entry stay blank.
      if (keyboardKeyDataList.Count > 44)
        throw new ConfigurationErrorsException("The keymap defines more than 44 keys.");
      // Redraw stays suspended while all keys are reassigned, so the layout switch appears in one
      // step.
      this.SuspendRedraw();
      // Every key is blanked before the new data is assigned. Without this, a shorter keymap would
      // leave keys from the previous map visible past its last entry.
      this.ClearKeys();
      for (int index = 0; index < keyboardKeyDataList.Count; ++index)
        this.m_Keys[index].AssignKeyData(keyboardKeyDataList[index]);
      this.ResumeRedraw();
    }

    /// <summary>
    /// Replaces the current mode object without any check. The next key click or typed character is
    /// sent to the new mode.
    /// </summary>
    public void SetMode(IVirtualKeyboardMode aMode)
    {
      this.KeyboardMode = aMode;
    }

    /// <summary>
    /// Runs the whole dialog and always returns a DialogReturn whose ReturnValue holds the editor
    /// text, whatever the result.
    /// </summary>
    public IDialogReturn Show(IDialogData aDialogData, IWin32Window aOwner)
    {
      // The whole dialog runs on the thread of the owner control, or of the application's
      // synchronize control when the owner is not a Control.
      return SynchronizeHelper.Invoke<IDialogReturn>(VirtualKeyboard.GetSyncControl(aOwner), (Func<IDialogReturn>) (() =>
      {
        // The callback is stored before any editing step runs, so edits during initialization
        // already reach the new caller's callback rather than a previous one.
        this.m_ValueEnteredCallback = aDialogData.ValueEnteredCallback;
        this.textLookupModule.Initialize();
        // Must be assigned before Initialize and ValidateValue, since both read limits, labels and
        // the subject from it.
        this.m_DialogData = aDialogData;
        this.Initialize();
        // The initial check runs before the Shown handler puts the initial value in, so the OK
        // button state matches the empty editor until then.
        this.ValidateValue(this.textLookupModule.Text);
        IDialogReturn dialogReturn = (IDialogReturn) new MIRAVEL.Gui.Dialogs.DialogReturn();
        // Only OK stores the current text in the repository under the subject. Cancel saves the
        // repository without adding the text. Any other result leaves DialogStatus at its default,
        // and the text is still returned.
        switch (this.ShowDialogAndAnnounceTopMost(aOwner))
        {
          case DialogResult.OK:
            dialogReturn.DialogStatus = EDialogResult.OK;
            // The current text goes into the repository before it is saved, so the save includes
            // it.
            this.textLookupModule.InsertOrUpdateCurrentStringToRepository(this.m_DialogData.Subject);
            this.textLookupModule.SaveRepository();
            break;
          case DialogResult.Cancel:
            dialogReturn.DialogStatus = EDialogResult.Cancel;
            this.textLookupModule.SaveRepository();
            break;
        }
        // Set after the switch, so a cancelled dialog also returns the edited text and callers
        // must look at DialogStatus.
        dialogReturn.ReturnValue = this.textLookupModule.Text;
        return dialogReturn;
      }));
    }

    /// <summary>
    /// An owner that is not a Control, or a null owner, falls back to the application's synchronize
    /// control.
    /// </summary>
    private static Control GetSyncControl(IWin32Window aOwner)
    {
      return aOwner as Control ?? MIRAVELApplication.Instance.SynchronizeControl;
    }

    /// <summary>
    /// Runs before the focused editor sees the key, which lets Escape clear the flag even while the
    /// suggestion popup has focus.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message aMsg, Keys aKeyData)
    {
      // This resets the popup-closing flag on Escape, so the following key-up cancels the dialog
      // instead of being swallowed. Returning false lets every key continue through normal
      // processing.
      if (aKeyData == Keys.Escape)
        this.textLookupModule.PopupClosing = false;
      return false;
    }

    /// <summary>
    /// Removes one character before the caret or the current selection, puts the caret where the
    /// removed text began, then revalidates and reports.
    /// </summary>
    private void Backspace()
    {
      // Nothing happens on empty text or with the caret at position 0 and no selection.
      if (this.textLookupModule.Text.Length - 1 < 0 || this.textLookupModule.SelectionStart == 0 && this.textLookupModule.SelectionLength == 0)
        return;
      // Captured before Text is replaced, because writing Text can move the editor's own
      // selection.
      int selectionStart = this.textLookupModule.SelectionStart;
      // With no selection, the character before the caret is removed. Example: "abc" with the
      // caret at 2 becomes "ac" with the caret at 1.
      if (this.textLookupModule.SelectionLength == 0)
      {
        this.textLookupModule.Text = this.textLookupModule.Text.Remove(selectionStart - 1, this.textLookupModule.SelectionLength + 1);
        this.textLookupModule.SelectionStart = --selectionStart;
      }
      else if (selectionStart == 0 && this.textLookupModule.SelectionStart + this.textLookupModule.SelectionLength == this.textLookupModule.Text.Length)
      {
        // A selection covering the whole text empties it. Example: "abc" fully selected becomes ""
        // with the caret at 0.
        this.textLookupModule.Text = this.textLookupModule.Text.Remove(selectionStart, this.textLookupModule.SelectionLength);
        this.textLookupModule.SelectionStart = 0;
      }
      else
      {
        // A partial selection is cut out and the caret stays at its start. Example: "abcde" with
        // "bcd" selected becomes "ae" with the caret at 1.
        this.textLookupModule.Text = this.textLookupModule.Text.Remove(selectionStart, this.textLookupModule.SelectionLength);
        this.textLookupModule.SelectionStart = selectionStart;
      }
      // Emptying the text returns the keyboard to its starting case mode.
      if (this.textLookupModule.Text.Length == 0)
        this.ResetKeyboardMode();
      // The callback only fires for a valid value.
      if (!this.ValidateValue(this.textLookupModule.Text))
        return;
      // Copied to a local so the null check and the call use the same delegate.
      ValueEnteredHandler valueEnteredCallback = this.m_ValueEnteredCallback;
      if (valueEnteredCallback == null)
        return;
      // An empty intrinsic tells the callback that no single character was entered.
      valueEnteredCallback(this.textLookupModule.Text, (MIRAVEL.Common.Interface.IntrinsicProxy.IIntrinsic<char>) new MIRAVEL.Common.IntrinsicProxy.IntrinsicNullBase<char>());
    }

    /// <summary>
    /// Counterpart of DisplayErrorMessageAndDisableOKButton. ValidateValue calls it first on every
    /// check.
    /// </summary>
    private void ClearErrorMessageAndEnableOKButton()
    {
      this.warningIconPictureBox.Visible = false;
      this.warningIconPictureBox.ToolTip = string.Empty;
      this.btn_OK.Enabled = true;
      this.btn_OK.ToolTip = string.Empty;
    }

    /// <summary>
    /// Gives every key empty data, which is how a key is blanked.
    /// </summary>
    private void ClearKeys()
    {
      foreach (VirtualKeyboardKey key in (IEnumerable<VirtualKeyboardKey>) this.m_Keys)
        key.AssignKeyData(new VirtualKeyboardKeyData(string.Empty));
    }

    /// <summary>
    /// Unlike Backspace, this reports to the callback before validating, so the callback fires even
    /// when the remaining text is invalid.
    /// </summary>
    private void ClearText()
    {
      // With a selection only the selected part is removed. Without one the whole text is cleared.
      int selectionStart = this.textLookupModule.SelectionStart;
      if (this.textLookupModule.SelectionLength > 0)
      {
        this.textLookupModule.Text = this.textLookupModule.Text.Remove(selectionStart, this.textLookupModule.SelectionLength);
        this.textLookupModule.SelectionStart = selectionStart;
      }
      else
        this.textLookupModule.Text = string.Empty;
      if (this.textLookupModule.Text.Length == 0)
        this.ResetKeyboardMode();
      // The null intrinsic tells the callback that text was removed and no character entered.
      ValueEnteredHandler valueEnteredCallback = this.m_ValueEnteredCallback;
      if (valueEnteredCallback != null)
        valueEnteredCallback(this.textLookupModule.Text, (MIRAVEL.Common.Interface.IntrinsicProxy.IIntrinsic<char>) new MIRAVEL.Common.IntrinsicProxy.IntrinsicNullBase<char>());
      this.ValidateValue(this.textLookupModule.Text);
    }

    /// <summary>
    /// Used when text is appended at the end. The whole result is cut to the maximum length, so any
    /// surplus in the appended part is lost.
    /// </summary>
    private string CropToMaxlength(string aText)
    {
      if (this.m_DialogData.InputRestriction == null || !this.m_DialogData.InputRestriction.MaxLength.HasValue)
        return aText;
      // This cuts appended text at the maximum. Example: max 5, "abcd" plus "ef" gives "abcde".
      return aText.Length > this.m_DialogData.InputRestriction.MaxLength.Value ? aText.Substring(0, this.m_DialogData.InputRestriction.MaxLength.Value) : aText;
    }

    /// <summary>
    /// Disabling OK also makes Enter do nothing, because the key-up handler checks btn_OK.Enabled.
    /// </summary>
    private void DisplayErrorMessageAndDisableOKButton(string aErrorMessage)
    {
      this.warningIconPictureBox.Visible = true;
      this.warningIconPictureBox.ToolTip = aErrorMessage;
      this.btn_OK.Enabled = false;
      this.btn_OK.ToolTip = aErrorMessage;
    }

    /// <summary>
    /// Prepares the form for one Show call from m_DialogData. ResetKeyboardMode needs the dialog
    /// data, so it cannot run before m_DialogData is set.
    /// </summary>
    private void Initialize()
    {
      this.PopupModule.Hide();
      this.ResetKeyboardMode();
      this.Text = this.m_DialogData.Label ?? string.Empty;
      this.groupControl1.Text = this.m_DialogData.Label ?? string.Empty;
      // The editor's own limit then also restricts direct typing, next to the crop and shrink
      // helpers used by InsertText.
      if (this.m_DialogData.InputRestriction != null && this.m_DialogData.InputRestriction.MaxLength.HasValue)
        this.textLookupModule.Properties.MaxLength = this.m_DialogData.InputRestriction.MaxLength.Value;
      // char.MinValue as the password character means the text is not masked.
      this.textLookupModule.PasswordCharacter = this.m_DialogData.InputRestriction == null ? char.MinValue : this.m_DialogData.InputRestriction.PasswordCharacter;
      // Repository strings for the subject are loaded first, and LoadTemplates may then replace
      // them with the caller's template list.
      this.textLookupModule.LoadStringsFromRepository(this.m_DialogData.Subject);
      // The extra height when a subject is set makes room for the taller editor below it.
      this.Height = string.IsNullOrEmpty(this.m_DialogData.Subject) ? 370 : 400;
      this.textLookupModule.Height = string.IsNullOrEmpty(this.m_DialogData.Subject) ? 34 : 64;
      this.SetDialogPosition();
      // Runs before the Shown handler writes InitialValue, so key 0 has already been removed when
      // that value is read.
      this.LoadTemplates();
      this.textLookupModule.SelectAll();
    }

    /// <summary>
    /// Inserts text at the caret, replacing any selection, keeps the maximum length, moves the
    /// caret past the new text and reports the first inserted character.
    /// </summary>
    private void InsertText(string aText)
    {
      // On button captions "&&" shows a literal ampersand, so a key showing it inserts a single
      // "&".
      if (aText == "&&")
        aText = "&";
      // A selection is removed first, and ClearText already fires the callback and validation for
      // that removal. The insertion then happens at the former selection start.
      if (this.textLookupModule.SelectionLength > 0)
        this.ClearText();
      string str1;
      // Caret at the end takes the append branch with CropToMaxlength, and a caret inside the text
      // takes the insert branch with ShrinkToMaxlength.
      if (this.textLookupModule.SelectionStart == this.textLookupModule.Text.Length)
      {
        str1 = this.textLookupModule.Text.Substring(0, this.textLookupModule.SelectionStart);
        string str2 = str1 + aText;
        this.textLookupModule.Text = this.CropToMaxlength(str2);
        this.textLookupModule.SelectionStart = this.textLookupModule.Text.Length;
      }
      else
      {
        str1 = this.textLookupModule.Text;
        int textStringStart = this.textLookupModule.SelectionStart;
        // Trimmed against the current full text length. Example: max 5, text "abc", inserting
        // "xyz" at position 1 keeps "xy" and gives "axybc".
        aText = this.ShrinkToMaxlength(aText);
        string str2 = str1.Insert(textStringStart, aText);
        // Caret position after the inserted text. Example: "abc" with the caret at 1 and "X"
        // inserted gives "aXbc" with the caret at 2.
        int num = textStringStart + aText.Length;
        this.textLookupModule.Text = str2;
        if (this.textLookupModule.SelectionLength > 0)
          this.textLookupModule.SelectionStart = this.textLookupModule.Text.Length - this.textLookupModule.SelectionLength;
        else
          this.textLookupModule.SelectionStart = num;
      }
      // The callback receives the first inserted character. It is skipped when the text is invalid
      // or when cropping left nothing to insert.
      if (!this.ValidateValue(this.textLookupModule.Text) || this.m_ValueEnteredCallback == null || aText.Length <= 0)
        return;
      // aText has already been shrunk or turned from "&&" into "&", so the reported character is
      // the first one actually inserted.
      this.m_ValueEnteredCallback(this.textLookupModule.Text, (MIRAVEL.Common.Interface.IntrinsicProxy.IIntrinsic<char>) new MIRAVEL.Common.IntrinsicProxy.IntrinsicCanBeNullBase<char>(aText[0]));
    }

    /// <summary>
    /// Turns the caller's extra initial values into suggestions. Removing key 0 changes the
    /// caller's InitialValues dictionary itself, not a copy.
    /// </summary>
    private void LoadTemplates()
    {
      // Templates are loaded only when more than one initial value exists. The entry under key 0
      // is removed from the dialog data itself, and the remaining values become suggestions.
      if (this.m_DialogData.InitialValues.Count <= 1)
        return;
      this.m_DialogData.InitialValues.Remove(0);
      IList<string> strList = (IList<string>) new List<string>();
      // Values are taken in the dictionary's enumeration order.
      foreach (string initialValue in (IEnumerable<string>) this.m_DialogData.InitialValues.Values)
        strList.Add(initialValue);
      this.textLookupModule.LoadStringsFromList(strList);
    }

    private void OnBtnBackspaceClick(object aSender, EventArgs aE)
    {
      this.Backspace();
    }

    private void OnBtnCancelClick(object aSender, EventArgs aE)
    {
      // Setting DialogResult on the modal form closes it, so Show's switch then sees Cancel.
      this.DialogResult = DialogResult.Cancel;
    }

    private void OnBtnClearClick(object aSender, EventArgs aE)
    {
      this.ClearText();
    }

    private void OnBtnOKClick(object aSender, EventArgs aE)
    {
      // Closes the modal form with OK. The button is disabled while validation fails, so this runs
      // only for valid text.
      this.DialogResult = DialogResult.OK;
    }

    private void OnBtnSpaceClick(object aSender, EventArgs aE)
    {
      // Space goes through InsertText so length limits and the callback apply to it. The mode
      // object is not told about it.
      this.InsertText(" ");
    }

    private void OnBtnSpecialModeClick(object aSender, EventArgs aE)
    {
      // The mode object decides what special mode means and may replace itself through SetMode.
      this.KeyboardMode.SwitchToSpecialMode((IViVirtualKeyboard) this);
    }

    private void OnBtnToggleInputModeClick(object aSender, EventArgs aE)
    {
      this.KeyboardMode.SwitchToNextMode((IViVirtualKeyboard) this);
    }

    /// <summary>
    /// Shared by the 44 keys and the popup's buttons. The sender's caption is the text inserted, so
    /// a button's Text must be the character it enters.
    /// </summary>
    private void OnInputButtonClicked(object aSender, EventArgs aE)
    {
      // A normal click cancels a pending long press, so the special-character popup does not open
      // after the character was already typed.
      if (this.m_PopupTimer.Enabled)
        this.m_PopupTimer.Stop();
      this.PopupModule.Hide();
      string aText = (aSender as SimpleButton).Text;
      this.InsertText(aText);
      // The mode is told after insertion, with the raw caption, so a "&&" key reports "&&" even
      // though "&" was inserted.
      this.KeyboardMode.EnterCharacter((IViVirtualKeyboard) this, aText);
    }

    /// <summary>
    /// Attached to every key. Keys with no special characters return at once and start no timer.
    /// </summary>
    private void OnInputButtonMouseDown(object aSender, MouseEventArgs aE)
    {
      // Only keys with special characters start the 500 ms long-press timer. The popup is
      // positioned now but shown on the tick.
      if ((aSender as VirtualKeyboardKey).SpecialCharacters == null || (aSender as VirtualKeyboardKey).SpecialCharacters.Count <= 0)
        return;
      this.m_PopupTimer.Start();
      this.PopupModule.Initialize((aSender as VirtualKeyboardKey).SpecialCharacters, (aSender as VirtualKeyboardKey).Location);
    }

    /// <summary>
    /// Replaces the whole text with the chosen suggestion rather than inserting at the caret. F-key
    /// shortcuts come through here as well.
    /// </summary>
    private void OnLookupModuleTextSelected(string aText, bool aInstant)
    {
      if (string.IsNullOrEmpty(aText))
        return;
      // Filtering is switched off while the editor text is set from code, so the chosen suggestion
      // does not refilter the list it came from.
      this.textLookupModule.DisableFiltering = true;
      this.textLookupModule.Text = aText;
      this.textLookupModule.SetCursorToEndOfText();
      this.textLookupModule.DisableFiltering = false;
      if (!this.ValidateValue(this.textLookupModule.Text))
        return;
      ValueEnteredHandler valueEnteredCallback = this.m_ValueEnteredCallback;
      if (valueEnteredCallback != null)
        valueEnteredCallback(this.textLookupModule.Text, (MIRAVEL.Common.Interface.IntrinsicProxy.IIntrinsic<char>) new MIRAVEL.Common.IntrinsicProxy.IntrinsicNullBase<char>());
      // Instant commit closes with OK, but only after the value passed validation.
      if (!aInstant)
        return;
      this.DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Attached to every key's MouseUp. A release anywhere outside the popup hides it, including a
    /// release before the popup was shown.
    /// </summary>
    private void OnMouseUp(object aSender, MouseEventArgs aE)
    {
      // Releasing the mouse over the popup keeps it open, so a popup button can still be chosen.
      if (this.PopupModule.Bounds.Contains(this.PointToClient(Control.MousePosition)))
        return;
      this.PopupModule.Hide();
    }

    /// <summary>
    /// Stopping first makes the popup open once per press, even if the key is held longer.
    /// </summary>
    private void OnPopupTimerTick(object aSender, EventArgs aE)
    {
      this.m_PopupTimer.Stop();
      this.PopupModule.Show();
    }

    /// <summary>
    /// Handles editing and suggestion shortcuts on the editor's key-down. flag records whether this
    /// handler consumed the key.
    /// </summary>
    private void OnTextLookupModuleKeyDown(object aSender, KeyEventArgs aE)
    {
      bool flag = true;
      switch (aE.KeyCode)
      {
        // Ctrl+Delete clears the selection or all text, and a plain Delete is left to the editor.
        case Keys.Delete:
          if (aE.Control)
          {
            this.ClearText();
            break;
          }
          flag = false;
          break;
        // Backspace is always handled here so the editor's built-in deletion does not remove a
        // second character.
        case Keys.Back:
          this.Backspace();
          break;
        case Keys.F1:
          // F1–F3 map to the three suggestions and F4–F12 to hotkey texts. Each does nothing when
          // suggestions are off or the slot is empty.
          if (this.textLookupModule.SuggestionsEnabled && !string.IsNullOrEmpty(this.textLookupModule.Suggestion1))
          {
            this.OnLookupModuleTextSelected(this.textLookupModule.Suggestion1, this.textLookupModule.InstantCommit);
            break;
          }
          break;
        case Keys.F2:
          if (this.textLookupModule.SuggestionsEnabled && !string.IsNullOrEmpty(this.textLookupModule.Suggestion2))
          {
            this.OnLookupModuleTextSelected(this.textLookupModule.Suggestion2, this.textLookupModule.InstantCommit);
            break;
          }
          break;
        case Keys.F3:
          if (this.textLookupModule.SuggestionsEnabled && !string.IsNullOrEmpty(this.textLookupModule.Suggestion3))
          {
            this.OnLookupModuleTextSelected(this.textLookupModule.Suggestion3, this.textLookupModule.InstantCommit);
            break;
          }
          break;
        case Keys.F4:
        case Keys.F5:
        case Keys.F6:
        case Keys.F7:
        case Keys.F8:
        case Keys.F9:
        case Keys.F10:
        case Keys.F11:
        case Keys.F12:
          string textForHotkey = this.textLookupModule.GetTextForHotkey(aE.KeyCode);
          if (this.textLookupModule.SuggestionsEnabled && !string.IsNullOrEmpty(textForHotkey))
          {
            this.OnLookupModuleTextSelected(textForHotkey, this.textLookupModule.InstantCommit);
            break;
          }
          break;
        // Escape is always consumed here, and only closes an open suggestion popup. Cancelling the
        // dialog happens on key-up through the form's KeyUp handler.
        case Keys.Escape:
          if (this.textLookupModule.IsPopupOpen)
          {
            this.textLookupModule.ClosePopup();
            break;
          }
          break;
        // Ctrl+Space opens the suggestion popup. A plain space stays unhandled and reaches the
        // key-press handler, which inserts it.
        case Keys.Space:
          if (aE.Control)
          {
            this.textLookupModule.OpenPopup();
            break;
          }
          flag = false;
          break;
        default:
          flag = false;
          break;
      }
      if (!flag)
        return;
      // Keys handled here are suppressed, so the editor does not process them a second time.
      aE.Handled = true;
      aE.SuppressKeyPress = true;
    }

    /// <summary>
    /// Ends the key-up block started in the Shown handler and stops the timer so it ticks only
    /// once.
    /// </summary>
    private void OnTimerTick(object aSender, EventArgs aE)
    {
      this.m_IgnoreEnterKey = false;
      this.timer1.Enabled = false;
    }

    /// <summary>
    /// Takes over printable typing from the editor so that upper-casing, length limits, the
    /// callback and the mode object all apply.
    /// </summary>
    private void OnTxtLookupModuleKeyPress(object aSender, KeyPressEventArgs aE)
    {
      // Control characters are left to the key-down handling. Printable ones are inserted through
      // InsertText so the length limits and mode switching apply.
      if (char.IsControl(aE.KeyChar))
        return;
      // Example: typing 'a' in an upper-case dialog inserts "A", and the mode object is told "A".
      string str = aE.KeyChar.ToString((IFormatProvider) CultureInfo.InvariantCulture);
      // In upper-case dialogs typed characters are upper-cased before insertion.
      if (this.m_DialogData.UpperCase)
        str = str.ToUpper();
      this.InsertText(str);
      this.KeyboardMode.EnterCharacter((IViVirtualKeyboard) this, str);
      // Marking the press handled stops the editor from inserting the character a second time.
      aE.Handled = true;
    }

    /// <summary>
    /// The form receives editor key-ups because KeyPreview is on. Enter confirms and Escape cancels
    /// only after the guard and popup checks here.
    /// </summary>
    private void OnVirtualKeyboardKeyUp(object aSender, KeyEventArgs aE)
    {
      // Key-ups are ignored from Shown until timer1 ticks once. A key released right after the
      // dialog appears then can neither confirm nor cancel it.
      if (this.m_IgnoreEnterKey)
        return;
      // The key-up that closed the suggestion popup is consumed, so it does not also confirm or
      // cancel the dialog.
      if (this.textLookupModule.PopupClosing)
      {
        this.textLookupModule.PopupClosing = false;
        aE.Handled = true;
        aE.SuppressKeyPress = true;
      }
      else if (aE.KeyCode == Keys.Return)
      {
        aE.Handled = true;
        // Enter is consumed but does nothing while validation keeps OK disabled.
        if (!this.btn_OK.Enabled)
          return;
        this.DialogResult = DialogResult.OK;
        this.Close();
      }
      else
      {
        if (aE.KeyCode != Keys.Escape)
          return;
        aE.Handled = true;
        this.DialogResult = DialogResult.Cancel;
        this.Close();
      }
    }

    /// <summary>
    /// Loads the editor after the form is visible. The text is written with filtering off, then
    /// selected by SelectionMode, and the filter is updated once.
    /// </summary>
    private void OnVirtualKeyboardShown(object aSender, EventArgs aE)
    {
      this.textLookupModule.EnsureDatasourceIsLoaded();
      this.textLookupModule.DisableFiltering = true;
      // The initial value is set with filtering off, and the filter is updated once afterwards.
      this.textLookupModule.Text = this.m_DialogData.InitialValue;
      // An empty initial value skips selection setup, leaving the caret at 0.
      if (!string.IsNullOrEmpty(this.textLookupModule.Text))
      {
        switch (this.m_DialogData.SelectionMode)
        {
          // FirstLineSelected selects the whole text, the same as All.
          case EInitialValueSelectionMode.All:
          case EInitialValueSelectionMode.FirstLineSelected:
            this.textLookupModule.SelectionStart = 0;
            this.textLookupModule.SelectionLength = this.textLookupModule.Text.Length;
            break;
          case EInitialValueSelectionMode.Empty:
            this.textLookupModule.SelectionStart = 0;
            this.textLookupModule.SelectionLength = 0;
            break;
          case EInitialValueSelectionMode.CursorAtEnd:
            this.textLookupModule.SelectionStart = this.textLookupModule.Text.Length;
            this.textLookupModule.SelectionLength = 0;
            break;
        }
      }
      this.textLookupModule.DisableFiltering = false;
      this.textLookupModule.UpdateFilter();
      // Arms the key-up block last, so a key released as the dialog appears neither confirms nor
      // cancels it.
      this.m_IgnoreEnterKey = true;
      this.timer1.Enabled = true;
    }

    /// <summary>
    /// Example: with the pattern "[0-9]", "a1" passes because one digit is found.
    /// </summary>
    private bool RegExMatches(string aStringToCheck)
    {
      // Regex.Match is unanchored, so a match anywhere in the string passes unless the pattern
      // uses ^ and $. A missing restriction or empty pattern always passes.
      return this.m_DialogData.InputRestriction == null || string.IsNullOrEmpty(this.m_DialogData.InputRestriction.RegularExpression) || System.Text.RegularExpressions.Regex.Match(aStringToCheck, this.m_DialogData.InputRestriction.RegularExpression).Success;
    }

    /// <summary>
    /// Creates a new mode object each time, so state from the previous mode is dropped.
    /// </summary>
    private void ResetKeyboardMode()
    {
      // Upper-case dialogs reset to the upper-only mode. All others reset to camel case, so the
      // next character typed is shifted again.
      if (this.m_DialogData.UpperCase)
        this.KeyboardMode = (IVirtualKeyboardMode) new VirtualKeyboardUpperOnlyMode(this);
      else
        this.KeyboardMode = (IVirtualKeyboardMode) new VirtualKeyboardCamelCaseMode(this);
    }

    /// <summary>
    /// Used for mid-text insertion. It counts the whole current text, including any selected part,
    /// against the limit.
    /// </summary>
    private string ShrinkToMaxlength(string aText)
    {
      // When inserting mid-text, only the room still left is taken. Example: max 5, text "abc",
      // inserting "xyz" keeps "xy". Math.Max keeps the length at 0 when the text is already at or
      // over the limit.
      if (this.m_DialogData.InputRestriction == null || !this.m_DialogData.InputRestriction.MaxLength.HasValue || aText.Length + this.textLookupModule.Text.Length <= this.m_DialogData.InputRestriction.MaxLength.Value)
        return aText;
      int aNumberOfCharacters = this.m_DialogData.InputRestriction.MaxLength.Value - this.textLookupModule.Text.Length;
      return aText.Substring(0, Math.Max(0, aNumberOfCharacters));
    }

    /// <summary>
    /// Runs after the editor has already placed the pasted text. It only validates, reports and
    /// moves the caret to the end.
    /// </summary>
    private void textLookupModule_TextPasted(string aText)
    {
      // The callback receives the pasted fragment rather than the full text, and only when the
      // full text is valid.
      if (this.ValidateValue(this.textLookupModule.Text))
      {
        ValueEnteredHandler valueEnteredCallback = this.m_ValueEnteredCallback;
        if (valueEnteredCallback != null)
          valueEnteredCallback(aText, (MIRAVEL.Common.Interface.IntrinsicProxy.IIntrinsic<char>) new MIRAVEL.Common.IntrinsicProxy.IntrinsicNullBase<char>());
      }
      this.textLookupModule.SetCursorToEndOfText();
    }

    /// <summary>
    /// Example: MinLength 3, MaxLength 5 and text "ab" fail the minimum check, the message is
    /// formatted with 3, OK is disabled and false is returned. "abcdef" fails only the maximum.
    /// </summary>
    private bool ValidateValue(string aStringToValidate)
    {
      // OK is re-enabled first, so only a failing check disables it again. The checks run in order
      // minimum length, maximum length, pattern, and only the first failure's message is shown.
      this.ClearErrorMessageAndEnableOKButton();
      bool flag1 = this.m_DialogData.InputRestriction == null || !this.m_DialogData.InputRestriction.MinLength.HasValue || aStringToValidate.Length >= this.m_DialogData.InputRestriction.MinLength.GetValueOrDefault() & this.m_DialogData.InputRestriction.MinLength.HasValue;
      bool flag2 = this.m_DialogData.InputRestriction == null || !this.m_DialogData.InputRestriction.MaxLength.HasValue || aStringToValidate.Length <= this.m_DialogData.InputRestriction.MaxLength.GetValueOrDefault() & this.m_DialogData.InputRestriction.MaxLength.HasValue;
      bool flag3 = this.RegExMatches(aStringToValidate);
      if (!flag1)
        this.DisplayErrorMessageAndDisableOKButton(string.Format(resMessageText.VirtualKeyboard_Error_StringBelowMinLength, (object) this.m_DialogData.InputRestriction.MinLength));
      else if (!flag2)
        this.DisplayErrorMessageAndDisableOKButton(string.Format(resMessageText.VirtualKeyboard_Error_StringAboveMaxLength, (object) this.m_DialogData.InputRestriction.MaxLength));
      else if (!flag3)
        this.DisplayErrorMessageAndDisableOKButton(string.Format(resMessageText.VirtualKeyboard_Error_StringDoesNotMatchPattern));
      // The result reflects all three checks, even though only the first failure's message was
      // shown.
      return flag1 && flag2 && flag3;
    }

    /// <summary>
    /// The tooltip holds the last validation message, so a click repeats it in a message box.
    /// </summary>
    private void warningIconPictureBox_Click(object sender, EventArgs e)
    {
      MIRAVEL.Gui.Interface.Common.Messagebox.Instance.Show(this.warningIconPictureBox.ToolTip, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }

    /// <summary>
    /// Revalidates on any edit value change, including edits made directly in the editor.
    /// </summary>
    private void textLookupModule_EditValueChanged(object sender, EventArgs e)
    {
      this.ValidateValue(this.textLookupModule.Text);
    }

    protected override void Dispose(bool disposing)
    {
      // Only components owned by the designer container, such as timer1, are disposed here.
      // m_PopupTimer is not in that container.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = (IContainer) new Container();
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (VirtualKeyboard));
      this.btn_Space = new SimpleButton();
      this.groupControl1 = new GroupControl();
      this.warningIconPictureBox = new PictureEdit();
      this.PopupModule = new VirtualKeyboardPopupModule();
      this.textLookupModule = new ucTextPredictionEdit();
      this.Key44 = new VirtualKeyboardKey();
      this.Key43 = new VirtualKeyboardKey();
      this.Key42 = new VirtualKeyboardKey();
      this.Key41 = new VirtualKeyboardKey();
      this.Key40 = new VirtualKeyboardKey();
      this.Key39 = new VirtualKeyboardKey();
      this.Key38 = new VirtualKeyboardKey();
      this.Key37 = new VirtualKeyboardKey();
      this.Key36 = new VirtualKeyboardKey();
      this.Key35 = new VirtualKeyboardKey();
      this.Key34 = new VirtualKeyboardKey();
      this.Key33 = new VirtualKeyboardKey();
      this.Key32 = new VirtualKeyboardKey();
      this.Key31 = new VirtualKeyboardKey();
      this.Key30 = new VirtualKeyboardKey();
      this.Key29 = new VirtualKeyboardKey();
      this.Key28 = new VirtualKeyboardKey();
      this.Key27 = new VirtualKeyboardKey();
      this.Key26 = new VirtualKeyboardKey();
      this.Key25 = new VirtualKeyboardKey();
      this.Key24 = new VirtualKeyboardKey();
      this.Key23 = new VirtualKeyboardKey();
      this.Key22 = new VirtualKeyboardKey();
      this.Key21 = new VirtualKeyboardKey();
      this.Key20 = new VirtualKeyboardKey();
      this.Key19 = new VirtualKeyboardKey();
      this.Key18 = new VirtualKeyboardKey();
      this.Key17 = new VirtualKeyboardKey();
      this.Key16 = new VirtualKeyboardKey();
      this.Key15 = new VirtualKeyboardKey();
      this.Key14 = new VirtualKeyboardKey();
      this.Key13 = new VirtualKeyboardKey();
      this.Key12 = new VirtualKeyboardKey();
      this.Key11 = new VirtualKeyboardKey();
      this.Key10 = new VirtualKeyboardKey();
      this.Key9 = new VirtualKeyboardKey();
      this.Key8 = new VirtualKeyboardKey();
      this.Key7 = new VirtualKeyboardKey();
      this.Key6 = new VirtualKeyboardKey();
      this.Key5 = new VirtualKeyboardKey();
      this.Key4 = new VirtualKeyboardKey();
      this.Key3 = new VirtualKeyboardKey();
      this.Key2 = new VirtualKeyboardKey();
      this.Key1 = new VirtualKeyboardKey();
      this.BtnSpecialMode = new SimpleButton();
      this.BtnToggleInputMode = new SimpleButton();
      this.btn_OK = new SimpleButton();
      this.btn_Cancel = new SimpleButton();
      this.btn_Clear = new SimpleButton();
      this.btn_Backspace = new SimpleButton();
      this.timer1 = new Timer(this.components);
      this.panelControl1 = new PanelControl();
      this.groupControl1.BeginInit();
      this.groupControl1.SuspendLayout();
      this.warningIconPictureBox.Properties.BeginInit();
      this.panelControl1.BeginInit();
      this.SuspendLayout();
      this.btn_Space.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.btn_Space, "btn_Space");
      this.btn_Space.Appearance.Font = (Font) componentResourceManager.GetObject("btn_Space.Appearance.Font");
      this.btn_Space.Appearance.Options.UseFont = true;
      this.btn_Space.Name = "btn_Space";
      this.btn_Space.TabStop = false;
      this.btn_Space.Click += new EventHandler(this.OnBtnSpaceClick);
      this.groupControl1.AppearanceCaption.Font = (Font) componentResourceManager.GetObject("groupControl1.AppearanceCaption.Font");
      this.groupControl1.AppearanceCaption.Options.UseFont = true;
      this.groupControl1.BorderStyle = BorderStyles.HotFlat;
      this.groupControl1.Controls.Add((Control) this.warningIconPictureBox);
      this.groupControl1.Controls.Add((Control) this.PopupModule);
      this.groupControl1.Controls.Add((Control) this.textLookupModule);
      this.groupControl1.Controls.Add((Control) this.Key44);
      this.groupControl1.Controls.Add((Control) this.Key43);
      this.groupControl1.Controls.Add((Control) this.Key42);
      this.groupControl1.Controls.Add((Control) this.Key41);
      this.groupControl1.Controls.Add((Control) this.Key40);
      this.groupControl1.Controls.Add((Control) this.Key39);
      this.groupControl1.Controls.Add((Control) this.Key38);
      this.groupControl1.Controls.Add((Control) this.Key37);
      this.groupControl1.Controls.Add((Control) this.Key36);
      this.groupControl1.Controls.Add((Control) this.Key35);
      this.groupControl1.Controls.Add((Control) this.Key34);
      this.groupControl1.Controls.Add((Control) this.Key33);
      this.groupControl1.Controls.Add((Control) this.Key32);
      this.groupControl1.Controls.Add((Control) this.Key31);
      this.groupControl1.Controls.Add((Control) this.Key30);
      this.groupControl1.Controls.Add((Control) this.Key29);
      this.groupControl1.Controls.Add((Control) this.Key28);
      this.groupControl1.Controls.Add((Control) this.Key27);
      this.groupControl1.Controls.Add((Control) this.Key26);
      this.groupControl1.Controls.Add((Control) this.Key25);
      this.groupControl1.Controls.Add((Control) this.Key24);
      this.groupControl1.Controls.Add((Control) this.Key23);
      this.groupControl1.Controls.Add((Control) this.Key22);
      this.groupControl1.Controls.Add((Control) this.Key21);
      this.groupControl1.Controls.Add((Control) this.Key20);
      this.groupControl1.Controls.Add((Control) this.Key19);
      this.groupControl1.Controls.Add((Control) this.Key18);
      this.groupControl1.Controls.Add((Control) this.Key17);
      this.groupControl1.Controls.Add((Control) this.Key16);
      this.groupControl1.Controls.Add((Control) this.Key15);
      this.groupControl1.Controls.Add((Control) this.Key14);
      this.groupControl1.Controls.Add((Control) this.Key13);
      this.groupControl1.Controls.Add((Control) this.Key12);
      this.groupControl1.Controls.Add((Control) this.Key11);
      this.groupControl1.Controls.Add((Control) this.Key10);
      this.groupControl1.Controls.Add((Control) this.Key9);
      this.groupControl1.Controls.Add((Control) this.Key8);
      this.groupControl1.Controls.Add((Control) this.Key7);
      this.groupControl1.Controls.Add((Control) this.Key6);
      this.groupControl1.Controls.Add((Control) this.Key5);
      this.groupControl1.Controls.Add((Control) this.Key4);
      this.groupControl1.Controls.Add((Control) this.Key3);
      this.groupControl1.Controls.Add((Control) this.Key2);
      this.groupControl1.Controls.Add((Control) this.Key1);
      this.groupControl1.Controls.Add((Control) this.BtnSpecialMode);
      this.groupControl1.Controls.Add((Control) this.BtnToggleInputMode);
      this.groupControl1.Controls.Add((Control) this.btn_OK);
      this.groupControl1.Controls.Add((Control) this.btn_Cancel);
      this.groupControl1.Controls.Add((Control) this.btn_Space);
      this.groupControl1.Controls.Add((Control) this.btn_Clear);
      this.groupControl1.Controls.Add((Control) this.btn_Backspace);
      this.groupControl1.Controls.Add((Control) this.panelControl1);
      componentResourceManager.ApplyResources((object) this.groupControl1, "groupControl1");
      this.groupControl1.Name = "groupControl1";
      componentResourceManager.ApplyResources((object) this.warningIconPictureBox, "warningIconPictureBox");
      this.warningIconPictureBox.EditValue = (object) resToolbox.warning_12x12;
      this.warningIconPictureBox.Name = "warningIconPictureBox";
      this.warningIconPictureBox.Properties.BorderStyle = BorderStyles.NoBorder;
      this.warningIconPictureBox.Properties.SizeMode = PictureSizeMode.Stretch;
      this.warningIconPictureBox.Click += new EventHandler(this.warningIconPictureBox_Click);
      componentResourceManager.ApplyResources((object) this.PopupModule, "PopupModule");
      this.PopupModule.LookAndFeel.SkinName = "Caramel";
      this.PopupModule.LookAndFeel.UseDefaultLookAndFeel = false;
      this.PopupModule.Name = "PopupModule";
      this.PopupModule.ButtonClick += new EventHandler(this.OnInputButtonClicked);
      this.textLookupModule.DisableFiltering = false;
      this.textLookupModule.DisableFocusedRowChanged = false;
      componentResourceManager.ApplyResources((object) this.textLookupModule, "textLookupModule");
      this.textLookupModule.Name = "textLookupModule";
      this.textLookupModule.PasswordCharacter = char.MinValue;
      this.textLookupModule.PopupClosing = false;
      this.textLookupModule.SelectedText = "";
      this.textLookupModule.SelectionLength = 0;
      this.textLookupModule.SelectionStart = 0;
      this.textLookupModule.EditValueChanged += new EventHandler(this.textLookupModule_EditValueChanged);
      this.textLookupModule.TextPasted += new TextPastedEvent(this.textLookupModule_TextPasted);
      this.Key44.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key44, "Key44");
      this.Key44.Appearance.Font = (Font) componentResourceManager.GetObject("Key44.Appearance.Font");
      this.Key44.Appearance.Options.UseFont = true;
      this.Key44.Name = "Key44";
      this.Key44.TabStop = false;
      this.Key44.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key44.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key44.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key43.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key43, "Key43");
      this.Key43.Appearance.Font = (Font) componentResourceManager.GetObject("Key43.Appearance.Font");
      this.Key43.Appearance.Options.UseFont = true;
      this.Key43.Name = "Key43";
      this.Key43.TabStop = false;
      this.Key43.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key43.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key43.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key42.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key42, "Key42");
      this.Key42.Appearance.Font = (Font) componentResourceManager.GetObject("Key42.Appearance.Font");
      this.Key42.Appearance.Options.UseFont = true;
      this.Key42.Name = "Key42";
      this.Key42.TabStop = false;
      this.Key42.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key42.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key42.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key41.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key41, "Key41");
      this.Key41.Appearance.Font = (Font) componentResourceManager.GetObject("Key41.Appearance.Font");
      this.Key41.Appearance.Options.UseFont = true;
      this.Key41.Name = "Key41";
      this.Key41.TabStop = false;
      this.Key41.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key41.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key41.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key40.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key40, "Key40");
      this.Key40.Appearance.Font = (Font) componentResourceManager.GetObject("Key40.Appearance.Font");
      this.Key40.Appearance.Options.UseFont = true;
      this.Key40.Name = "Key40";
      this.Key40.TabStop = false;
      this.Key40.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key40.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key40.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key39.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key39, "Key39");
      this.Key39.Appearance.Font = (Font) componentResourceManager.GetObject("Key39.Appearance.Font");
      this.Key39.Appearance.Options.UseFont = true;
      this.Key39.Name = "Key39";
      this.Key39.TabStop = false;
      this.Key39.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key39.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key39.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key38.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key38, "Key38");
      this.Key38.Appearance.Font = (Font) componentResourceManager.GetObject("Key38.Appearance.Font");
      this.Key38.Appearance.Options.UseFont = true;
      this.Key38.Name = "Key38";
      this.Key38.TabStop = false;
      this.Key38.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key38.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key38.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key37.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key37, "Key37");
      this.Key37.Appearance.Font = (Font) componentResourceManager.GetObject("Key37.Appearance.Font");
      this.Key37.Appearance.Options.UseFont = true;
      this.Key37.Name = "Key37";
      this.Key37.TabStop = false;
      this.Key37.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key37.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key37.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key36.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key36, "Key36");
      this.Key36.Appearance.Font = (Font) componentResourceManager.GetObject("Key36.Appearance.Font");
      this.Key36.Appearance.Options.UseFont = true;
      this.Key36.Name = "Key36";
      this.Key36.TabStop = false;
      this.Key36.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key36.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key36.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key35.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key35, "Key35");
      this.Key35.Appearance.Font = (Font) componentResourceManager.GetObject("Key35.Appearance.Font");
      this.Key35.Appearance.Options.UseFont = true;
      this.Key35.Name = "Key35";
      this.Key35.TabStop = false;
      this.Key35.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key35.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key35.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key34.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key34, "Key34");
      this.Key34.Appearance.Font = (Font) componentResourceManager.GetObject("Key34.Appearance.Font");
      this.Key34.Appearance.Options.UseFont = true;
      this.Key34.Name = "Key34";
      this.Key34.TabStop = false;
      this.Key34.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key34.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key34.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key33.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key33, "Key33");
      this.Key33.Appearance.Font = (Font) componentResourceManager.GetObject("Key33.Appearance.Font");
      this.Key33.Appearance.Options.UseFont = true;
      this.Key33.Name = "Key33";
      this.Key33.TabStop = false;
      this.Key33.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key33.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key33.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key32.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key32, "Key32");
      this.Key32.Appearance.Font = (Font) componentResourceManager.GetObject("Key32.Appearance.Font");
      this.Key32.Appearance.Options.UseFont = true;
      this.Key32.Name = "Key32";
      this.Key32.TabStop = false;
      this.Key32.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key32.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key32.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key31.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key31, "Key31");
      this.Key31.Appearance.Font = (Font) componentResourceManager.GetObject("Key31.Appearance.Font");
      this.Key31.Appearance.Options.UseFont = true;
      this.Key31.Name = "Key31";
      this.Key31.TabStop = false;
      this.Key31.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key31.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key31.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key30.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key30, "Key30");
      this.Key30.Appearance.Font = (Font) componentResourceManager.GetObject("Key30.Appearance.Font");
      this.Key30.Appearance.Options.UseFont = true;
      this.Key30.Name = "Key30";
      this.Key30.TabStop = false;
      this.Key30.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key30.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key30.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key29.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key29, "Key29");
      this.Key29.Appearance.Font = (Font) componentResourceManager.GetObject("Key29.Appearance.Font");
      this.Key29.Appearance.Options.UseFont = true;
      this.Key29.Name = "Key29";
      this.Key29.TabStop = false;
      this.Key29.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key29.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key29.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key28.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key28, "Key28");
      this.Key28.Appearance.Font = (Font) componentResourceManager.GetObject("Key28.Appearance.Font");
      this.Key28.Appearance.Options.UseFont = true;
      this.Key28.Name = "Key28";
      this.Key28.TabStop = false;
      this.Key28.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key28.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key28.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key27.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key27, "Key27");
      this.Key27.Appearance.Font = (Font) componentResourceManager.GetObject("Key27.Appearance.Font");
      this.Key27.Appearance.Options.UseFont = true;
      this.Key27.Name = "Key27";
      this.Key27.TabStop = false;
      this.Key27.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key27.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key27.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key26.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key26, "Key26");
      this.Key26.Appearance.Font = (Font) componentResourceManager.GetObject("Key26.Appearance.Font");
      this.Key26.Appearance.Options.UseFont = true;
      this.Key26.Name = "Key26";
      this.Key26.TabStop = false;
      this.Key26.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key26.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key26.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key25.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key25, "Key25");
      this.Key25.Appearance.Font = (Font) componentResourceManager.GetObject("Key25.Appearance.Font");
      this.Key25.Appearance.Options.UseFont = true;
      this.Key25.Name = "Key25";
      this.Key25.TabStop = false;
      this.Key25.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key25.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key25.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key24.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key24, "Key24");
      this.Key24.Appearance.Font = (Font) componentResourceManager.GetObject("Key24.Appearance.Font");
      this.Key24.Appearance.Options.UseFont = true;
      this.Key24.Name = "Key24";
      this.Key24.TabStop = false;
      this.Key24.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key24.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key24.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key23.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key23, "Key23");
      this.Key23.Appearance.Font = (Font) componentResourceManager.GetObject("Key23.Appearance.Font");
      this.Key23.Appearance.Options.UseFont = true;
      this.Key23.Name = "Key23";
      this.Key23.TabStop = false;
      this.Key23.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key23.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key23.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key22.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key22, "Key22");
      this.Key22.Appearance.Font = (Font) componentResourceManager.GetObject("Key22.Appearance.Font");
      this.Key22.Appearance.Options.UseFont = true;
      this.Key22.Name = "Key22";
      this.Key22.TabStop = false;
      this.Key22.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key22.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key22.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key21.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key21, "Key21");
      this.Key21.Appearance.Font = (Font) componentResourceManager.GetObject("Key21.Appearance.Font");
      this.Key21.Appearance.Options.UseFont = true;
      this.Key21.Name = "Key21";
      this.Key21.TabStop = false;
      this.Key21.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key21.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key21.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key20.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key20, "Key20");
      this.Key20.Appearance.Font = (Font) componentResourceManager.GetObject("Key20.Appearance.Font");
      this.Key20.Appearance.Options.UseFont = true;
      this.Key20.Name = "Key20";
      this.Key20.TabStop = false;
      this.Key20.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key20.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key20.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key19.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key19, "Key19");
      this.Key19.Appearance.Font = (Font) componentResourceManager.GetObject("Key19.Appearance.Font");
      this.Key19.Appearance.Options.UseFont = true;
      this.Key19.Name = "Key19";
      this.Key19.TabStop = false;
      this.Key19.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key19.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key19.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key18.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key18, "Key18");
      this.Key18.Appearance.Font = (Font) componentResourceManager.GetObject("Key18.Appearance.Font");
      this.Key18.Appearance.Options.UseFont = true;
      this.Key18.Name = "Key18";
      this.Key18.TabStop = false;
      this.Key18.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key18.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key18.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key17.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key17, "Key17");
      this.Key17.Appearance.Font = (Font) componentResourceManager.GetObject("Key17.Appearance.Font");
      this.Key17.Appearance.Options.UseFont = true;
      this.Key17.Name = "Key17";
      this.Key17.TabStop = false;
      this.Key17.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key17.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key17.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key16.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key16, "Key16");
      this.Key16.Appearance.Font = (Font) componentResourceManager.GetObject("Key16.Appearance.Font");
      this.Key16.Appearance.Options.UseFont = true;
      this.Key16.Name = "Key16";
      this.Key16.TabStop = false;
      this.Key16.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key16.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key16.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key15.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key15, "Key15");
      this.Key15.Appearance.Font = (Font) componentResourceManager.GetObject("Key15.Appearance.Font");
      this.Key15.Appearance.Options.UseFont = true;
      this.Key15.Name = "Key15";
      this.Key15.TabStop = false;
      this.Key15.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key15.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key15.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key14.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key14, "Key14");
      this.Key14.Appearance.Font = (Font) componentResourceManager.GetObject("Key14.Appearance.Font");
      this.Key14.Appearance.Options.UseFont = true;
      this.Key14.Name = "Key14";
      this.Key14.TabStop = false;
      this.Key14.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key14.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key14.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key13.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key13, "Key13");
      this.Key13.Appearance.Font = (Font) componentResourceManager.GetObject("Key13.Appearance.Font");
      this.Key13.Appearance.Options.UseFont = true;
      this.Key13.Name = "Key13";
      this.Key13.TabStop = false;
      this.Key13.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key13.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key13.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key12.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key12, "Key12");
      this.Key12.Appearance.Font = (Font) componentResourceManager.GetObject("Key12.Appearance.Font");
      this.Key12.Appearance.Options.UseFont = true;
      this.Key12.Name = "Key12";
      this.Key12.TabStop = false;
      this.Key12.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key12.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key12.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key11.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key11, "Key11");
      this.Key11.Appearance.Font = (Font) componentResourceManager.GetObject("Key11.Appearance.Font");
      this.Key11.Appearance.Options.UseFont = true;
      this.Key11.Name = "Key11";
      this.Key11.TabStop = false;
      this.Key11.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key11.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key11.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key10.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key10, "Key10");
      this.Key10.Appearance.Font = (Font) componentResourceManager.GetObject("Key10.Appearance.Font");
      this.Key10.Appearance.Options.UseFont = true;
      this.Key10.Name = "Key10";
      this.Key10.TabStop = false;
      this.Key10.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key10.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key10.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key9.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key9, "Key9");
      this.Key9.Appearance.Font = (Font) componentResourceManager.GetObject("Key9.Appearance.Font");
      this.Key9.Appearance.Options.UseFont = true;
      this.Key9.Name = "Key9";
      this.Key9.TabStop = false;
      this.Key9.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key9.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key9.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key8.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key8, "Key8");
      this.Key8.Appearance.Font = (Font) componentResourceManager.GetObject("Key8.Appearance.Font");
      this.Key8.Appearance.Options.UseFont = true;
      this.Key8.Name = "Key8";
      this.Key8.TabStop = false;
      this.Key8.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key8.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key8.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key7.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key7, "Key7");
      this.Key7.Appearance.Font = (Font) componentResourceManager.GetObject("Key7.Appearance.Font");
      this.Key7.Appearance.Options.UseFont = true;
      this.Key7.Name = "Key7";
      this.Key7.TabStop = false;
      this.Key7.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key7.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key7.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key6.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key6, "Key6");
      this.Key6.Appearance.Font = (Font) componentResourceManager.GetObject("Key6.Appearance.Font");
      this.Key6.Appearance.Options.UseFont = true;
      this.Key6.Name = "Key6";
      this.Key6.TabStop = false;
      this.Key6.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key6.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key6.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key5.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key5, "Key5");
      this.Key5.Appearance.Font = (Font) componentResourceManager.GetObject("Key5.Appearance.Font");
      this.Key5.Appearance.Options.UseFont = true;
      this.Key5.Name = "Key5";
      this.Key5.TabStop = false;
      this.Key5.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key5.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key5.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key4.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key4, "Key4");
      this.Key4.Appearance.Font = (Font) componentResourceManager.GetObject("Key4.Appearance.Font");
      this.Key4.Appearance.Options.UseFont = true;
      this.Key4.Name = "Key4";
      this.Key4.TabStop = false;
      this.Key4.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key4.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key4.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key3.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key3, "Key3");
      this.Key3.Appearance.Font = (Font) componentResourceManager.GetObject("Key3.Appearance.Font");
      this.Key3.Appearance.Options.UseFont = true;
      this.Key3.Name = "Key3";
      this.Key3.TabStop = false;
      this.Key3.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key3.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key3.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key2.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key2, "Key2");
      this.Key2.Appearance.Font = (Font) componentResourceManager.GetObject("Key2.Appearance.Font");
      this.Key2.Appearance.Options.UseFont = true;
      this.Key2.Name = "Key2";
      this.Key2.TabStop = false;
      this.Key2.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key2.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key2.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.Key1.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.Key1, "Key1");
      this.Key1.Appearance.Font = (Font) componentResourceManager.GetObject("Key1.Appearance.Font");
      this.Key1.Appearance.Options.UseFont = true;
      this.Key1.Name = "Key1";
      this.Key1.TabStop = false;
      this.Key1.Click += new EventHandler(this.OnInputButtonClicked);
      this.Key1.MouseDown += new MouseEventHandler(this.OnInputButtonMouseDown);
      this.Key1.MouseUp += new MouseEventHandler(this.OnMouseUp);
      this.BtnSpecialMode.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.BtnSpecialMode, "BtnSpecialMode");
      this.BtnSpecialMode.Appearance.Font = (Font) componentResourceManager.GetObject("BtnSpecialMode.Appearance.Font");
      this.BtnSpecialMode.Appearance.Options.UseFont = true;
      this.BtnSpecialMode.ImageOptions.Image = (Image) Properties.Resources.SymbolHS;
      this.BtnSpecialMode.ImageOptions.Location = ImageLocation.MiddleLeft;
      this.BtnSpecialMode.Name = "BtnSpecialMode";
      this.BtnSpecialMode.TabStop = false;
      this.BtnSpecialMode.Click += new EventHandler(this.OnBtnSpecialModeClick);
      this.BtnToggleInputMode.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.BtnToggleInputMode, "BtnToggleInputMode");
      this.BtnToggleInputMode.Appearance.Font = (Font) componentResourceManager.GetObject("BtnToggleInputMode.Appearance.Font");
      this.BtnToggleInputMode.Appearance.Options.UseFont = true;
      this.BtnToggleInputMode.Name = "BtnToggleInputMode";
      this.BtnToggleInputMode.TabStop = false;
      this.BtnToggleInputMode.Click += new EventHandler(this.OnBtnToggleInputModeClick);
      componentResourceManager.ApplyResources((object) this.btn_OK, "btn_OK");
      this.btn_OK.AllowFocus = false;
      this.btn_OK.Appearance.Font = (Font) componentResourceManager.GetObject("btn_OK.Appearance.Font");
      this.btn_OK.Appearance.Options.UseFont = true;
      this.btn_OK.ImageOptions.Image = (Image) Properties.Resources.Ok24;
      this.btn_OK.ImageOptions.Location = ImageLocation.MiddleLeft;
      this.btn_OK.Name = "btn_OK";
      this.btn_OK.TabStop = false;
      this.btn_OK.Click += new EventHandler(this.OnBtnOKClick);
      componentResourceManager.ApplyResources((object) this.btn_Cancel, "btn_Cancel");
      this.btn_Cancel.AllowFocus = false;
      this.btn_Cancel.Appearance.Font = (Font) componentResourceManager.GetObject("btn_Cancel.Appearance.Font");
      this.btn_Cancel.Appearance.Options.UseFont = true;
      this.btn_Cancel.ImageOptions.Image = (Image) Properties.Resources.Cancle24;
      this.btn_Cancel.ImageOptions.Location = ImageLocation.MiddleLeft;
      this.btn_Cancel.Name = "btn_Cancel";
      this.btn_Cancel.TabStop = false;
      this.btn_Cancel.Click += new EventHandler(this.OnBtnCancelClick);
      componentResourceManager.ApplyResources((object) this.btn_Clear, "btn_Clear");
      this.btn_Clear.AllowFocus = false;
      this.btn_Clear.Appearance.Font = (Font) componentResourceManager.GetObject("btn_Clear.Appearance.Font");
      this.btn_Clear.Appearance.Options.UseFont = true;
      this.btn_Clear.ImageOptions.Image = (Image) Properties.Resources.DeleteHS;
      this.btn_Clear.ImageOptions.Location = ImageLocation.MiddleLeft;
      this.btn_Clear.Name = "btn_Clear";
      this.btn_Clear.TabStop = false;
      this.btn_Clear.Click += new EventHandler(this.OnBtnClearClick);
      this.btn_Backspace.AllowFocus = false;
      componentResourceManager.ApplyResources((object) this.btn_Backspace, "btn_Backspace");
      this.btn_Backspace.Appearance.Font = (Font) componentResourceManager.GetObject("btn_Backspace.Appearance.Font");
      this.btn_Backspace.Appearance.Options.UseFont = true;
      this.btn_Backspace.ImageOptions.Image = (Image) Properties.Resources.GoToPrevious;
      this.btn_Backspace.ImageOptions.Location = ImageLocation.MiddleLeft;
      this.btn_Backspace.Name = "btn_Backspace";
      this.btn_Backspace.TabStop = false;
      this.btn_Backspace.Click += new EventHandler(this.OnBtnBackspaceClick);
      this.timer1.Tick += new EventHandler(this.OnTimerTick);
      this.panelControl1.BorderStyle = BorderStyles.NoBorder;
      componentResourceManager.ApplyResources((object) this.panelControl1, "panelControl1");
      this.panelControl1.Name = "panelControl1";
      componentResourceManager.ApplyResources((object) this, "$this");
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add((Control) this.groupControl1);
      this.FormBorderStyle = FormBorderStyle.None;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = nameof (VirtualKeyboard);
      this.ShowInTaskbar = false;
      this.TopMost = true;
      this.Shown += new EventHandler(this.OnVirtualKeyboardShown);
      this.KeyUp += new KeyEventHandler(this.OnVirtualKeyboardKeyUp);
      this.groupControl1.EndInit();
      this.groupControl1.ResumeLayout(false);
      this.warningIconPictureBox.Properties.EndInit();
      this.panelControl1.EndInit();
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Explicit interface member that returns the form's own Visible value.
    /// </summary>
    bool IInputDialog.Visible
    {
      get
      {
        return this.Visible;
      }
    }

    /// <summary>
    /// Lets a mode object hide the form without closing the modal loop.
    /// </summary>
    void IViVirtualKeyboard.Hide()
    {
      this.Hide();
    }

    /// <summary>
    /// Parameterless, modeless Show of the form. It does not go through Show(IDialogData,
    /// IWin32Window), so no dialog data is loaded.
    /// </summary>
    void IViVirtualKeyboard.Show()
    {
      this.Show();
    }

    /// <summary>
    /// Not referenced anywhere in this class.
    /// </summary>
    private delegate IDialogReturn ShowDelegate(IDialogData aDialogData);
  }
}
