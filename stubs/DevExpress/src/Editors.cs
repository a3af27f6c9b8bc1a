// Stands in for the commercial UI suite (DevExpress.XtraEditors): the editors. Each editor is a BaseEdit
// hosting the WinForms control of its role (TextBox, ComboBox, CheckBox, NumericUpDown, PictureBox, ...),
// keeps its value in EditValue and raises the suite's events from the hosted control's.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Editors that keep a value in EditValue and show it in a docked WinForms control.
    /// BaseControl.Host docks that control and passes its mouse, key and focus events on as the
    /// editor's own, moving mouse coordinates by the control's offset. BaseEdit.SetValue raises
    /// EditValueChanging, where a handler may cancel the change or replace the value, stores the
    /// new value, pushes it into the hosted control through ShowValue and then raises
    /// EditValueChanged. ShowValue runs with the Updating flag set, and the editors' change
    /// handlers return early while Updating is set, so the value they write is not read back.
    /// ApplyProperties copies the Properties settings onto the hosted control when the handle is
    /// created and on EndInit.
    /// </summary>
    public interface IStyleController { }

    /// <summary>Base of the suite's controls: hosts the WinForms control that does the work and passes its events on.</summary>
    [ToolboxItem(false)]
    public class BaseControl : Control, ISupportInitialize
    {
        string toolTip; ToolTipController toolTipController;
        public BaseControl() { SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
        protected Control Inner { get; private set; }

        protected void Host(Control c)
        {
            if (Inner != null) Controls.Remove(Inner);
            Inner = c; c.Dock = DockStyle.Fill; Controls.Add(c); c.BringToFront();
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseClick += (s, e) => OnMouseClick(Moved(c, e));
            c.MouseDoubleClick += (s, e) => OnMouseDoubleClick(Moved(c, e));
            c.MouseDown += (s, e) => OnMouseDown(Moved(c, e));
            c.MouseUp += (s, e) => OnMouseUp(Moved(c, e));
            c.MouseMove += (s, e) => OnMouseMove(Moved(c, e));
            c.MouseEnter += (s, e) => OnMouseEnter(e);
            c.MouseLeave += (s, e) => OnMouseLeave(e);
            c.MouseHover += (s, e) => OnMouseHover(e);
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.GotFocus += (s, e) => OnGotFocus(e);
            c.LostFocus += (s, e) => OnLostFocus(e);
        }

        static DXMouseEventArgs Moved(Control c, MouseEventArgs e) => new DXMouseEventArgs(e.Button, e.Clicks, e.X + c.Left, e.Y + c.Top, e.Delta);

        protected override void OnGotFocus(EventArgs e)
        {
            if (Inner != null && Inner.CanFocus && !Inner.Focused) { Inner.Focus(); return; }
            base.OnGotFocus(e);
        }

        public override bool Focused => base.Focused || (Inner?.Focused ?? false);
        public override string Text { get => Inner != null ? Inner.Text : base.Text; set { base.Text = value; if (Inner != null) Inner.Text = value; } }

        [DefaultValue(null)] public virtual string ToolTip { get => toolTip; set { toolTip = value; ToolTipController.SetTip(Inner ?? this, value); } }
        public string ToolTipTitle { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get => toolTipController; set { toolTipController = value; value?.AddClientControl(Inner ?? this); } }
        public IStyleController StyleController { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public IDXMenuManager MenuManager { get; set; }
        public virtual BorderStyles BorderStyle { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>An editor: holds its value in EditValue and its settings in Properties.</summary>
    public class BaseEdit : BaseControl
    {
        object editValue; RepositoryItem properties; bool updating;
        public BaseEdit() : this(new RepositoryItem()) { }
        protected BaseEdit(RepositoryItem aProperties) { properties = aProperties; aProperties.Owner = this; Size = new Size(100, 20); }
        public RepositoryItem Properties => properties;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;
        public event ConvertEditValueEventHandler CustomDisplayText;
        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        public bool ReadOnly { get => Properties.ReadOnly; set => Properties.ReadOnly = value; }
        public virtual object EditValue { get => editValue; set => SetValue(value); }
        public virtual bool IsEditorActive => Focused;

        /// <summary>Takes a new value: asks EditValueChanging, shows it and tells EditValueChanged; false when refused.</summary>
        protected internal bool SetValue(object aValue)
        {
            if (Equals(aValue, editValue)) { ShowValueSafe(); return true; }
            var a = new ChangingEventArgs(editValue, aValue);
            EditValueChanging?.Invoke(this, a);
            if (a.Cancel) { ShowValueSafe(); return false; }
            OldEditValue = editValue; editValue = a.NewValue; IsModified = true;
            ShowValueSafe();
            OnEditValueChanged();
            return true;
        }

        void ShowValueSafe()
        {
            if (updating) return;
            updating = true;
            try { ShowValue(); } finally { updating = false; }
        }

        protected bool Updating => updating;
        protected virtual void ShowValue() { }
        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }

        /// <summary>The text shown for a value.</summary>
        public virtual string GetDisplayText(object aValue)
        {
            var s = aValue == null || aValue is DBNull ? "" : Properties.DisplayFormat.GetDisplayText(aValue);
            if (CustomDisplayText != null) { var a = new ConvertEditValueEventArgs(aValue) { DisplayText = s }; CustomDisplayText(this, a); s = a.DisplayText; }
            return s;
        }
        public string DisplayText => GetDisplayText(EditValue);

        protected internal virtual void ApplyProperties()
        {
            if (Inner != null)
            {
                Properties.Appearance.ApplyTo(Inner);
                Inner.TabStop = Properties.AllowFocused && TabStop;
                Inner.AccessibleName = Properties.AccessibleName;
            }
            Properties.Appearance.ApplyTo(this);
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplyProperties(); ShowValueSafe(); }
        public override void EndInit() { ApplyProperties(); }
        /// <summary>
        /// Always gives true here and raises no validation events, whereas the suite's DoValidate
        /// checks the edit value, raising the Validating event, and can report it invalid.
        /// </summary>
        public virtual bool DoValidate() => true;
        public virtual void Reset() { EditValue = null; }
        public virtual void SelectAll() { (Inner as TextBoxBase)?.SelectAll(); }
        public virtual void SendKey(KeyEventArgs e) { OnKeyDown(e); }
        /// <summary>
        /// Gives null here; only MemoEdit and PictureEdit override it. The suite returns a view
        /// info object for every editor.
        /// </summary>
        public virtual object GetViewInfo() => null;
        public bool ShouldSerializeEditValue() => editValue != null;
    }

    /// <summary>A text editor hosting a TextBox; masks limit and read what is typed.</summary>
    public class TextEdit : BaseEdit
    {
        Timer buffer; string lastGood = "", lastText = "";
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        protected TextEdit(RepositoryItemTextEdit aProperties) : base(aProperties)
        {
            var c = CreateInner();
            Host(c);
            c.TextChanged += (s, e) => OnInnerTextChanged();
            c.KeyPress += (s, e) => { if (!e.Handled && !MaskAllows(e.KeyChar)) e.Handled = true; };
            c.KeyDown += (s, e) => { if (!e.Handled && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !(c is TextBox tb && tb.Multiline)) OnSpinKey(e.KeyCode == Keys.Up, e); };
            c.MouseWheel += (s, e) =>
            {
                var a = new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
                OnMouseWheel(a);
                if (!a.Handled && e.Delta != 0) RaiseSpin(e.Delta > 0);
            };
            c.Validating += (s, e) => CheckMask();
        }

        protected virtual Control CreateInner() => new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        public TextBox MaskBox => Inner as TextBox;
        public event SpinEventHandler Spin;

        public override string Text { get => Inner.Text; set => EditValue = value; }
        public int SelectionStart { get => MaskBox?.SelectionStart ?? 0; set { if (MaskBox != null) MaskBox.SelectionStart = value; } }
        public int SelectionLength { get => MaskBox?.SelectionLength ?? 0; set { if (MaskBox != null) MaskBox.SelectionLength = value; } }
        public string SelectedText { get => MaskBox?.SelectedText ?? ""; set { if (MaskBox != null) MaskBox.SelectedText = value; } }
        public void Select(int start, int length) => MaskBox?.Select(start, length);
        public void DeselectAll() => MaskBox?.DeselectAll();
        public void ScrollToCaret() => MaskBox?.ScrollToCaret();
        public void Cut() => MaskBox?.Cut();
        public void Copy() => MaskBox?.Copy();
        public void Paste() => MaskBox?.Paste();
        // AutoHeight: with another font the editor takes the height its text box needs, as the suite's editors do.
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); if (Properties.AutoHeight && MaskBox != null && !MaskBox.Multiline) Height = MaskBox.PreferredHeight; }

        void OnSpinKey(bool up, KeyEventArgs e) { if (RaiseSpin(up)) e.Handled = true; }
        /// <summary>Raises Spin; true when a handler took it.</summary>
        protected virtual bool RaiseSpin(bool up)
        {
            var a = new SpinEventArgs(up);
            Spin?.Invoke(this, a);
            return a.Handled;
        }

        public override string GetDisplayText(object aValue)
        {
            var m = Properties.Mask;
            if (m.UseMaskAsDisplayFormat && aValue != null && (m.MaskType == MaskType.Numeric || m.MaskType == MaskType.DateTime) && !string.IsNullOrEmpty(m.EditMask))
            {
                try { return string.Format(m.Culture, "{0:" + m.EditMask + "}", aValue); } catch (FormatException) { }
            }
            return base.GetDisplayText(aValue);
        }

        protected override void ShowValue() { Inner.Text = GetDisplayText(EditValue); lastGood = lastText = Inner.Text; }

        void OnInnerTextChanged()
        {
            // Mono's TextBox tells TextChanged also where setting SelectedText left the text as it was: nothing changed then.
            if (Updating || Inner.Text == lastText) return;
            lastText = Inner.Text;
            OnTextChanged(EventArgs.Empty);
            if (Properties.EditValueChangedFiringMode == EditValueChangedFiringMode.Buffered)
            {
                if (buffer == null) { buffer = new Timer(); buffer.Tick += (s, e) => { buffer.Stop(); TakeText(); }; }
                buffer.Interval = Math.Max(1, Properties.EditValueChangedDelay);
                buffer.Stop(); buffer.Start();
            }
            else TakeText();
        }

        /// <summary>Reads the typed text into EditValue (a number or date under those masks).</summary>
        protected virtual void TakeText()
        {
            var t = Inner.Text; var m = Properties.Mask; object v = t;
            if (m.MaskType == MaskType.Numeric) v = decimal.TryParse(t, NumberStyles.Any, m.Culture, out var d) ? (object)d : (t.Length == 0 ? null : EditValue);
            else if (m.MaskType == MaskType.DateTime) v = DateTime.TryParse(t, m.Culture, DateTimeStyles.None, out var dt) ? (object)dt : EditValue;
            if (!Equals(v, EditValue) && !SetValue(v)) return;
            if (m.MaskType == MaskType.None || m.MaskType == MaskType.Numeric) lastGood = t;
        }

        bool MaskAllows(char c)
        {
            if (char.IsControl(c)) return true;
            var m = Properties.Mask;
            if (m.MaskType != MaskType.Numeric) return true;
            var nf = m.Culture.NumberFormat;
            return char.IsDigit(c) || c == '-' || nf.NumberDecimalSeparator.IndexOf(c) >= 0 || nf.NumberGroupSeparator.IndexOf(c) >= 0;
        }

        /// <summary>A text the RegEx or DateTime mask refuses goes back to the last accepted text.</summary>
        void CheckMask()
        {
            var m = Properties.Mask; var t = Inner.Text; bool ok = true;
            if (m.MaskType == MaskType.RegEx && !string.IsNullOrEmpty(m.EditMask) && t.Length > 0) ok = Regex.IsMatch(t, "^(?:" + m.EditMask + ")$");
            if (m.MaskType == MaskType.DateTime && t.Length > 0) ok = DateTime.TryParse(t, m.Culture, DateTimeStyles.None, out _);
            if (!ok) { Inner.Text = lastGood; return; }
            lastGood = t;
        }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            if (Inner is TextBox tb)
            {
                tb.ReadOnly = Properties.ReadOnly;
                tb.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                tb.PasswordChar = Properties.PasswordChar;
                tb.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
                tb.CharacterCasing = Properties.CharacterCasing;
                tb.HideSelection = Properties.HideSelection;
                tb.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
                var h = Properties.Appearance.TextOptions.HAlignment;
                tb.TextAlign = h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
        }
    }

    /// <summary>A text editor with buttons beside the text (Properties.Buttons).</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Padding = Padding.Empty, Margin = Padding.Empty };
        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }
        protected ButtonEdit(RepositoryItemButtonEdit aProperties) : base(aProperties) { Controls.Add(buttonPanel); buttonPanel.SendToBack(); aProperties.Buttons.CollectionChanged += (s, e) => BuildButtons(); }
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>Makes a WinForms button for each visible editor button.</summary>
        protected virtual void BuildButtons()
        {
            buttonPanel.Controls.Clear();
            foreach (var b in ShownButtons())
            {
                var w = new Button { Dock = DockStyle.None, Margin = Padding.Empty, Tag = b, FlatStyle = FlatStyle.Flat };
                ShowButton(w, b);
                w.FlatAppearance.BorderSize = 0;
                if (!string.IsNullOrEmpty(b.ToolTip)) ToolTipController.SetTip(w, b.ToolTip);
                w.MouseDown += (s, e) => ButtonPressed?.Invoke(this, new ButtonPressedEventArgs(b));
                w.Click += (s, e) => PerformClick(b);
                buttonPanel.Controls.Add(w);
            }
        }

        IEnumerable<EditorButton> ShownButtons() => Properties.Buttons.Where(b => b.Visible && ShowsButton(b));
        void ShowButton(Button w, EditorButton b)
        {
            var img = b.ImageOptions.Image ?? b.Image;
            w.Width = b.Width > 0 ? b.Width : 20; w.Height = Math.Max(16, Height); w.Enabled = b.Enabled; w.Image = img; w.Text = img != null ? "" : b.Caption ?? GlyphText(b.Kind);
        }

        protected virtual bool ShowsButton(EditorButton b) => true;
        static string GlyphText(ButtonPredefines k) =>
            k == ButtonPredefines.Combo || k == ButtonPredefines.DropDown || k == ButtonPredefines.Down ? "\u25BC" : k == ButtonPredefines.Up ? "\u25B2" :
            k == ButtonPredefines.Plus ? "+" : k == ButtonPredefines.Minus ? "-" : k == ButtonPredefines.Close || k == ButtonPredefines.Delete || k == ButtonPredefines.Clear ? "\u00D7" :
            k == ButtonPredefines.OK ? "\u2713" : k == ButtonPredefines.Left ? "\u25C4" : k == ButtonPredefines.Right ? "\u25BA" : k == ButtonPredefines.Glyph ? "" : "\u2026";

        public void PerformClick(EditorButton aButton)
        {
            var a = new ButtonPressedEventArgs(aButton);
            ButtonClick?.Invoke(this, a);
            Properties.RaiseButtonClick(this, a);
            OnButtonClick(a);
        }
        protected virtual void OnButtonClick(ButtonPressedEventArgs e) { }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            var style = Properties.TextEditStyle;
            Inner.Visible = style != TextEditStyles.HideTextEditor;
            if (Inner is TextBox tb) tb.ReadOnly = Properties.ReadOnly || style == TextEditStyles.DisableTextEditor;
            // As in the suite, a change of appearance, border or state only repaints the buttons: their windows
            // stay (a new window under the pointer tells MouseEnter anew), and are made anew when the buttons shown change.
            if (ShownButtons().SequenceEqual(buttonPanel.Controls.Cast<Control>().Select(c => c.Tag as EditorButton)))
                foreach (Button w in buttonPanel.Controls) ShowButton(w, (EditorButton)w.Tag);
            else BuildButtons();
        }
    }

    /// <summary>Editors that open a drop-down.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        public PopupBaseEdit() : this(new RepositoryItemPopupBase()) { }
        protected PopupBaseEdit(RepositoryItemPopupBase aProperties) : base(aProperties) { }
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        public virtual bool IsPopupOpen => false;
        public virtual void ShowPopup() { }
        public virtual void ClosePopup() { }
        public virtual void CancelPopup() => ClosePopup();
        protected bool OnQueryPopUp() { var a = new CancelEventArgs(); QueryPopUp?.Invoke(this, a); return !a.Cancel; }
        protected void OnPopup() => Popup?.Invoke(this, EventArgs.Empty);
        protected void OnClosed(PopupCloseMode m, object value)
        {
            CloseUp?.Invoke(this, new CloseUpEventArgs(value) { CloseMode = m });
            Closed?.Invoke(this, new ClosedEventArgs(m));
        }
        protected override void OnButtonClick(ButtonPressedEventArgs e) { if (e.Button.Kind == ButtonPredefines.Combo || e.Button.Kind == ButtonPredefines.DropDown) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); } }
    }

    /// <summary>A combo box editor hosting a ComboBox; Properties.Items are its choices.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        ListBoxDrawItemEventHandler drawItem; int lastIndex = -1;
        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }
        protected ComboBoxEdit(RepositoryItemComboBox aProperties) : base(aProperties)
        {
            var cb = Combo;
            cb.SelectedIndexChanged += (s, e) => OnComboIndexChanged();
            cb.DropDown += (s, e) => { if (!OnQueryPopUp()) BeginInvoke(new Action(() => cb.DroppedDown = false)); else OnPopup(); };
            cb.DropDownClosed += (s, e) => OnClosed(PopupCloseMode.Normal, EditValue);
            cb.DrawItem += OnComboDrawItem;
            aProperties.Items.CollectionChanged += (s, e) => FillItems();
        }
        protected override Control CreateInner() => new ComboBox { FlatStyle = FlatStyle.Flat, IntegralHeight = false };
        protected ComboBox Combo => (ComboBox)Inner;
        protected override bool ShowsButton(EditorButton b) => b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown;
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public event ListBoxDrawItemEventHandler DrawItem
        {
            add { drawItem += value; Combo.DrawMode = DrawMode.OwnerDrawFixed; }
            remove { drawItem -= value; if (drawItem == null) Combo.DrawMode = DrawMode.Normal; }
        }
        public override bool IsPopupOpen => Combo.DroppedDown;
        public override void ShowPopup() { if (OnQueryPopUp()) Combo.DroppedDown = true; }
        public override void ClosePopup() => Combo.DroppedDown = false;

        public int SelectedIndex
        {
            get => IndexOfValue(EditValue);
            set { if (value >= 0 && value < Properties.Items.Count) EditValue = ItemValue(Properties.Items[value]); else EditValue = null; }
        }
        public object SelectedItem
        {
            get { var i = SelectedIndex; return i >= 0 ? Properties.Items[i] : null; }
            set => EditValue = value == null ? null : ItemValue(value);
        }

        protected virtual object ItemValue(object aItem) => aItem;
        protected int IndexOfValue(object v)
        {
            for (int i = 0; i < Properties.Items.Count; i++) if (Equals(ItemValue(Properties.Items[i]), v)) return i;
            return -1;
        }

        void FillItems()
        {
            if (Updating) return;
            var cb = Combo; cb.BeginUpdate();
            cb.Items.Clear();
            foreach (var o in Properties.Items) cb.Items.Add(o ?? "");
            cb.EndUpdate();
            ShowValue();
        }

        void OnComboIndexChanged()
        {
            if (Updating) return;
            var i = Combo.SelectedIndex;
            if (i < 0) return;
            if (!SetValue(ItemValue(Properties.Items[i]))) return;
        }

        protected override void TakeText()
        {
            if (Combo.DropDownStyle == ComboBoxStyle.DropDownList) return;
            var i = Combo.FindStringExact(Inner.Text);
            SetValue(i >= 0 && i < Properties.Items.Count ? ItemValue(Properties.Items[i]) : Inner.Text);
        }

        protected override void ShowValue()
        {
            var i = IndexOfValue(EditValue);
            if (Combo.Items.Count != Properties.Items.Count) { Combo.Items.Clear(); foreach (var o in Properties.Items) Combo.Items.Add(o ?? ""); }
            if (Combo.DropDownStyle == ComboBoxStyle.DropDownList || i >= 0) Combo.SelectedIndex = i;
            else Combo.Text = GetDisplayText(EditValue);
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            var i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual Image ItemImage(int index) => null;

        void OnComboDrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Properties.Items.Count) return;
            var item = Properties.Items[e.Index];
            var a = new ListBoxDrawItemEventArgs(e.Graphics, Properties.AppearanceDropDown, e.Bounds, item, e.Index, e.State);
            drawItem?.Invoke(this, a);
            if (a.Handled) return;
            e.DrawBackground();
            var r = e.Bounds; var img = ItemImage(e.Index);
            if (img != null) { e.Graphics.DrawImage(img, r.X + 1, r.Y + (r.Height - img.Height) / 2); r.X += img.Width + 3; r.Width -= img.Width + 3; }
            TextRenderer.DrawText(e.Graphics, item?.ToString() ?? "", e.Font, r, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.DrawFocusRectangle();
        }

        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            // Without its text editor a combo box still shows its choice; it only takes no typed text.
            Combo.Visible = true;
            Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && !Properties.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Combo.Enabled = !Properties.ReadOnly || !Enabled ? Enabled : true;
            Combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
            Combo.Sorted = false;
            if (Properties.AppearanceDropDown.Options.UseFont) Combo.Font = Properties.AppearanceDropDown.Font;
            if (Properties.ReadOnly) Combo.DropDownHeight = 1; else Combo.DropDownHeight = Math.Max(1, Properties.DropDownRows) * Combo.ItemHeight + 2;
            ShowValue();
        }
    }

    /// <summary>A combo box whose items carry a value, a description and an image.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit() : base(new RepositoryItemImageComboBox()) { Combo.DrawMode = DrawMode.OwnerDrawFixed; }
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected override object ItemValue(object aItem) => aItem is ImageComboBoxItem i ? i.Value : aItem;
        protected override Image ItemImage(int index)
        {
            var i = Properties.Items[index] as ImageComboBoxItem;
            return i == null || i.ImageIndex < 0 ? null : (Properties.SmallImages as ImageCollection)?.Images[i.ImageIndex] ?? (Properties.SmallImages as ImageList)?.Images[i.ImageIndex];
        }
    }

    /// <summary>A drop-down editor whose choices come from a data source (DisplayMember/ValueMember).</summary>
    public class LookUpEdit : PopupBaseEdit
    {
        public LookUpEdit() : base(new RepositoryItemLookUpEdit())
        {
            var cb = (ComboBox)Inner;
            cb.SelectedIndexChanged += (s, e) => { if (!Updating && cb.SelectedIndex >= 0) SetValue(string.IsNullOrEmpty(Properties.ValueMember) ? cb.SelectedItem : cb.SelectedValue); };
            cb.DropDown += (s, e) => { if (!OnQueryPopUp()) BeginInvoke(new Action(() => cb.DroppedDown = false)); else OnPopup(); };
            cb.DropDownClosed += (s, e) => OnClosed(PopupCloseMode.Normal, EditValue);
        }
        protected override Control CreateInner() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, FlatStyle = FlatStyle.Flat };
        protected override bool ShowsButton(EditorButton b) => b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown;
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        public override bool IsPopupOpen => ((ComboBox)Inner).DroppedDown;
        public override void ShowPopup() { if (OnQueryPopUp()) ((ComboBox)Inner).DroppedDown = true; }
        public override void ClosePopup() => ((ComboBox)Inner).DroppedDown = false;
        public object GetSelectedDataRow() => ((ComboBox)Inner).SelectedItem;
        public int ItemIndex { get => ((ComboBox)Inner).SelectedIndex; set => ((ComboBox)Inner).SelectedIndex = value; }
        protected override void TakeText() { }
        protected override void ShowValue()
        {
            var cb = (ComboBox)Inner;
            if (EditValue == null) { cb.SelectedIndex = -1; return; }
            if (!string.IsNullOrEmpty(Properties.ValueMember) && cb.DataSource != null) cb.SelectedValue = EditValue; else cb.SelectedItem = EditValue;
        }
        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            var cb = (ComboBox)Inner;
            if (!Equals(cb.DataSource, Properties.DataSource) && (Properties.DataSource == null || Properties.DataSource is IList || Properties.DataSource is IListSource))
            {
                cb.DataSource = null;
                cb.DisplayMember = Properties.DisplayMember ?? "";
                cb.ValueMember = Properties.ValueMember ?? "";
                cb.DataSource = Properties.DataSource;
            }
            cb.Enabled = Enabled && !Properties.ReadOnly;
            ShowValue();
        }
    }

    /// <summary>A text editor whose drop-down shows Properties.PopupControl.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        ToolStripDropDown drop;
        public PopupContainerEdit() : base(new RepositoryItemPopupContainerEdit()) { }
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        public override bool IsPopupOpen => drop != null && drop.Visible;
        public override void ShowPopup()
        {
            var pc = Properties.PopupControl;
            if (pc == null || !OnQueryPopUp()) return;
            if (drop == null)
            {
                drop = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = Properties.CloseOnOuterMouseClick || Properties.CloseOnLostFocus };
                drop.Closed += (s, e) => OnClosed(e.CloseReason == ToolStripDropDownCloseReason.Keyboard ? PopupCloseMode.Cancel : PopupCloseMode.Normal, EditValue);
            }
            drop.Items.Clear();
            pc.Visible = true;
            if (pc.Width < Width) pc.Width = Width;
            drop.Items.Add(new ToolStripControlHost(pc) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = pc.Size });
            drop.Show(this, new Point(0, Height));
            OnPopup();
        }
        public override void ClosePopup() { drop?.Close(); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && Properties.CloseUpKey?.Key == e.KeyData) { if (IsPopupOpen) ClosePopup(); else ShowPopup(); }
        }
    }

    /// <summary>A numeric editor hosting a NumericUpDown.</summary>
    public class SpinEdit : ButtonEdit
    {
        class SpinBox : NumericUpDown
        {
            public SpinEdit Owner;
            public override void UpButton() { if (!Owner.RaiseSpin(true)) base.UpButton(); }
            public override void DownButton() { if (!Owner.RaiseSpin(false)) base.DownButton(); }
        }
        public SpinEdit() : base(new RepositoryItemSpinEdit())
        {
            var s = (SpinBox)Inner; s.Owner = this;
            s.ValueChanged += (o, e) => { if (!Updating) SetValue(s.Value); };
            base.EditValue = 0m;
        }
        protected override Control CreateInner() => new SpinBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Minimum = decimal.MinValue, Maximum = decimal.MaxValue };
        protected override bool ShowsButton(EditorButton b) => b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.SpinUp && b.Kind != ButtonPredefines.SpinDown;
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        public decimal Value { get => EditValue == null ? 0m : Convert.ToDecimal(EditValue, CultureInfo.InvariantCulture); set => EditValue = value; }
        public override object EditValue { get => base.EditValue; set => base.EditValue = value == null || value is DBNull ? value : (object)Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
        protected override void TakeText() { }
        protected override void ShowValue()
        {
            var s = (NumericUpDown)Inner;
            s.Value = Math.Max(s.Minimum, Math.Min(s.Maximum, Value));
        }
        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            var s = (NumericUpDown)Inner; var p = Properties;
            bool range = p.MinValue != 0 || p.MaxValue != 0;
            s.Minimum = range ? p.MinValue : decimal.MinValue; s.Maximum = range ? p.MaxValue : decimal.MaxValue;
            s.Increment = p.Increment;
            var m = Regex.Match(p.Mask.EditMask ?? "", @"[nNfF](\d+)");
            s.DecimalPlaces = m.Success ? int.Parse(m.Groups[1].Value) : p.IsFloatValue ? 2 : 0;
            s.ReadOnly = p.ReadOnly; s.InterceptArrowKeys = !p.ReadOnly;
            ShowValue();
        }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit()) { var t = (TextBox)Inner; t.Multiline = true; t.AcceptsReturn = true; Size = new Size(100, 96); }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public string[] Lines { get => ((TextBox)Inner).Lines; set => EditValue = string.Join(Environment.NewLine, value); }
        public override object GetViewInfo() => new MemoEditViewInfo(this);
        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            var t = (TextBox)Inner; t.ScrollBars = Properties.ScrollBars; t.WordWrap = Properties.WordWrap; t.AcceptsTab = Properties.AcceptsTab;
        }
    }

    /// <summary>A check box editor; EditValue is its checked state.</summary>
    public class CheckEdit : BaseEdit
    {
        public CheckEdit() : base(new RepositoryItemCheckEdit())
        {
            var c = new CheckBox { AutoSize = false, UseVisualStyleBackColor = true };
            Host(c);
            base.EditValue = false;
            c.CheckStateChanged += (s, e) =>
            {
                if (Updating) return;
                if (!SetValue(c.CheckState == CheckState.Indeterminate ? null : (object)c.Checked)) return;
            };
            c.Click += (s, e) => { if (Properties.ReadOnly) ShowValue(); };
            Size = new Size(75, 19);
        }
        CheckBox Box => (CheckBox)Inner;
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public bool AutoSizeInLayoutControl { get; set; }
        /// <summary>
        /// Setting Checked or CheckState stores a plain bool, or null for the indeterminate state,
        /// in EditValue. The suite's CheckEdit stores Properties.ValueChecked or ValueUnchecked
        /// instead. When reading, this code treats null and DBNull as indeterminate, true or
        /// ValueChecked as checked, and any other value as unchecked.
        /// </summary>
        public bool Checked { get => CheckState == CheckState.Checked; set => EditValue = value; }
        public CheckState CheckState
        {
            get => EditValue == null || EditValue is DBNull ? CheckState.Indeterminate : Equals(EditValue, true) || Equals(EditValue, Properties.ValueChecked) ? CheckState.Checked : CheckState.Unchecked;
            set => EditValue = value == CheckState.Indeterminate ? null : (object)(value == CheckState.Checked);
        }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        protected override void ShowValue() { Box.CheckState = CheckState; }
        protected override void OnEditValueChanged()
        {
            // Check edits sharing a RadioGroupIndex in one parent behave as radio buttons.
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (var o in Parent.Controls.OfType<CheckEdit>())
                    if (o != this && o.Properties.RadioGroupIndex == Properties.RadioGroupIndex && o.Checked) o.Checked = false;
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }
        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            var c = Box; var p = Properties;
            c.Text = p.Caption;
            c.AutoCheck = !p.ReadOnly;
            c.ThreeState = p.AllowGrayed;
            var g = p.GlyphAlignment;
            c.CheckAlign = g == HorzAlignment.Far ? ContentAlignment.MiddleRight : g == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            var h = p.Appearance.TextOptions.HAlignment;
            c.TextAlign = h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : h == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            if (p.AutoWidth) Width = c.PreferredSize.Width;
            ShowValue();
        }
    }

    /// <summary>An image editor hosting a PictureBox; EditValue is the image (or its bytes).</summary>
    public class PictureEdit : BaseEdit
    {
        public PictureEdit() : base(new RepositoryItemPictureEdit())
        {
            var p = new PictureBox { SizeMode = PictureBoxSizeMode.Normal };
            Host(p);
            p.Paint += (s, e) => { var img = image; if (placed && img != null) e.Graphics.DrawImage(img, PictureRect()); OnPaint(e); };
        }
        PictureBox Box => (PictureBox)Inner;
        Image image; bool placed;   // placed: the box has no mode for the alignment, so the editor draws the image itself
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public Image Image { get => EditValue as Image ?? image; set => EditValue = value; }
        public bool ShowToolTips { get; set; } = true;
        public override object GetViewInfo() => ViewInfo;
        public PictureEditViewInfo ViewInfo => new PictureEditViewInfo(this);
        internal Rectangle PictureRect()
        {
            var img = image; var c = ClientRectangle;
            if (img == null) return Rectangle.Empty;
            if (placed)
            {
                var n = (int)Math.Log((int)Properties.PictureAlignment, 2);   // ContentAlignment: one bit, four a row
                return new Rectangle((c.Width - img.Width) * (n % 4) / 2, (c.Height - img.Height) * (n / 4) / 2, img.Width, img.Height);
            }
            switch (Box.SizeMode)
            {
                case PictureBoxSizeMode.StretchImage: return c;
                case PictureBoxSizeMode.Zoom:
                    var f = Math.Min((float)c.Width / img.Width, (float)c.Height / img.Height);
                    var w = (int)(img.Width * f); var h = (int)(img.Height * f);
                    return new Rectangle((c.Width - w) / 2, (c.Height - h) / 2, w, h);
                case PictureBoxSizeMode.CenterImage: return new Rectangle((c.Width - img.Width) / 2, (c.Height - img.Height) / 2, img.Width, img.Height);
                default: return new Rectangle(0, 0, img.Width, img.Height);
            }
        }
        protected override void ShowValue()
        {
            var v = EditValue;
            image = v is Image i ? i : v is byte[] b && b.Length > 0 ? Image.FromStream(new MemoryStream(b)) : null;
            UpdateSizeMode();
        }
        void UpdateSizeMode()
        {
            var p = Properties; var img = image;
            switch (p.SizeMode)
            {
                case PictureSizeMode.Stretch: case PictureSizeMode.StretchHorizontal: case PictureSizeMode.StretchVertical: Box.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: Box.SizeMode = PictureBoxSizeMode.Zoom; break;
                case PictureSizeMode.Squeeze:
                    Box.SizeMode = img != null && (img.Width > Width || img.Height > Height) ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage; break;
                default: Box.SizeMode = p.PictureAlignment == ContentAlignment.MiddleCenter ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Normal; break;
            }
            placed = Box.SizeMode == PictureBoxSizeMode.Normal && p.PictureAlignment != ContentAlignment.TopLeft;
            Box.Image = placed ? null : img;
            Box.Invalidate();
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); if (Inner != null) UpdateSizeMode(); }
        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            Box.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder || Properties.BorderStyle == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            UpdateSizeMode();
        }
    }

    /// <summary>A group of radio buttons made from Properties.Items; EditValue is the chosen item's value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly Panel panel = new Panel();
        public RadioGroup() : base(new RepositoryItemRadioGroup())
        {
            Host(panel);
            panel.Layout += (s, e) => PlaceButtons();
            Properties.Items.CollectionChanged += (s, e) => BuildButtons();
            Size = new Size(100, 96);
        }
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, EditValue)) return i; return -1; }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }
        void BuildButtons()
        {
            panel.Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var it = Properties.Items[i]; int idx = i;
                var rb = new RadioButton { Text = it.Description, Enabled = it.Enabled, AutoCheck = false, Tag = it, UseVisualStyleBackColor = true };
                rb.Click += (s, e) => { if (!Properties.ReadOnly) SelectedIndex = idx; };
                rb.MouseDown += (s, e) => OnMouseDown(e); rb.MouseUp += (s, e) => OnMouseUp(e);
                panel.Controls.Add(rb);
            }
            ShowValue(); PlaceButtons();
        }
        void PlaceButtons()
        {
            int n = panel.Controls.Count; if (n == 0) return;
            int cols = Properties.Columns > 0 ? Properties.Columns : (panel.Height >= n * 22 ? 1 : n);
            int rows = (n + cols - 1) / cols;
            int w = panel.ClientSize.Width / cols, h = Math.Max(1, panel.ClientSize.Height / rows);
            for (int i = 0; i < n; i++) panel.Controls[i].SetBounds((i % cols) * w + 2, (i / cols) * h, w - 2, h);
        }
        protected override void ShowValue()
        {
            var sel = SelectedIndex;
            for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == sel;
        }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            panel.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            if (panel.Controls.Count != Properties.Items.Count) BuildButtons();
            PlaceButtons();
        }
    }

    /// <summary>A progress bar drawn here, so it can run vertically and take the set colours.</summary>
    public class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl() : base(new RepositoryItemProgressBar()) { SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true); base.EditValue = 0; Size = new Size(100, 18); }
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        public int Position
        {
            get => EditValue == null ? Properties.Minimum : Convert.ToInt32(EditValue);
            set => EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value));
        }
        public void Increment(int value) => Position += value;
        public void PerformStep() => Position += Properties.Step;
        protected override void ShowValue() => Invalidate();
        protected internal override void ApplyProperties() { base.ApplyProperties(); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            var p = Properties; var r = ClientRectangle;
            using (var bg = new SolidBrush(p.Appearance.BackColor.IsEmpty ? SystemColors.Control : p.Appearance.BackColor)) e.Graphics.FillRectangle(bg, r);
            float f = p.Maximum > p.Minimum ? (float)(Position - p.Minimum) / (p.Maximum - p.Minimum) : 0;
            var bar = p.ProgressKind == ProgressKind.Vertical
                ? new Rectangle(r.X, r.Bottom - (int)(r.Height * f), r.Width, (int)(r.Height * f))
                : new Rectangle(r.X, r.Y, (int)(r.Width * f), r.Height);
            if (bar.Width > 0 && bar.Height > 0)
            {
                var c1 = p.StartColor.IsEmpty ? SystemColors.Highlight : p.StartColor; var c2 = p.EndColor.IsEmpty ? c1 : p.EndColor;
                using (var b = new System.Drawing.Drawing2D.LinearGradientBrush(r, c1, c2, p.ProgressKind == ProgressKind.Vertical ? 270f : 0f)) e.Graphics.FillRectangle(b, bar);
            }
            if (p.ShowTitle) TextRenderer.DrawText(e.Graphics, p.PercentView ? (int)(f * 100) + "%" : Position.ToString(), Font, r, ForeColor);
            ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            base.OnPaint(e);
        }
    }

    /// <summary>A track bar hosting a TrackBar; EditValue is its value.</summary>
    public class TrackBarControl : BaseEdit
    {
        public TrackBarControl() : base(new RepositoryItemTrackBar())
        {
            var t = new TrackBar();
            Host(t);
            base.EditValue = 0;
            t.ValueChanged += (s, e) => { if (!Updating) SetValue(t.Value); };
            t.Scroll += (s, e) => Scroll?.Invoke(this, e);
            Size = new Size(100, 45);
        }
        TrackBar Bar => (TrackBar)Inner;
        public new RepositoryItemTrackBar Properties => (RepositoryItemTrackBar)base.Properties;
        public event EventHandler ValueChanged;
        public event EventHandler Scroll;
        public int Value { get => EditValue == null ? 0 : Convert.ToInt32(EditValue); set => EditValue = value; }
        protected override void ShowValue() { Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, Value)); }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); ValueChanged?.Invoke(this, EventArgs.Empty); Properties.RaiseValueChanged(this); }
        protected internal override void ApplyProperties()
        {
            base.ApplyProperties();
            var p = Properties; var t = Bar;
            t.Minimum = Math.Min(p.Minimum, p.Maximum); t.Maximum = p.Maximum;
            t.TickFrequency = Math.Max(1, p.TickFrequency); t.TickStyle = p.TickStyle; t.Orientation = p.Orientation;
            t.SmallChange = p.SmallChange; t.LargeChange = p.LargeChange; t.Enabled = Enabled && !p.ReadOnly;
            ShowValue();
        }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Where a picture editor shows its image.</summary>
    public class PictureEditViewInfo
    {
        readonly PictureEdit edit;
        public PictureEditViewInfo(PictureEdit aEdit) { edit = aEdit; }
        public Rectangle PictureRect => edit.PictureRect();
        public Rectangle ContentRect => edit.PictureRect();
        public Rectangle PictureScreenBounds => edit.RectangleToScreen(PictureRect);
        public Rectangle ClientRect => edit.ClientRectangle;
        public Image Image => edit.Image;
    }

    /// <summary>Bounds of a memo editor and the height its text needs.</summary>
    public class MemoEditViewInfo : IHeightAdaptable
    {
        readonly MemoEdit edit;
        public MemoEditViewInfo(MemoEdit aEdit) { edit = aEdit; }
        public Rectangle ClientRect => edit.ClientRectangle;
        public Rectangle MaskBoxRect => edit.MaskBox.Bounds;
        public ObjectPainter BorderPainter { get; } = new BorderPainter();
        public int CalcHeight(GraphicsCache cache, int width) =>
            (int)Math.Ceiling(cache.Graphics.MeasureString(edit.Text.Length == 0 ? " " : edit.Text, edit.MaskBox.Font, Math.Max(1, width)).Height) + 4;
    }
}
