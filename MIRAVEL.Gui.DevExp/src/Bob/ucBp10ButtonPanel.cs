/*
 * Lets the user assign commands to six drop-down buttons, each paired with a caption label, and
 * save or load those assignments as named patterns. The constructor pairs buttons with labels, and
 * each pair's list index is its slot number. The view model fills the slots through SetCommands
 * and the popup through CreatePopupMenu. Opening a button's arrow records the pending slot, and
 * picking a popup entry rewrites that slot and reports it back. Pattern events are forwarded to
 * the view model's load and save, and the page's Closing hook asks whether to save unsaved
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using MIRAVEL.Gui.DevExp.Common;
using MIRAVEL.Gui.Interface.Bob.Bp10Buttons;
using MIRAVEL.Gui.Interface.Common;
using MIRAVEL.Gui.Interface.Dialogs;

namespace MIRAVEL.Gui.DevExp.Bob
{
  public partial class ucBp10ButtonPanel : DevExpress.XtraEditors.XtraUserControl, IScrollablePage, IScrollablePageHeaderInfo, MIRAVEL.Gui.Interface.Bob.Bp10Buttons.IViConfigBp10ButtonPanel
  {
    /// <summary>
    /// Slot order 1 to 6; the list index is the index given to ViewModel.UpdateMappedArrayList, so
    /// the order of the constructor's AddControlAndLabel calls matters.
    /// </summary>
    private readonly List<System.Tuple<DevExpress.XtraEditors.DropDownButton, DevExpress.XtraEditors.LabelControl>> m_ButtonAndLabel = new List<Tuple<DropDownButton, LabelControl>>();
    /// <summary>
    /// Pending-selection state: set by dropDownButton_ArrowButtonClick and read, then cleared
    /// (index back to -1), by OnPopupButtonClick.
    /// </summary>
    private DevExpress.XtraEditors.DropDownButton m_CurrentArrowButton;
    private DevExpress.XtraEditors.LabelControl m_CurrentLabelControl;
    private int m_CurrentButtonIndex;
    /// <summary>
    /// Set by HandleClosingConfiguration unless the user cancels and cleared by FinishedShowing;
    /// FinishedHiding only notifies the view model while it is true.
    /// </summary>
    private bool m_Closing = false;

    public IVmConfigBp10ButtonPanel ViewModel { get; set; }

    public ucBp10ButtonPanel()
    {
      InitializeComponent();

      // Must follow InitializeComponent, which creates these controls.
      AddControlAndLabel(dropDownButton_1, labelControl_1);
      AddControlAndLabel(dropDownButton_2, labelControl_2);
      AddControlAndLabel(dropDownButton_3, labelControl_3);
      AddControlAndLabel(dropDownButton_4, labelControl_4);
      AddControlAndLabel(dropDownButton_5, labelControl_5);
      AddControlAndLabel(dropDownButton_6, labelControl_6);
    }

    private void AddControlAndLabel(DevExpress.XtraEditors.DropDownButton aDropDownButton, DevExpress.XtraEditors.LabelControl aLabelControl)
    {
      m_ButtonAndLabel.Add(new Tuple<DropDownButton,LabelControl>(aDropDownButton, aLabelControl));
    }

    #region IViConfigBp10ButtonPanel
    /// <summary>
    /// Returns false and changes nothing unless exactly one command per slot is given. A null entry
    /// leaves its slot as it was; for example, six entries with index 2 null update slots 0, 1, 3,
    /// 4 and 5.
    /// </summary>
    public bool SetCommands(IList<ICommandButton> aCommands)
    {
      if (m_ButtonAndLabel.Count != aCommands.Count)
      {
        return false;
      }

      for (int i = 0; i < aCommands.Count; i++)
      {
        if (aCommands[i] != null)
        {
          m_ButtonAndLabel[i].Item1.Image = aCommands[i].Icon;
          m_ButtonAndLabel[i].Item1.Tag = aCommands[i];
          m_ButtonAndLabel[i].Item2.Text = aCommands[i].Text;
        }
      }

      return true;
    }

    public void CreatePopupMenu(IList<ICommandButton> aCommandList)
    {
      // Removes every child, including the designer-placed panel, so each call replaces the popup
      // contents instead of adding to them.
      bp10_popupControlContainer.Controls.Clear();

      foreach (var item in aCommandList)
      {
        CreateCommandButton(item);
      }
    }

    public void GetSavedPatternConfigs(string aDirectory)
    {
      ucPatternSelectionLoadSave.ReadPatternsFromDirectory(aDirectory);
    }

    public void SetPatternName(string aPatternName)
    {
      // A full path such as "dir\default.config" becomes "default", which maps to
      // DefaultPatternName; any other name is shown as is.
      var patternName = System.IO.Path.GetFileNameWithoutExtension(aPatternName);

      // The handler is detached around the assignment so any OnChangedPattern raised by the setter
      // does not reach ViewModel.LoadPattern.
      ucPatternSelectionLoadSave.OnChangedPattern -= ucPatternSelectionLoadSave_OnChangedPattern;
      if (ucPatternSelectionLoadSave.DefaultPatternFileName == patternName)
      {
        ucPatternSelectionLoadSave.CurrentPattern = ucPatternSelectionLoadSave.DefaultPatternName;
      }
      else
      {
        ucPatternSelectionLoadSave.CurrentPattern = patternName;
      }
      ucPatternSelectionLoadSave.OnChangedPattern += ucPatternSelectionLoadSave_OnChangedPattern;
    }

    public string GetCurrentPatternName()
    {
      return ucPatternSelectionLoadSave.CurrentPattern;
    }
    #endregion IViConfigBp10ButtonPanel

    /// <summary>
    /// Tag holds the command so OnPopupButtonClick and the arrow handler can identify the entry by
    /// reference.
    /// </summary>
    private void CreateCommandButton(ICommandButton aCommandButton)
    {
      var checkButton = new CheckButton
      {
        Image = aCommandButton.Icon
      };
      checkButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      checkButton.Text = aCommandButton.Text;
      checkButton.Height = 46;
      checkButton.Parent = bp10_popupControlContainer;
      checkButton.Dock = DockStyle.Bottom;
      checkButton.Tag = aCommandButton;
      checkButton.Click += OnPopupButtonClick;
    }

    private void OnPopupButtonClick(object aSender, EventArgs aEventArgs)
    {
      // The popup is hidden in every case, even when nothing is changed below.
      bp10_popupControlContainer.HidePopup();

      var senderButton = aSender as CheckButton;
      var senderCommand = senderButton?.Tag as ICommandButton;
      if (senderCommand != null)
      {
        // Nothing changes if no arrow was opened or if the picked command is already the slot's
        // command (reference comparison).
        if (m_CurrentArrowButton != null && m_CurrentArrowButton.Tag != senderCommand)
        {
          if(m_CurrentLabelControl != null && m_CurrentButtonIndex != -1)
          {
            //update image and label in control
            m_CurrentArrowButton.Image = senderButton.Image;
            m_CurrentArrowButton.Tag = senderCommand;
            m_CurrentLabelControl.Text = senderButton.Text;

            ViewModel.UpdateMappedArrayList(m_CurrentButtonIndex, senderCommand);

            m_CurrentLabelControl = null;
            m_CurrentArrowButton = null;
            m_CurrentButtonIndex = -1;

            // Marks the pattern dirty so HandleClosingConfiguration will ask whether to save.
            ucPatternSelectionLoadSave.SomethingChanged = true;
          }
        }
      }
    }

    private void dropDownButton_ArrowButtonClick(object sender, EventArgs e)
    {
      // Records which slot the popup will edit, then ticks only the popup entry whose command is
      // the same object as this button's current Tag.
      m_CurrentArrowButton = sender as DropDownButton;
      if (m_CurrentArrowButton != null)
      {
        m_CurrentButtonIndex = m_ButtonAndLabel.FindIndex(x => x.Item1 == m_CurrentArrowButton);
        m_CurrentLabelControl = m_ButtonAndLabel.Find(x => x.Item1 == m_CurrentArrowButton).Item2;

        foreach (CheckButton button in bp10_popupControlContainer.Controls.OfType<CheckButton>())
        {
          button.Checked = button.Tag == m_CurrentArrowButton.Tag;
        }
      }
    }

    private void dropDownButton_MouseDown(object sender, MouseEventArgs e)
    {
      // A button whose Tag holds no command does nothing on press.
      var command = (sender as Control)?.Tag as ICommandButton;
      command?.ExecuteButtonPressed();
    }

    private void dropDownButton_MouseUp(object sender, MouseEventArgs e)
    {
      var command = (sender as Control)?.Tag as ICommandButton;
      command?.ExecuteButtonReleased();
    }

    /// <summary>
    /// The pointer handlers reuse the mouse handlers with null arguments and report the event as
    /// handled to PointerEventDropDownButton.
    /// </summary>
    private void dropDownButton_PointerDown(object sender, EventArgs e, ref bool handled)
    {
      dropDownButton_MouseDown(sender, null);
      handled = true;
    }

    private void dropDownButton_PointerUp(object sender, EventArgs e, ref bool handled)
    {
      dropDownButton_MouseUp(sender, null);
      handled = true;
    }

    private void ucPatternSelectionLoadSave_OnChangedPattern(object aSender, string aPatternName)
    {
      // GetFileName drops the directory, so the view model receives only the file name with its
      // extension.
      ViewModel.LoadPattern(System.IO.Path.GetFileName(aPatternName));
    }

    /// <summary>
    /// The designer wires both OnSavePattern and OnSaveAsPattern here, so both save under the given
    /// name.
    /// </summary>
    private void ucPatternSelectionLoadSave_OnSaveAsPattern(object aSender, string aPatternName)
    {
      ViewModel.SavePattern(System.IO.Path.GetFileName(aPatternName));
    }

    /// <summary>
    /// Returns false only when the user cancels. With no unsaved changes the result stays None, so
    /// nothing is saved or reloaded; Yes saves the current pattern, No reloads it from file to
    /// discard the edits. In every case the current file name is recorded as the last loaded
    /// pattern.
    /// </summary>
    private bool HandleClosingConfiguration()
    {
      EDialogResult result = EDialogResult.None;

      // Wenn noch Änderungen vorhanden, dann nachfragen, ob gespeichert werden soll
      m_Closing = true;

      if (ucPatternSelectionLoadSave.SomethingChanged)
      {
        result = MessageDialog.Instance.ShowMessageBox((string)resMessageText.ConfigBp10PatternNotSaved,
          EMessageDialogButtons.YesNoCancel, EMessageDialogType.Question);

        m_Closing = !(result == EDialogResult.Cancel);
      }

      var savedPatternName = System.IO.Path.GetFileName(ucPatternSelectionLoadSave.CurrentPatternFullPathAndFileName);

      switch (result)
      {
        case EDialogResult.Yes:
          ViewModel.SavePattern(savedPatternName);
          break;
        case EDialogResult.No:
          ViewModel.LoadPattern(savedPatternName);
          break;
      }

      ViewModel.SetLastLoadedPatternName(savedPatternName);

      return m_Closing;
    }

    #region IScrollablePage, IScrollablePageHeaderInfo
    /// <summary>
    /// The page can only be closed, not left for another page.
    /// </summary>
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

    public bool Closing()
    {
      return HandleClosingConfiguration();
    }

    public void FinishedShowing()
    {
      // Reset so a later hide that is not a close does not report OnScrollInvisibleComplete.
      m_Closing = false;
      ViewModel?.OnScrollVisibleComplete();
    }

    public void FinishedHiding()
    {
      if (m_Closing)
      {
        ViewModel?.OnScrollInvisibleComplete();
      }
    }

    public string HeaderText
    {
      get { return MIRAVEL.Gui.DevExp.resMessageText.ConfigBp10ButtonPanelHeadText; }
    }

    public Image HeaderImage
    {
      get { return MIRAVEL.Gui.DevExp.resImagesBob.Bp10ButtonPad; }
    }

    public bool DisableHeader
    {
      get { return false; }
    }

    public bool PreserveHeader
    {
      get { return false; }
    }

    public string CloseTooltip
    {
      get { return MIRAVEL.Gui.DevExp.resMessageText.ConfigBp10ButtonPanelCloseTip; }
    }

    public Image EnterImage
    {
      get { return null; }
    }

    public string EnterTooltip
    {
      get { return string.Empty; }
    }
    #endregion
  }
}
