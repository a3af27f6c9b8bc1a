// Stands in for the commercial UI suite (DevExpress.XtraLayout): a layout control that places its items'
// controls by their designed bounds (stretched to its size, scrolled where it is shorter), draws their captions
// and honours Visibility.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    /// <summary>Space around an item.</summary>
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get => Left; set => Left = Right = Top = Bottom = value; }
        public int Width => Left + Right;
        public int Height => Top + Bottom;
        public static readonly Padding Empty = new Padding(0);
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom, SupportHorzAlignment }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, CustomSize }

    public class OptionsToolTip { public string ToolTip { get; set; } public string ToolTipTitle { get; set; } }
    public class OptionsItemText { public int TextToControlDistance { get; set; } = 5; public TextAlignModeGroup TextAlignMode { get; set; } }
    public class OptionsFocus
    {
        public bool AllowFocusControlOnActivatedTabPage { get; set; }
        public bool AllowFocusGroups { get; set; } = true;
        public bool AllowFocusReadonlyEditors { get; set; } = true;
        public bool AllowFocusTabbedGroups { get; set; } = true;
    }
    public class OptionsPrint { public AppearanceObject AppearanceGroupCaption { get; } = new AppearanceObject(); public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject(); }
    public class OptionsCustomizationForm { public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }
    public class OptionsView { public bool UseDefaultDragAndDropRendering { get; set; } = true; public bool DrawItemBorders { get; set; } }

    /// <summary>An item of a layout: bounds in its group, caption and visibility.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        LayoutVisibility visibility; string text; bool textVisible = true;
        internal bool AutoPlaced;
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Owner?.Relayout(); } }
        public string CustomizationFormText { get; set; }
        public object Tag { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public int Width { get => Size.Width; set => Size = new Size(value, Size.Height); }
        public int Height { get => Size.Height; set => Size = new Size(Size.Width, value); }
        public Rectangle Bounds => new Rectangle(Location, Size);
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2);
        public Utils.Padding Spacing { get; set; }
        public bool TextVisible { get => textVisible; set { textVisible = value; Owner?.Relayout(); } }
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public bool AllowHotTrack { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public OptionsToolTip OptionsToolTip { get; } = new OptionsToolTip();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public LayoutControlGroup Parent { get; internal set; }
        public LayoutControl Owner => Parent?.Owner ?? (this as LayoutControlGroup)?.OwnerControl;
        public event EventHandler Click;
        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
        /// <summary>
        /// Only Never hides an item in this stub; OnlyInCustomization and OnlyInRuntime are laid
        /// out and shown like Always. In DevExpress, an OnlyInCustomization item is hidden at
        /// runtime until customization mode is entered.
        /// </summary>
        public bool IsHidden => visibility == LayoutVisibility.Never;
        public LayoutVisibility Visibility
        {
            get => visibility;
            set { visibility = value; ShowControls(value != LayoutVisibility.Never && (Parent == null || !Parent.HiddenUp)); Owner?.Relayout(); }
        }
        internal bool HiddenUp => visibility == LayoutVisibility.Never || (Parent?.HiddenUp ?? false);
        internal virtual void ShowControls(bool visible) { }
        public void BeginInit() { }
        public void EndInit() { Owner?.Relayout(); }
    }

    /// <summary>An item holding one control.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl aLayoutControl, Control aControl) { aLayoutControl.Root.Items.Add(this); Control = aControl; }
        public LayoutControlItem(LayoutControlGroup aGroup) { Parent = aGroup; }
        public Control Control
        {
            get => control;
            set
            {
                control = value;
                if (value != null && HiddenUp) value.Visible = false;
                var o = Owner;
                if (value != null && o != null && value.Parent != o) o.Controls.Add(value);
                if (value != null && AutoPlaced) Parent?.PlaceAuto(this);
                o?.Relayout();
            }
        }
        public double BestFitWeight { get; set; } = 100;
        public bool TrimClientAreaToControl { get; set; }
        public Image Image { get => ImageOptions.Image; set { ImageOptions.Image = value; Owner?.Relayout(); } }
        public ContentAlignment ImageAlignment { get => ImageOptions.Alignment; set => ImageOptions.Alignment = value; }
        /// <summary>Whether the item's control is shown; the item keeps its place.</summary>
        public bool ContentVisible { get => control?.Visible ?? false; set { if (control != null) control.Visible = value; } }
        public ContentAlignment ControlAlignment { get; set; }
        public bool FillControlToClientArea { get; set; } = true;
        internal override void ShowControls(bool visible) { if (control != null) control.Visible = visible; }
    }

    public class EmptySpaceItem : BaseLayoutItem { public EmptySpaceItem() { TextVisible = false; } public EmptySpaceItem(LayoutControlGroup g) : this() { Parent = g; } }
    public class SimpleSeparator : BaseLayoutItem { }
    public class SimpleLabelItem : BaseLayoutItem { }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutControlGroup group;
        internal LayoutGroupItemCollection(LayoutControlGroup g) { group = g; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item) { item.Parent = group; base.InsertItem(index, item); group.Owner?.Adopt(item); group.Owner?.Relayout(); }
        protected override void RemoveItem(int index) { var i = this[index]; base.RemoveItem(index); i.Parent = null; group.Owner?.Relayout(); }
        protected override void ClearItems() { base.ClearItems(); group.Owner?.Relayout(); }
    }

    /// <summary>A group of items, with or without a captioned border.</summary>
    public class LayoutControlGroup : BaseLayoutItem
    {
        internal LayoutControl OwnerControl;
        public LayoutControlGroup() { Items = new LayoutGroupItemCollection(this); Padding = new Utils.Padding(5); }
        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        internal bool Indents => EnableIndentsWithoutBorders == DefaultBoolean.True;
        bool enabled = true;
        /// <summary>Enables or disables the controls of all items in the group.</summary>
        public bool Enabled { get => enabled; set { enabled = value; foreach (var i in AllItems().OfType<LayoutControlItem>()) if (i.Control != null) i.Control.Enabled = value; } }
        public bool ExpandButtonVisible { get; set; }
        /// <summary>
        /// In this stub, Expanded and ExpandButtonVisible are only stored: no expand button is
        /// drawn, and a group with Expanded false still lays out all its items. In DevExpress, a
        /// collapsed group shrinks to its caption.
        /// </summary>
        public bool Expanded { get; set; } = true;
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public int Count => Items.Count;
        public void BeginUpdate() => Owner?.BeginUpdate();
        public void EndUpdate() => Owner?.EndUpdate();

        /// <summary>Adds an item below the others, as wide as the group.</summary>
        public LayoutControlItem AddItem()
        {
            var i = new LayoutControlItem { AutoPlaced = true, Name = "item" + Items.Count };
            Items.Add(i); PlaceAuto(i);
            return i;
        }
        public LayoutControlItem AddItem(string text, Control control) { var i = AddItem(); i.Text = text; i.Control = control; return i; }
        public LayoutControlItem AddItem(BaseLayoutItem item) { Items.Add(item); return item as LayoutControlItem; }
        public LayoutControlGroup AddGroup() { var g = new LayoutControlGroup { AutoPlaced = true }; Items.Add(g); PlaceAuto(g); return g; }

        internal void PlaceAuto(BaseLayoutItem item)
        {
            var bottom = Items.Where(x => x != item && !x.IsHidden).Select(x => x.Bounds.Bottom).DefaultIfEmpty(0).Max();
            var w = Math.Max(Inner.Width, Items.Where(x => x != item).Select(x => x.Bounds.Right).DefaultIfEmpty(0).Max());
            var h = item is LayoutControlItem ci && ci.Control != null ? ci.Control.PreferredSize.Height + item.Padding.Height : 24;
            item.Location = new Point(0, bottom); item.Size = new Size(w, h);
        }

        internal int CaptionHeight => GroupBordersVisible && TextVisible ? Control.DefaultFont.Height + 8 : 0;
        internal Rectangle Inner
        {
            get
            {
                int b = GroupBordersVisible ? 2 : 0; var p = GroupBordersVisible || Indents ? Padding : Utils.Padding.Empty;
                return new Rectangle(0, 0, Math.Max(0, Size.Width - 2 * b - p.Width), Math.Max(0, Size.Height - 2 * b - CaptionHeight - p.Height));
            }
        }
        internal override void ShowControls(bool visible) { foreach (var i in Items) i.ShowControls(visible && !i.IsHidden); }
        internal IEnumerable<BaseLayoutItem> AllItems() => Items.SelectMany(i => new[] { i }.Concat((i as LayoutControlGroup)?.AllItems() ?? Enumerable.Empty<BaseLayoutItem>()));
    }

    /// <summary>
    /// In DevExpress, a tabbed group shows its TabPages one at a time behind tab headers. This stub
    /// has no TabPages and draws no tabs, so it is laid out like an ordinary bordered group, and
    /// SelectedTabPage and SelectedTabPageIndex change nothing.
    /// </summary>
    public class TabbedControlGroup : LayoutControlGroup { public LayoutControlGroup SelectedTabPage { get; set; } public int SelectedTabPageIndex { get; set; } }

    /// <summary>Places the controls of its items (Root) and draws the item captions.</summary>
    public class LayoutControl : ScrollableControl, ISupportInitialize, IStyleController
    {
        LayoutControlGroup root; int update;
        readonly List<(string text, Rectangle r, AppearanceObject a)> captions = new List<(string, Rectangle, AppearanceObject)>();
        readonly List<(LayoutControlGroup g, Rectangle r)> frames = new List<(LayoutControlGroup, Rectangle)>();
        public LayoutControl() { AutoScroll = true; SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true); Root = new LayoutControlGroup { Name = "Root", TextVisible = false, GroupBordersVisible = false }; }
        public LayoutControlGroup Root { get => root; set { root = value; if (value != null) { value.OwnerControl = this; foreach (var i in value.AllItems()) Adopt(i); } Relayout(); } }
        public IEnumerable<BaseLayoutItem> Items => root.AllItems();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public OptionsPrint OptionsPrint { get; } = new OptionsPrint();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsView OptionsView { get; } = new OptionsView();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Only stored in this stub: there is no runtime customization menu or form, unlike
        /// DevExpress, where users can rearrange items when this is true.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public void BeginInit() => update++;
        public void EndInit() { if (update > 0) update--; Relayout(); }
        public void BeginUpdate() => update++;
        public void EndUpdate() => EndInit();
        public BaseLayoutItem GetItemByControl(Control c) => Items.OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == c);

        internal void Adopt(BaseLayoutItem item)
        {
            if (item is LayoutControlItem ci && ci.Control != null && ci.Control.Parent != this) Controls.Add(ci.Control);
            if (item is LayoutControlGroup g) foreach (var i in g.Items) Adopt(i);
        }

        internal void Relayout() { if (update == 0 && IsHandleCreated) PerformLayout(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); PerformLayout(); }

        static Size Extent(LayoutControlGroup g)
        {
            var items = g.Items.Where(i => !i.IsHidden).ToList();
            return items.Count == 0 ? g.Size : new Size(items.Max(i => i.Bounds.Right), items.Max(i => i.Bounds.Bottom));
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            if (root == null) return base.GetPreferredSize(proposedSize);
            var e = Extent(root); var p = root.Padding;
            return root.GroupBordersVisible || root.Indents ? new Size(e.Width + p.Width, e.Height + p.Height) : e;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (root == null || update > 0) return;
            captions.Clear(); frames.Clear();
            var ext = Extent(root);
            // The items take the control's width and at least its height; where the control is shorter than they are,
            // it scrolls them.
            var need = GetPreferredSize(Size.Empty);
            var min = new Size(0, need.Height > ClientSize.Height ? need.Height : 0);
            if (AutoScrollMinSize != min) AutoScrollMinSize = min;
            var area = new Rectangle(0, 0, Width - (min.Height > 0 ? SystemInformation.VerticalScrollBarWidth : 0), Math.Max(ClientSize.Height, need.Height));
            var pad = root.GroupBordersVisible || root.Indents ? root.Padding : Utils.Padding.Empty;
            float sx = ext.Width > 0 ? (float)(area.Width - pad.Width) / ext.Width : 1, sy = ext.Height > 0 ? (float)(area.Height - pad.Height) / ext.Height : 1;
            Arrange(root, area, sx, sy, true);
            Invalidate();
        }

        void Arrange(LayoutControlGroup g, Rectangle area, float sx, float sy, bool isRoot)
        {
            int b = g.GroupBordersVisible ? 2 : 0;
            var p = g.GroupBordersVisible || g.Indents ? g.Padding : Utils.Padding.Empty;
            if (!isRoot && g.GroupBordersVisible) { frames.Add((g, area)); }
            var content = new Rectangle(area.X + b + p.Left, area.Y + b + g.CaptionHeight + p.Top, area.Width - 2 * b - p.Width, area.Height - 2 * b - g.CaptionHeight - p.Height);
            if (!isRoot)
            {
                var ext = Extent(g);
                if (ext.Width > 0) sx = (float)content.Width / ext.Width;
                if (ext.Height > 0) sy = (float)content.Height / ext.Height;
            }
            foreach (var item in g.Items)
            {
                if (item.IsHidden) continue;
                var r = Rectangle.Round(new RectangleF(content.X + item.Location.X * sx, content.Y + item.Location.Y * sy, item.Size.Width * sx, item.Size.Height * sy));
                if (item is LayoutControlGroup sub) { Arrange(sub, r, sx, sy, false); continue; }
                if (!(item is LayoutControlItem ci)) continue;
                var ip = item.Padding;
                var client = new Rectangle(r.X + ip.Left, r.Y + ip.Top, Math.Max(0, r.Width - ip.Width), Math.Max(0, r.Height - ip.Height));
                if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
                {
                    var font = item.AppearanceItemCaption.Options.UseFont ? item.AppearanceItemCaption.Font : Font;
                    // A caption sized to its text (TextAlignMode AutoSize) takes its text's width, not the TextSize the designer saved.
                    var ts = item.TextSize.Width > 0 && item.TextAlignMode != TextAlignModeItem.AutoSize ? item.TextSize : TextRenderer.MeasureText(item.Text, font);
                    // A caption beside an item's control takes at most half the item, one above or below it at most half its height.
                    if (ci.Control != null) ts = new Size(Math.Min(ts.Width, client.Width / 2), Math.Min(ts.Height, client.Height / 2));
                    var d = item.TextToControlDistance;
                    Rectangle tr;
                    if (item.TextLocation == Locations.Top) { tr = new Rectangle(client.X, client.Y, client.Width, ts.Height); client.Y += ts.Height + d; client.Height -= ts.Height + d; }
                    else if (item.TextLocation == Locations.Right) { tr = new Rectangle(client.Right - ts.Width, client.Y, ts.Width, client.Height); client.Width -= ts.Width + d; }
                    else if (item.TextLocation == Locations.Bottom) { tr = new Rectangle(client.X, client.Bottom - ts.Height, client.Width, ts.Height); client.Height -= ts.Height + d; }
                    else { tr = new Rectangle(client.X, client.Y, ts.Width, client.Height); client.X += ts.Width + d; client.Width -= ts.Width + d; }
                    captions.Add((item.Text, tr, item.AppearanceItemCaption));
                }
                var c = ci.Control;
                if (c == null) continue;
                // Only MaxSize under Custom constraints is applied, and only to the control's
                // bounds; MinSize is never read, so an item can shrink below it when the layout is
                // scaled down, which the DevExpress control prevents.
                if (item.SizeConstraintsType == SizeConstraintsType.Custom && item.MaxSize.Width > 0) client.Width = Math.Min(client.Width, item.MaxSize.Width - ip.Width);
                if (item.SizeConstraintsType == SizeConstraintsType.Custom && item.MaxSize.Height > 0) client.Height = Math.Min(client.Height, item.MaxSize.Height - ip.Height);
                client.Offset(AutoScrollPosition);
                c.Bounds = client;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            foreach (var (g, r) in frames)
            {
                var frame = new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1);
                ControlPaint.DrawBorder(e.Graphics, frame, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                if (g.CaptionHeight > 0)
                {
                    var cap = new Rectangle(r.X + 1, r.Y + 1, r.Width - 2, g.CaptionHeight);
                    e.Graphics.FillRectangle(SystemBrushes.ControlLight, cap);
                    var a = g.AppearanceGroup;
                    using (var sf = a.GetStringFormat()) using (var br = new SolidBrush(a.Options.UseForeColor ? a.ForeColor : ForeColor))
                        e.Graphics.DrawString(g.Text ?? "", a.Options.UseFont ? a.Font : Font, br, Rectangle.Inflate(cap, -4, 0), sf);
                }
            }
            foreach (var (text, r, a) in captions)
                using (var sf = a.GetStringFormat()) using (var br = new SolidBrush(a.Options.UseForeColor ? a.ForeColor : ForeColor))
                    e.Graphics.DrawString(text, a.Options.UseFont ? a.Font : Font, br, r, sf);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var p = new Point(e.X - AutoScrollPosition.X, e.Y - AutoScrollPosition.Y);
            foreach (var (text, r, a) in captions)
                if (r.Contains(p)) Items.FirstOrDefault(i => i.Text == text)?.RaiseClick();
        }

        protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); Invalidate(); }
    }
}
