// Stands in for the commercial UI suite (DevExpress.XtraEditors.Repository, .Controls, .Mask): editor settings
// (Properties), their item collections, buttons, enums and event arguments, kept as values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of an editor; a change is applied to the editor that owns them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly, allowFocused = true; BorderStyles borderStyle; int init;
        internal BaseEdit Owner;
        public RepositoryItem()
        {
            foreach (var a in new[] { Appearance, AppearanceDisabled, AppearanceReadOnly, AppearanceFocused }) a.Changed += (s, e) => OnPropertiesChanged();
        }
        protected void Set<T>(ref T field, T value) { field = value; OnPropertiesChanged(); }
        protected internal void OnPropertiesChanged() { if (init == 0) Owner?.ApplyProperties(); }
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value); }
        public bool AllowFocused { get => allowFocused; set => Set(ref allowFocused, value); }
        public BorderStyles BorderStyle { get => borderStyle; set => Set(ref borderStyle, value); }
        /// <summary>
        /// This and the other plain auto-properties do not go through Set, so changing them calls
        /// no ApplyProperties on the owning editor until a later Set or EndInit does. In the
        /// library, changing such settings updates the editor at once.
        /// </summary>
        public bool AutoHeight { get; set; } = true;
        public string AccessibleName { get; set; }
        public string NullText { get; set; } = "";
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public event EventHandler EditValueChanged;
        public event EventHandler Click;
        internal void RaiseEditValueChanged(BaseEdit e) => EditValueChanged?.Invoke(e, EventArgs.Empty);
        internal void RaiseClick(object sender) => Click?.Invoke(sender, EventArgs.Empty);
        public void BeginInit() => init++;
        public void EndInit() { if (init > 0) init--; OnPropertiesChanged(); }
        public void BeginUpdate() => init++;
        public void EndUpdate() => EndInit();
        public virtual BaseEdit CreateEditor() => new TextEdit();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; char passwordChar; CharacterCasing casing; bool hideSelection = true, useSystemPasswordChar;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => maxLength; set => Set(ref maxLength, value); }
        public char PasswordChar { get => passwordChar; set => Set(ref passwordChar, value); }
        public bool UseSystemPasswordChar { get => useSystemPasswordChar; set => Set(ref useSystemPasswordChar, value); }
        public CharacterCasing CharacterCasing { get => casing; set => Set(ref casing, value); }
        public bool HideSelection { get => hideSelection; set => Set(ref hideSelection, value); }
        public string NullValuePrompt { get; set; }
        public ShowNullValuePromptOptions ShowNullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public override BaseEdit CreateEditor() => new TextEdit();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles style;
        /// <summary>
        /// Only an exact RepositoryItemButtonEdit gets a default button. Derived settings such as
        /// the combo box, spin, lookup and popup container start with an empty Buttons list here,
        /// while the library gives them their own default drop-down or spin buttons.
        /// </summary>
        public RepositoryItemButtonEdit()
        {
            // A plain button editor starts with one ellipsis button; buttons the designer adds replace it.
            if (GetType() == typeof(RepositoryItemButtonEdit)) Buttons.AddDefault(new EditorButton(ButtonPredefines.Ellipsis));
            Buttons.CollectionChanged += (s, e) => OnPropertiesChanged();
        }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => style; set => Set(ref style, value); }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); RaiseClick(sender); }
        public override BaseEdit CreateEditor() => new ButtonEdit();
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; }
        public KeyShortcut CloseUpKey { get; set; } = new KeyShortcut(Keys.F4);
        public bool ShowPopupCloseButton { get; set; } = true;
        public bool CloseOnLostFocus { get; set; } = true;
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        int rows = 7;
        public RepositoryItemComboBox() : this(new ComboBoxItemCollection()) { }
        protected RepositoryItemComboBox(ComboBoxItemCollection aItems) { Items = aItems; }
        public ComboBoxItemCollection Items { get; }
        public int DropDownRows { get => rows; set => Set(ref rows, value); }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public bool Sorted { get; set; }
        public bool AutoComplete { get; set; } = true;
        public override BaseEdit CreateEditor() => new ComboBoxEdit();
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() : base(new ImageComboBoxItemCollection()) { }
        public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)base.Items;
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public override BaseEdit CreateEditor() => new ImageComboBoxEdit();
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember, valueMember;
        public object DataSource { get => dataSource; set => Set(ref dataSource, value); }
        public string DisplayMember { get => displayMember; set => Set(ref displayMember, value); }
        public string ValueMember { get => valueMember; set => Set(ref valueMember, value); }
        public BestFitMode BestFitMode { get; set; }
        public int DropDownRows { get; set; } = 7;
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public override BaseEdit CreateEditor() => new LookUpEdit();
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        public override BaseEdit CreateEditor() => new PopupContainerEdit();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal min, max, inc = 1; bool isFloat = true;
        public RepositoryItemSpinEdit() { Mask.MaskType = MaskType.Numeric; }
        public decimal MinValue { get => min; set => Set(ref min, value); }
        public decimal MaxValue { get => max; set => Set(ref max, value); }
        public decimal Increment { get => inc; set => Set(ref inc, value); }
        public bool IsFloatValue { get => isFloat; set => Set(ref isFloat, value); }
        public override BaseEdit CreateEditor() => new SpinEdit();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        ScrollBars scrollBars = ScrollBars.Vertical; bool wordWrap = true;
        public ScrollBars ScrollBars { get => scrollBars; set => Set(ref scrollBars, value); }
        public bool WordWrap { get => wordWrap; set => Set(ref wordWrap, value); }
        public bool AcceptsTab { get; set; }
        public override BaseEdit CreateEditor() => new MemoEdit();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "Check"; HorzAlignment glyph; bool autoWidth, allowGrayed;
        public string Caption { get => caption; set => Set(ref caption, value); }
        public CheckStyles CheckStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public HorzAlignment GlyphAlignment { get => glyph; set => Set(ref glyph, value); }
        public bool AutoWidth { get => autoWidth; set => Set(ref autoWidth, value); }
        public bool AllowGrayed { get => allowGrayed; set => Set(ref allowGrayed, value); }
        public CheckBoxOptions CheckBoxOptions { get; } = new CheckBoxOptions();
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public override BaseEdit CreateEditor() => new CheckEdit();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode; ContentAlignment align = ContentAlignment.MiddleCenter;
        public PictureSizeMode SizeMode { get => sizeMode; set => Set(ref sizeMode, value); }
        public ContentAlignment PictureAlignment { get => align; set => Set(ref align, value); }
        public bool ShowMenu { get; set; } = true;
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public DefaultBoolean ShowEditMenuItem { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public int ZoomPercent { get; set; } = 100;
        public override BaseEdit CreateEditor() => new PictureEdit();
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => columns; set => Set(ref columns, value); }
        public bool EnableFocusRect { get; set; }
        public override BaseEdit CreateEditor() => new RadioGroup();
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int min, max = 100, step = 10;
        public int Minimum { get => min; set => Set(ref min, value); }
        public int Maximum { get => max; set => Set(ref max, value); }
        public int Step { get => step; set => Set(ref step, value); }
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public ProgressKind ProgressKind { get; set; }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public override BaseEdit CreateEditor() => new ProgressBarControl();
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        int min, max = 10, tick = 1, small = 1, large = 5; TickStyle tickStyle = TickStyle.BottomRight; Orientation orientation;
        public int Minimum { get => min; set => Set(ref min, value); }
        public int Maximum { get => max; set => Set(ref max, value); }
        public int TickFrequency { get => tick; set => Set(ref tick, value); }
        public TickStyle TickStyle { get => tickStyle; set => Set(ref tickStyle, value); }
        public Orientation Orientation { get => orientation; set => Set(ref orientation, value); }
        public int SmallChange { get => small; set => Set(ref small, value); }
        public int LargeChange { get => large; set => Set(ref large, value); }
        public bool ShowValueToolTip { get; set; }
        public bool ShowLabels { get; set; }
        public SmallChangeUseMode SmallChangeUseMode { get; set; }
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
        public event EventHandler ValueChanged;
        internal void RaiseValueChanged(object sender) => ValueChanged?.Invoke(sender, EventArgs.Empty);
        public override BaseEdit CreateEditor() => new TrackBarControl();
    }

    public enum SmallChangeUseMode { ArrowKeys, ArrowKeysAndMouse }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ButtonPredefines { Ellipsis, Glyph, Combo, Close, Delete, DropDown, OK, Plus, Minus, Redo, Undo, Right, Left, Up, Down, SpinUp, SpinDown, SpinLeft, SpinRight, Search, Clear, Separator }
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16, Default, Light }
    public enum CheckBoxStyle { Default, Custom, SvgCheckBox1, SvgToggle1, SvgStar1, SvgStar2, SvgHeart1, SvgFlag1, SvgFlag2, SvgLock1, SvgThumb1, SvgRadioButton1, SvgRadioButton2 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum ProgressViewStyle { Broken, Solid }
    public enum ProgressKind { Horizontal, Vertical }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum PopupCloseMode { Normal, Cancel, Immediate, CloseUpKey, ButtonClick }

    public class CheckBoxOptions { public CheckBoxStyle Style { get; set; } }

    /// <summary>A button of a button editor.</summary>
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image) : this(kind)
        { Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ImageLocation = imageLocation; Image = image; ImageOptions.Image = image; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image) { Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed, SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind) { Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; if (imageOptions != null) ImageOptions = imageOptions; Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public EditorButtonImageOptions ImageOptions { get; private set; } = new EditorButtonImageOptions();
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int Index { get; internal set; }
    }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public ImageLocation Location { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Images { get; set; }
    }

    /// <summary>A list that tells when it changes.</summary>
    public class NotifyList<T> : Collection<T>
    {
        public event EventHandler CollectionChanged;
        protected void Changed() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        /// <summary>
        /// Items.Add skips InsertItem, so CollectionChanged fires once for the whole batch rather
        /// than per item. For an EditorButtonCollection it also means buttons added this way keep
        /// Index 0 instead of their position, which the library would set.
        /// </summary>
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) Items.Add(i); Changed(); }
        /// <summary>
        /// Empty in this stub: adds made between BeginUpdate and EndUpdate each still raise
        /// CollectionChanged, and EndUpdate raises it once more. The library's collections hold
        /// notifications back until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => Changed();
    }

    public class EditorButtonCollection : NotifyList<EditorButton>
    {
        EditorButton defaultButton;
        internal void AddDefault(EditorButton button) => Add(defaultButton = button);
        public void AddRange(EditorButton[] buttons)
        {
            if (defaultButton != null && Count == 1 && base[0] == defaultButton) Clear();
            defaultButton = null;
            base.AddRange(buttons);
        }
        public new EditorButton this[int index] => base[index];
        public EditorButton this[object tag] { get { foreach (var b in this) if (Equals(b.Tag, tag)) return b; return null; } }
        protected override void InsertItem(int index, EditorButton item) { item.Index = index; base.InsertItem(index, item); }
    }

    public class ComboBoxItemCollection : NotifyList<object>
    {
        public new int Add(object item) { base.Add(item); return Count - 1; }
        public void AddRange(object[] items) => base.AddRange(items);
        public void AddRange(ICollection items) { foreach (var i in items) Items.Add(i); Changed(); }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) : this(value?.ToString(), value, -1) { }
        public ImageComboBoxItem(string description, int imageIndex) : this(description, description, imageIndex) { }
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description ?? Value?.ToString() ?? "";
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public void AddRange(ImageComboBoxItem[] items) => base.AddRange(items);
        public new ImageComboBoxItem this[int index] => (ImageComboBoxItem)base[index];
        public ImageComboBoxItem GetItem(object value) => GetItemByValue(value);
        public ImageComboBoxItem GetItemByValue(object value) { var i = GetItemIndexByValue(value); return i >= 0 ? this[i] : null; }
        public int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i; return -1; }
        public void Add(string description, object value, int imageIndex) => Add(new ImageComboBoxItem(description, value, imageIndex));
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) : this(value, description, true) { }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description, enabled, null) { }
        public RadioGroupItem(object value, string description, bool enabled, object tag) { Value = value; Description = description; Enabled = enabled; Tag = tag; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() => Description;
    }

    public class RadioGroupItemCollection : NotifyList<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items) => base.AddRange(items);
        public int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i; return -1; }
        public RadioGroupItem GetItemByValue(object value) { var i = GetItemIndexByValue(value); return i >= 0 ? this[i] : null; }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
        public Data.ColumnSortOrder SortOrder { get; set; }
    }

    public class LookUpColumnInfoCollection : NotifyList<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] items) => base.AddRange(items);
    }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class SpinEventArgs : HandledEventArgs
    {
        public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }
        public bool IsSpinUp { get; }
    }
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; } = true;
        public PopupCloseMode CloseMode { get; set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode) { CloseMode = closeMode; }
        public PopupCloseMode CloseMode { get; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    /// <summary>The mask of a text editor.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool BeepOnError { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
    }
}
