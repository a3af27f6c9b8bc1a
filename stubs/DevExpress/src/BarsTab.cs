// Stands in for the commercial UI suite (DevExpress.XtraBars, DevExpress.XtraTab): the bar manager with its
// popup menus and popup containers (shown through ToolStripDropDown), and the tab control on TabControl.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraBars
{
    /// <summary>Owns the bar items and dock controls of a form.</summary>
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public object Images { get; set; }
        public bool AllowCustomization { get; set; }
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(BarItem item) => ItemClick?.Invoke(this, new ItemClickEventArgs(item, null));
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A dock area of a bar manager; here it holds no bars.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { Size = Size.Empty; }
        public BarManager Manager { get; set; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A command of a menu.</summary>
    public class BarItem : Component
    {
        BarManager manager;
        public BarItem() { }
        protected BarItem(BarManager manager, string caption, int imageIndex) { Manager = manager; Caption = caption; ImageIndex = imageIndex; }
        public BarManager Manager { get => manager; set { manager?.Items.Remove(this); manager = value; value?.Items.Add(this); } }
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Id { get; set; }
        public int ImageIndex { get; set; } = -1;
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public string Hint { get; set; }
        public List<BarItemLink> Links { get; } = new List<BarItemLink>();
        public event ItemClickEventHandler ItemClick;
        public void PerformClick()
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, Links.FirstOrDefault()));
            manager?.RaiseItemClick(this);
        }
        /// <summary>The menu entry for this item.</summary>
        internal virtual ToolStripItem CreateMenuItem()
        {
            // An image index is looked up only when Images is an ImageCollection. With an
            // ImageList, which the real BarManager also accepts, the entry gets no image here.
            var img = ImageOptions.Image ?? (ImageIndex >= 0 ? (manager?.Images as ImageCollection)?.Images[ImageIndex] : null);
            var m = new ToolStripMenuItem(Caption, img) { Enabled = Enabled, ToolTipText = Hint, Tag = this };
            m.Click += (s, e) => PerformClick();
            return m;
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) : base(manager, caption, -1) { }
        public BarButtonItem(BarManager manager, string caption, int imageIndex) : base(manager, caption, imageIndex) { }
        public bool Down { get; set; }
    }

    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption => Item.Caption;
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    /// <summary>The links of a menu; adding an item makes its link.</summary>
    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var l = new BarItemLink(item) { BeginGroup = beginGroup };
            item.Links.Add(l); Add(l);
            return l;
        }
        internal void Fill(ToolStripItemCollection target)
        {
            foreach (var l in this)
            {
                if (l.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(l.Item.CreateMenuItem());
            }
        }
    }

    public class BarLinksHolder : BarItem
    {
        public BarLinksHolder() { }
        protected BarLinksHolder(BarManager m, string caption, int imageIndex) : base(m, caption, imageIndex) { }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public List<LinkPersistInfo> LinksPersistInfo => ItemLinks.Select(l => new LinkPersistInfo(l.Item, l.BeginGroup)).ToList();
        public void AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
    }

    public class BarSubItem : BarLinksHolder
    {
        public BarSubItem() { }
        public BarSubItem(BarManager manager, string caption) : base(manager, caption, -1) { }
        public BarSubItem(BarManager manager, string caption, int imageIndex) : base(manager, caption, imageIndex) { }
        internal override ToolStripItem CreateMenuItem()
        {
            var m = (ToolStripMenuItem)base.CreateMenuItem();
            ItemLinks.Fill(m.DropDownItems);
            return m;
        }
    }

    /// <summary>A context menu made from its links (a ContextMenuStrip).</summary>
    public class PopupMenu : BarLinksHolder, ISupportInitialize, IDXDropDownControl
    {
        ContextMenuStrip strip;
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public PopupMenu(BarManager manager) { Manager = manager; }
        public bool Visible => strip != null && strip.Visible;
        public event CancelEventHandler BeforePopup;
        public event EventHandler CloseUp;
        public void ShowPopup(Point screenPoint)
        {
            var a = new CancelEventArgs(); BeforePopup?.Invoke(this, a); if (a.Cancel) return;
            strip?.Dispose();
            strip = new ContextMenuStrip();
            ItemLinks.Fill(strip.Items);
            strip.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            strip.Show(screenPoint);
        }
        /// <summary>
        /// The manager given is ignored here, whereas the real PopupMenu shows through that
        /// manager.
        /// </summary>
        public void ShowPopup(BarManager manager, Point screenPoint) => ShowPopup(screenPoint);
        public void HidePopup() => strip?.Close();
        void IDXDropDownControl.Show(IDXMenuManager manager, Point showPoint) => ShowPopup(showPoint);
        void IDXDropDownControl.Hide() => HidePopup();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel of controls shown as a drop-down at a screen point.</summary>
    public class PopupControlContainer : PanelControl, IDXDropDownControl
    {
        ToolStripDropDown drop;
        public PopupControlContainer() { Visible = false; }
        public PopupControlContainer(IContainer container) : this() { container?.Add(this); }
        public BarManager Manager { get; set; }
        public Size FormMinimumSize { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public bool CloseOnLostFocus { get; set; } = true;
        /// <summary>
        /// ShowCloseButton, ShowSizeGrip, CloseOnLostFocus and AutoClose are only stored here. The
        /// drop-down gets no close button or size grip, unlike the real container, and only
        /// CloseOnOuterMouseClick sets its AutoClose.
        /// </summary>
        public bool ShowCloseButton { get; set; }
        public bool ShowSizeGrip { get; set; }
        public bool AutoClose { get; set; } = true;
        public bool IsOpen => drop != null && drop.Visible;
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public void ShowPopup(Point screenPoint)
        {
            if (drop == null)
            {
                drop = new ToolStripDropDown { Padding = System.Windows.Forms.Padding.Empty, AutoClose = CloseOnOuterMouseClick };
                drop.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            }
            drop.Items.Clear();
            // the content keeps the font of the view that holds it (the drop-down's own font would scale its user controls)
            drop.Font = Font;
            Visible = true;
            var size = new Size(Math.Max(Width, FormMinimumSize.Width), Math.Max(Height, FormMinimumSize.Height));
            drop.Items.Add(new ToolStripControlHost(this) { Padding = System.Windows.Forms.Padding.Empty, Margin = System.Windows.Forms.Padding.Empty, AutoSize = false, Size = size });
            drop.Show(screenPoint);
            Popup?.Invoke(this, EventArgs.Empty);
        }
        public void ShowPopup(BarManager manager, Point screenPoint) => ShowPopup(screenPoint);
        public void HidePopup() { if (drop != null && drop.Visible) drop.Close(); }
        void IDXDropDownControl.Show(IDXMenuManager manager, Point showPoint) => ShowPopup(showPoint);
        void IDXDropDownControl.Hide() => HidePopup();
    }
}

namespace DevExpress.XtraBars.Docking { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Ribbon { internal static class NamespaceMarker { } }

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage Page { get; }
        public XtraTabPage PrevPage { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>A tab page; PageVisible takes it out of its tab control and puts it back at its place.</summary>
    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl OwnerTabs;
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string Tooltip { get => ToolTipText; set => ToolTipText = value; }
        public bool PageEnabled { get => Enabled; set => Enabled = value; }
        public bool ShowCloseButton { get; set; }
        public bool PageVisible { get => pageVisible; set { pageVisible = value; OwnerTabs?.SyncPages(); } }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> List = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl o) { owner = o; }
        public int Count => List.Count;
        public XtraTabPage this[int index] => List[index];
        public void Add(XtraTabPage page) { page.OwnerTabs = owner; List.Add(page); owner.SyncPages(); }
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Add(p); return p; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) { p.OwnerTabs = owner; List.Add(p); } owner.SyncPages(); }
        public void Insert(int index, XtraTabPage page) { page.OwnerTabs = owner; List.Insert(index, page); owner.SyncPages(); }
        public void Remove(XtraTabPage page) { List.Remove(page); page.OwnerTabs = null; owner.SyncPages(); }
        public void Clear() { List.Clear(); owner.SyncPages(); }
        public int IndexOf(XtraTabPage page) => List.IndexOf(page);
        public bool Contains(XtraTabPage page) => List.Contains(page);
        public IEnumerator<XtraTabPage> GetEnumerator() => List.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => List.GetEnumerator();
    }

    /// <summary>A tab control holding XtraTabPages.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage lastPage; bool syncing;
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        public new XtraTabPageCollection TabPages { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject AppearancePage { get; } = new AppearanceObject();
        /// <summary>
        /// Only False acts here, hiding the headers with flat, fixed, one-pixel tabs. True or
        /// Default leaves hidden headers hidden, while the real control shows headers for both.
        /// </summary>
        public DefaultBoolean ShowTabHeader { get => Appearance == TabAppearance.Normal || ItemSize.Height > 1 ? DefaultBoolean.True : DefaultBoolean.False; set { if (value == DefaultBoolean.False) { Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; } } }
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles BorderStylePage { get; set; }
        /// <summary>
        /// Custom header buttons are only listed and never drawn in the tab header, unlike the real
        /// control. CustomHeaderButtonClick is raised only through PerformCustomHeaderButtonClick.
        /// </summary>
        public CustomHeaderButtonCollection CustomHeaderButtons { get; } = new CustomHeaderButtonCollection();
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event CustomHeaderButtonEventHandler CustomHeaderButtonClick;
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; } }
        public int SelectedTabPageIndex { get => SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage); set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; } }
        int lockUpdate;
        public bool IsLockUpdate => lockUpdate > 0;
        /// <summary>
        /// BeginUpdate and EndUpdate only keep a count here. Unlike the real control, layout and
        /// painting go on while the count is above zero.
        /// </summary>
        public void BeginUpdate() => lockUpdate++;
        public void EndUpdate() { if (lockUpdate > 0) lockUpdate--; }
        public void BeginInit() { }
        public void EndInit() { SyncPages(); }
        public void PerformCustomHeaderButtonClick(CustomHeaderButton b) => CustomHeaderButtonClick?.Invoke(this, new CustomHeaderButtonEventArgs(b, SelectedTabPage));

        /// <summary>Shows the visible pages, in their order.</summary>
        internal void SyncPages()
        {
            if (syncing) return;
            syncing = true;
            try
            {
                var sel = SelectedTab;
                var want = TabPages.List.Where(p => p.PageVisible).ToList();
                if (!base.TabPages.Cast<TabPage>().SequenceEqual(want))
                {
                    SuspendLayout();
                    base.TabPages.Clear();
                    foreach (var p in want) base.TabPages.Add(p);
                    if (sel != null && want.Contains(sel)) SelectedTab = sel;
                    ResumeLayout();
                }
            }
            finally { syncing = false; }
            OnSelectedIndexChanged(EventArgs.Empty);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (syncing) return;
            var now = SelectedTabPage;
            if (now == lastPage) return;
            var prev = lastPage; lastPage = now;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, now));
        }
    }
}

namespace DevExpress.XtraTab.Buttons
{
    public class CustomHeaderButton : EditorButton
    {
        public CustomHeaderButton() { }
        public CustomHeaderButton(ButtonPredefines kind) : base(kind) { }
        /// <summary>
        /// The appearance and enableImageTransparency arguments are dropped here, whereas the real
        /// button applies them.
        /// </summary>
        public CustomHeaderButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, ImageLocation imageLocation, Image image, SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : base(kind, caption, width, enabled, visible, false, imageLocation, image) { ToolTip = toolTip; Tag = tag; SuperTip = superTip; }
    }
    public class CustomHeaderButtonCollection : List<CustomHeaderButton>
    {
        public new void AddRange(IEnumerable<CustomHeaderButton> items) => base.AddRange(items);
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class CustomHeaderButtonEventArgs : EventArgs
    {
        public CustomHeaderButtonEventArgs(CustomHeaderButton button, XtraTabPage page) { Button = button; ActivePage = page; }
        public CustomHeaderButton Button { get; }
        public XtraTabPage ActivePage { get; }
    }
    public delegate void CustomHeaderButtonEventHandler(object sender, CustomHeaderButtonEventArgs e);
}
